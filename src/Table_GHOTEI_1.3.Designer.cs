using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls.Buttons;
namespace Hand.Fendevio.Hotei27
{
	partial class Table_GHOTEI_1
	{

	    #region Windows フォーム デザイナで生成されたコード
	    private void InitializeComponentPart4()
	    {
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_GHOTEI_1));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells220"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells221"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells222"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells223"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells224"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells225"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells226"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells227"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells228"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells229"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells230"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells231"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells232"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells233"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells234"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells235"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells236"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells237"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells238"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells239"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells240"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells241"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells242"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells243"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells244"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells245"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells246"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells247"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells248"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells249"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells250"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells251"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells252"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells253"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells254"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells255"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells256"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells257"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells258"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells259"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells260"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells261"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells262"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells263"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells264"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells265"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells266"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells267"))));
	        this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells268"))));
	        this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.row4.IsAtrCalc = false;
	        this.row4.IsMoveControl = true;
	        this.row4.IsScrollEx = false;
	        this.row4.IsStopPaint = false;
	        this.row4.Location = new System.Drawing.Point(4, 4);
	        this.row4.MDI = null;
	        this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
	        this.row4.Name = "row4";
	        this.row4.Size = new System.Drawing.Size(701, 1656);
	        this.row4.TabIndex = 3;
	        this.row4.TabStop = false;
	        this.row4.Text = "row4";
	        this.tabControl1.Controls.Add(this.tabPage1);
	        this.tabControl1.Controls.Add(this.tabPage2);
	        this.tabControl1.Controls.Add(this.tabPage3);
	        this.tabControl1.Controls.Add(this.tabPage4);
	        this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.tabControl1.Location = new System.Drawing.Point(0, 0);
	        this.tabControl1.Name = "tabControl1";
	        this.tabControl1.SelectedIndex = 0;
	        this.tabControl1.Size = new System.Drawing.Size(818, 521);
	        this.tabControl1.TabIndex = 7;
	        this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
	        // 
	        // tabPage1
	        // 
	        this.tabPage1.AutoScroll = true;
	        this.tabPage1.BackColor = System.Drawing.Color.LightGray;
	        this.tabPage1.Controls.Add(this.laRadioGroup5);
	        this.tabPage1.Controls.Add(this.laRadioGroup1);
	        this.tabPage1.Controls.Add(this.laTextBox1);
	        this.tabPage1.Controls.Add(this.laComboBox1);
	        this.tabPage1.Controls.Add(this.row1);
	        this.tabPage1.Location = new System.Drawing.Point(4, 23);
	        this.tabPage1.Name = "tabPage1";
	        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
	        this.tabPage1.Size = new System.Drawing.Size(810, 494);
	        this.tabPage1.TabIndex = 0;
	        this.tabPage1.Text = "追加";
	        // 
	        // laRadioGroup1
	        // 
	        this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
	        this.laRadioGroup1.Cell = null;
	        this.laRadioGroup1.Controls.Add(this.laRadioButton1);
	        this.laRadioGroup1.Controls.Add(this.laRadioButton2);
	        this.laRadioGroup1.CurrentRecordNum = 0;
	        this.laRadioGroup1.DataItem = null;
	        this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
	        this.laRadioGroup1.IsDBFirstSetting = true;
	        this.laRadioGroup1.Location = new System.Drawing.Point(565, 67);
	        this.laRadioGroup1.Name = "laRadioGroup1";
	        this.laRadioGroup1.RadioButton.AddRange(new Hand.Fendevio.Lambda.Controls.laRadioButton[] {
            this.laRadioButton1,
            this.laRadioButton2});
	        this.laRadioGroup1.Size = new System.Drawing.Size(95, 15);
	        this.laRadioGroup1.TabIndex = 7;
	        // 
	        // laRadioButton1
	        // 
	        this.laRadioButton1.Location = new System.Drawing.Point(6, -3);
	        this.laRadioButton1.Name = "laRadioButton1";
	        this.laRadioButton1.Size = new System.Drawing.Size(41, 24);
	        this.laRadioButton1.TabIndex = 0;
	        this.laRadioButton1.TabStop = true;
	        this.laRadioButton1.Text = "要";
	        this.laRadioButton1.UseVisualStyleBackColor = true;
	        // 
	        // laRadioButton2
	        // 
	        this.laRadioButton2.Location = new System.Drawing.Point(50, -3);
	        this.laRadioButton2.Name = "laRadioButton2";
	        this.laRadioButton2.Size = new System.Drawing.Size(42, 24);
	        this.laRadioButton2.TabIndex = 1;
	        this.laRadioButton2.TabStop = true;
	        this.laRadioButton2.Text = "否";
	        this.laRadioButton2.UseVisualStyleBackColor = true;
	        // 
	        // tabPage2
	        // 
	        this.tabPage2.AutoScroll = true;
	        this.tabPage2.BackColor = System.Drawing.Color.LightGray;
	        this.tabPage2.Controls.Add(this.laRadioGroup6);
	        this.tabPage2.Controls.Add(this.laRadioGroup2);
	        this.tabPage2.Controls.Add(this.laComboBox2);
	        this.tabPage2.Controls.Add(this.laTextBox2);
	        this.tabPage2.Controls.Add(this.row2);
	        this.tabPage2.Location = new System.Drawing.Point(4, 23);
	        this.tabPage2.Name = "tabPage2";
	        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
	        this.tabPage2.Size = new System.Drawing.Size(810, 494);
	        this.tabPage2.TabIndex = 1;
	        this.tabPage2.Text = "訂正";
	        // 
	        // laRadioGroup2
	        // 
	        this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
	        this.laRadioGroup2.Cell = null;
	        this.laRadioGroup2.Controls.Add(this.laRadioButton3);
	        this.laRadioGroup2.Controls.Add(this.laRadioButton4);
	        this.laRadioGroup2.CurrentRecordNum = 0;
	        this.laRadioGroup2.DataItem = null;
	        this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
	        this.laRadioGroup2.IsDBFirstSetting = true;
	        this.laRadioGroup2.Location = new System.Drawing.Point(565, 67);
	        this.laRadioGroup2.Name = "laRadioGroup2";
	        this.laRadioGroup2.RadioButton.AddRange(new Hand.Fendevio.Lambda.Controls.laRadioButton[] {
            this.laRadioButton3,
            this.laRadioButton4});
	        this.laRadioGroup2.Size = new System.Drawing.Size(95, 15);
	        this.laRadioGroup2.TabIndex = 7;
	        // 
	        // laRadioButton3
	        // 
	        this.laRadioButton3.Location = new System.Drawing.Point(6, -3);
	        this.laRadioButton3.Name = "laRadioButton3";
	        this.laRadioButton3.Size = new System.Drawing.Size(41, 24);
	        this.laRadioButton3.TabIndex = 0;
	        this.laRadioButton3.TabStop = true;
	        this.laRadioButton3.Text = "要";
	        this.laRadioButton3.UseVisualStyleBackColor = true;
	        // 
	        // laRadioButton4
	        // 
	        this.laRadioButton4.Location = new System.Drawing.Point(50, -3);
	        this.laRadioButton4.Name = "laRadioButton4";
	        this.laRadioButton4.Size = new System.Drawing.Size(42, 24);
	        this.laRadioButton4.TabIndex = 1;
	        this.laRadioButton4.TabStop = true;
	        this.laRadioButton4.Text = "否";
	        this.laRadioButton4.UseVisualStyleBackColor = true;
	        // 
	        // tabPage3
	        // 
	        this.tabPage3.AutoScroll = true;
	        this.tabPage3.BackColor = System.Drawing.Color.LightGray;
	        this.tabPage3.Controls.Add(this.laRadioGroup7);
	        this.tabPage3.Controls.Add(this.laRadioGroup3);
	        this.tabPage3.Controls.Add(this.laComboBox3);
	        this.tabPage3.Controls.Add(this.laTextBox3);
	        this.tabPage3.Controls.Add(this.row3);
	        this.tabPage3.Location = new System.Drawing.Point(4, 23);
	        this.tabPage3.Name = "tabPage3";
	        this.tabPage3.Size = new System.Drawing.Size(810, 494);
	        this.tabPage3.TabIndex = 2;
	        this.tabPage3.Text = "無効";
	        // 
	        // laRadioGroup3
	        // 
	        this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
	        this.laRadioGroup3.Cell = null;
	        this.laRadioGroup3.Controls.Add(this.laRadioButton5);
	        this.laRadioGroup3.Controls.Add(this.laRadioButton6);
	        this.laRadioGroup3.CurrentRecordNum = 0;
	        this.laRadioGroup3.DataItem = null;
	        this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
	        this.laRadioGroup3.IsDBFirstSetting = true;
	        this.laRadioGroup3.Location = new System.Drawing.Point(565, 67);
	        this.laRadioGroup3.Name = "laRadioGroup3";
	        this.laRadioGroup3.RadioButton.AddRange(new Hand.Fendevio.Lambda.Controls.laRadioButton[] {
            this.laRadioButton5,
            this.laRadioButton6});
	        this.laRadioGroup3.Size = new System.Drawing.Size(95, 15);
	        this.laRadioGroup3.TabIndex = 9;
	        // 
	        // laRadioButton5
	        // 
	        this.laRadioButton5.Location = new System.Drawing.Point(6, -3);
	        this.laRadioButton5.Name = "laRadioButton5";
	        this.laRadioButton5.Size = new System.Drawing.Size(41, 24);
	        this.laRadioButton5.TabIndex = 0;
	        this.laRadioButton5.TabStop = true;
	        this.laRadioButton5.Text = "要";
	        this.laRadioButton5.UseVisualStyleBackColor = true;
	        // 
	        // laRadioButton6
	        // 
	        this.laRadioButton6.Location = new System.Drawing.Point(50, -3);
	        this.laRadioButton6.Name = "laRadioButton6";
	        this.laRadioButton6.Size = new System.Drawing.Size(42, 24);
	        this.laRadioButton6.TabIndex = 1;
	        this.laRadioButton6.TabStop = true;
	        this.laRadioButton6.Text = "否";
	        this.laRadioButton6.UseVisualStyleBackColor = true;
	        // 
	        // tabPage4
	        // 
	        this.tabPage4.AutoScroll = true;
	        this.tabPage4.BackColor = System.Drawing.Color.LightGray;
	        this.tabPage4.Controls.Add(this.laRadioGroup8);
	        this.tabPage4.Controls.Add(this.laRadioGroup4);
	        this.tabPage4.Controls.Add(this.laComboBox4);
	        this.tabPage4.Controls.Add(this.laTextBox4);
	        this.tabPage4.Controls.Add(this.row4);
	        this.tabPage4.Location = new System.Drawing.Point(4, 23);
	        this.tabPage4.Name = "tabPage4";
	        this.tabPage4.Size = new System.Drawing.Size(810, 494);
	        this.tabPage4.TabIndex = 3;
	        this.tabPage4.Text = "合計";
	        // 
	        // laRadioGroup8
	        // 
	        this.laRadioGroup8.BackColor = System.Drawing.Color.LightGray;
	        this.laRadioGroup8.Cell = null;
	        this.laRadioGroup8.Controls.Add(this.laRadioButton9);
	        this.laRadioGroup8.Controls.Add(this.laRadioButton10);
	        this.laRadioGroup8.CurrentRecordNum = 0;
	        this.laRadioGroup8.DataItem = null;
	        this.laRadioGroup8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.laRadioGroup8.ForeColor = System.Drawing.Color.Black;
	        this.laRadioGroup8.IsDBFirstSetting = true;
	        this.laRadioGroup8.Location = new System.Drawing.Point(461, 67);
	        this.laRadioGroup8.Name = "laRadioGroup8";
	        this.laRadioGroup8.RadioButton.AddRange(new Hand.Fendevio.Lambda.Controls.laRadioButton[] {
            this.laRadioButton9,
            this.laRadioButton10});
	        this.laRadioGroup8.Size = new System.Drawing.Size(95, 15);
	        this.laRadioGroup8.TabIndex = 13;
	        // 
	        // laRadioButton9
	        // 
	        this.laRadioButton9.Location = new System.Drawing.Point(6, -3);
	        this.laRadioButton9.Name = "laRadioButton9";
	        this.laRadioButton9.Size = new System.Drawing.Size(41, 24);
	        this.laRadioButton9.TabIndex = 0;
	        this.laRadioButton9.TabStop = true;
	        this.laRadioButton9.Text = "有";
	        this.laRadioButton9.UseVisualStyleBackColor = true;
	        // 
	        // laRadioButton10
	        // 
	        this.laRadioButton10.Location = new System.Drawing.Point(50, -3);
	        this.laRadioButton10.Name = "laRadioButton10";
	        this.laRadioButton10.Size = new System.Drawing.Size(42, 24);
	        this.laRadioButton10.TabIndex = 1;
	        this.laRadioButton10.TabStop = true;
	        this.laRadioButton10.Text = "無";
	        this.laRadioButton10.UseVisualStyleBackColor = true;
	        // 
	        // laRadioGroup4
	        // 
	        this.laRadioGroup4.BackColor = System.Drawing.Color.LightGray;
	        this.laRadioGroup4.Cell = null;
	        this.laRadioGroup4.Controls.Add(this.laRadioButton7);
	        this.laRadioGroup4.Controls.Add(this.laRadioButton8);
	        this.laRadioGroup4.CurrentRecordNum = 0;
	        this.laRadioGroup4.DataItem = null;
	        this.laRadioGroup4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.laRadioGroup4.ForeColor = System.Drawing.Color.Black;
	        this.laRadioGroup4.IsDBFirstSetting = true;
	        this.laRadioGroup4.Location = new System.Drawing.Point(565, 67);
	        this.laRadioGroup4.Name = "laRadioGroup4";
	        this.laRadioGroup4.RadioButton.AddRange(new Hand.Fendevio.Lambda.Controls.laRadioButton[] {
            this.laRadioButton7,
            this.laRadioButton8});
	        this.laRadioGroup4.Size = new System.Drawing.Size(95, 15);
	        this.laRadioGroup4.TabIndex = 12;
	        // 
	        // laRadioButton7
	        // 
	        this.laRadioButton7.Location = new System.Drawing.Point(6, -3);
	        this.laRadioButton7.Name = "laRadioButton7";
	        this.laRadioButton7.Size = new System.Drawing.Size(41, 24);
	        this.laRadioButton7.TabIndex = 0;
	        this.laRadioButton7.TabStop = true;
	        this.laRadioButton7.Text = "要";
	        this.laRadioButton7.UseVisualStyleBackColor = true;
	        // 
	        // laRadioButton8
	        // 
	        this.laRadioButton8.Location = new System.Drawing.Point(50, -3);
	        this.laRadioButton8.Name = "laRadioButton8";
	        this.laRadioButton8.Size = new System.Drawing.Size(42, 24);
	        this.laRadioButton8.TabIndex = 1;
	        this.laRadioButton8.TabStop = true;
	        this.laRadioButton8.Text = "否";
	        this.laRadioButton8.UseVisualStyleBackColor = true;
	        // 
	        // laRadioGroup5
	        // 
	        this.laRadioGroup5.BackColor = System.Drawing.Color.LightGray;
	        this.laRadioGroup5.Cell = null;
	        this.laRadioGroup5.Controls.Add(this.laRadioButton11);
	        this.laRadioGroup5.Controls.Add(this.laRadioButton12);
	        this.laRadioGroup5.CurrentRecordNum = 0;
	        this.laRadioGroup5.DataItem = null;
	        this.laRadioGroup5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.laRadioGroup5.ForeColor = System.Drawing.Color.Black;
	        this.laRadioGroup5.IsDBFirstSetting = true;
	        this.laRadioGroup5.Location = new System.Drawing.Point(461, 67);
	        this.laRadioGroup5.Name = "laRadioGroup5";
	        this.laRadioGroup5.RadioButton.AddRange(new Hand.Fendevio.Lambda.Controls.laRadioButton[] {
            this.laRadioButton11,
            this.laRadioButton12});
	        this.laRadioGroup5.Size = new System.Drawing.Size(95, 15);
	        this.laRadioGroup5.TabIndex = 8;
	        // 
	        // laRadioButton11
	        // 
	        this.laRadioButton11.Location = new System.Drawing.Point(6, -3);
	        this.laRadioButton11.Name = "laRadioButton11";
	        this.laRadioButton11.Size = new System.Drawing.Size(41, 24);
	        this.laRadioButton11.TabIndex = 0;
	        this.laRadioButton11.TabStop = true;
	        this.laRadioButton11.Text = "有";
	        this.laRadioButton11.UseVisualStyleBackColor = true;
	        // 
	        // laRadioButton12
	        // 
	        this.laRadioButton12.Location = new System.Drawing.Point(50, -3);
	        this.laRadioButton12.Name = "laRadioButton12";
	        this.laRadioButton12.Size = new System.Drawing.Size(42, 24);
	        this.laRadioButton12.TabIndex = 1;
	        this.laRadioButton12.TabStop = true;
	        this.laRadioButton12.Text = "無";
	        this.laRadioButton12.UseVisualStyleBackColor = true;
	        // 
	        // laRadioGroup6
	        // 
	        this.laRadioGroup6.BackColor = System.Drawing.Color.LightGray;
	        this.laRadioGroup6.Cell = null;
	        this.laRadioGroup6.Controls.Add(this.laRadioButton13);
	        this.laRadioGroup6.Controls.Add(this.laRadioButton14);
	        this.laRadioGroup6.CurrentRecordNum = 0;
	        this.laRadioGroup6.DataItem = null;
	        this.laRadioGroup6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.laRadioGroup6.ForeColor = System.Drawing.Color.Black;
	        this.laRadioGroup6.IsDBFirstSetting = true;
	        this.laRadioGroup6.Location = new System.Drawing.Point(461, 67);
	        this.laRadioGroup6.Name = "laRadioGroup6";
	        this.laRadioGroup6.RadioButton.AddRange(new Hand.Fendevio.Lambda.Controls.laRadioButton[] {
            this.laRadioButton13,
            this.laRadioButton14});
	        this.laRadioGroup6.Size = new System.Drawing.Size(95, 15);
	        this.laRadioGroup6.TabIndex = 8;
	        // 
	        // laRadioButton13
	        // 
	        this.laRadioButton13.Location = new System.Drawing.Point(6, -3);
	        this.laRadioButton13.Name = "laRadioButton13";
	        this.laRadioButton13.Size = new System.Drawing.Size(41, 24);
	        this.laRadioButton13.TabIndex = 0;
	        this.laRadioButton13.TabStop = true;
	        this.laRadioButton13.Text = "有";
	        this.laRadioButton13.UseVisualStyleBackColor = true;
	        // 
	        // laRadioButton14
	        // 
	        this.laRadioButton14.Location = new System.Drawing.Point(50, -3);
	        this.laRadioButton14.Name = "laRadioButton14";
	        this.laRadioButton14.Size = new System.Drawing.Size(42, 24);
	        this.laRadioButton14.TabIndex = 1;
	        this.laRadioButton14.TabStop = true;
	        this.laRadioButton14.Text = "無";
	        this.laRadioButton14.UseVisualStyleBackColor = true;
	        // 
	        // laRadioGroup7
	        // 
	        this.laRadioGroup7.BackColor = System.Drawing.Color.LightGray;
	        this.laRadioGroup7.Cell = null;
	        this.laRadioGroup7.Controls.Add(this.laRadioButton15);
	        this.laRadioGroup7.Controls.Add(this.laRadioButton16);
	        this.laRadioGroup7.CurrentRecordNum = 0;
	        this.laRadioGroup7.DataItem = null;
	        this.laRadioGroup7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	        this.laRadioGroup7.ForeColor = System.Drawing.Color.Black;
	        this.laRadioGroup7.IsDBFirstSetting = true;
	        this.laRadioGroup7.Location = new System.Drawing.Point(461, 67);
	        this.laRadioGroup7.Name = "laRadioGroup7";
	        this.laRadioGroup7.RadioButton.AddRange(new Hand.Fendevio.Lambda.Controls.laRadioButton[] {
            this.laRadioButton15,
            this.laRadioButton16});
	        this.laRadioGroup7.Size = new System.Drawing.Size(95, 15);
	        this.laRadioGroup7.TabIndex = 10;
	        // 
	        // laRadioButton15
	        // 
	        this.laRadioButton15.Location = new System.Drawing.Point(6, -3);
	        this.laRadioButton15.Name = "laRadioButton15";
	        this.laRadioButton15.Size = new System.Drawing.Size(41, 24);
	        this.laRadioButton15.TabIndex = 0;
	        this.laRadioButton15.TabStop = true;
	        this.laRadioButton15.Text = "有";
	        this.laRadioButton15.UseVisualStyleBackColor = true;
	        // 
	        // laRadioButton16
	        // 
	        this.laRadioButton16.Location = new System.Drawing.Point(50, -3);
	        this.laRadioButton16.Name = "laRadioButton16";
	        this.laRadioButton16.Size = new System.Drawing.Size(42, 24);
	        this.laRadioButton16.TabIndex = 1;
	        this.laRadioButton16.TabStop = true;
	        this.laRadioButton16.Text = "無";
	        this.laRadioButton16.UseVisualStyleBackColor = true;
	        // 
	        // Table_GHOTEI_1
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
	        this.ClientSize = new System.Drawing.Size(818, 521);
	        this.Controls.Add(this.tabControl1);
	        this.Name = "Table_GHOTEI_1";
	        this.Shown += new System.EventHandler(this.Table_GHOTEI_1_Shown);
	        this.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_GHOTEI_1_Paint);
	        this.Controls.SetChildIndex(this.DummyScrollControl, 0);
	        this.Controls.SetChildIndex(this.tabControl1, 0);
	        this.tabControl1.ResumeLayout(false);
	        this.tabPage1.ResumeLayout(false);
	        this.tabPage1.PerformLayout();
	        this.laRadioGroup1.ResumeLayout(false);
	        this.tabPage2.ResumeLayout(false);
	        this.tabPage2.PerformLayout();
	        this.laRadioGroup2.ResumeLayout(false);
	        this.tabPage3.ResumeLayout(false);
	        this.tabPage3.PerformLayout();
	        this.laRadioGroup3.ResumeLayout(false);
	        this.tabPage4.ResumeLayout(false);
	        this.tabPage4.PerformLayout();
	        this.laRadioGroup8.ResumeLayout(false);
	        this.laRadioGroup4.ResumeLayout(false);
	        this.laRadioGroup5.ResumeLayout(false);
	        this.laRadioGroup6.ResumeLayout(false);
	        this.laRadioGroup7.ResumeLayout(false);
	        this.ResumeLayout(false);
	        this.PerformLayout();

	    }
	    #endregion
	}
}
