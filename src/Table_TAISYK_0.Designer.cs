using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei27
{
    partial class Table_TAISYK_0
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        ///<summary> 使用中のリソースをすべてクリーンアップします。 </summary>
        ///<param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コード

        ///<summary> 
        ///このメソッドの内容をコード エディタで変更しないでください。
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager __mcTypeConverter = new System.ComponentModel.ComponentResourceManager( typeof( Table_TAISYK_0 ) );

            rowList_old = new RowList();
            laTextBox_n = new laTextBox();
            laComboBox_n = new laComboBox();
            laRadioGroup1_n = new laRadioGroup();
            laRadioButton1 = new laRadioButton();
            laRadioButton2 = new laRadioButton();
            rowList_new = new RowList();
            laRadioGroup2_n = new laRadioGroup();
            laRadioButton3 = new laRadioButton();
            laRadioButton4 = new laRadioButton();
            panel_new = new System.Windows.Forms.Panel();
            panel_old = new System.Windows.Forms.Panel();
            laTextBox_o = new laTextBox();
            laComboBox_o = new laComboBox();
            laRadioGroup1_o = new laRadioGroup();
            laRadioButton5 = new laRadioButton();
            laRadioButton6 = new laRadioButton();
            toolBarDataSelect71 = new ToolBarDataSelect7();
            laCheckBox1_n = new laCheckBox();
            laCheckBox2_n = new laCheckBox();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            laRadioGroup1_n.SuspendLayout();
            laRadioGroup2_n.SuspendLayout();
            panel_new.SuspendLayout();
            panel_old.SuspendLayout();
            laRadioGroup1_o.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point( 0, 57 );
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add( this.panel_new );
            this.splitContainer1.Panel2.Controls.Add( this.panel_old );
            this.splitContainer1.Size = new System.Drawing.Size( 731, 500 );
            // 
            // panel1
            // 
            this.panel1.Controls.Add(toolBarDataSelect71);
            this.panel1.Size = new System.Drawing.Size( 731, 57 );
            // 
            // rowList_old
            // 
            this.rowList_old.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList_old.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList_old.ColumnCursorHeight = 0;
            this.rowList_old.CurrentRowNum = 0;
            this.rowList_old.DataRows = null;
            this.rowList_old.DesignRowCount = 1;
            this.rowList_old.Font = new System.Drawing.Font( "ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.rowList_old.FooterHeight = 1;
            this.rowList_old.FooterWidth = 492;
            this.rowList_old.GridType = MeisaiType.method2;
            this.rowList_old.HeaderHeight = 1;
            this.rowList_old.HeaderWidth = 492;
            this.rowList_old.Location = new System.Drawing.Point( 0, 0 );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells1" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells2" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells3" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells4" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells5" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells6" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells7" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells8" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells9" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells10" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells11" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells12" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells13" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells14" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells15" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells16" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells17" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells18" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells19" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells20" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells21" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells22" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells23" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells24" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells25" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells26" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells27" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells28" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells29" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells30" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells31" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells32" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells33" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells34" ))) );
            this.rowList_old.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiCells35" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells1" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells2" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells3" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells4" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells5" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells6" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells7" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells8" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells9" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells10" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells11" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells12" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells13" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells14" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells15" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells16" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells17" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells18" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells19" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells20" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells21" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells22" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells23" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells24" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells25" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells26" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells27" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells28" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells29" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells30" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells31" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells32" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells33" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells34" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells35" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells36" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells37" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells38" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells39" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells40" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells41" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells42" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells43" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells44" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells45" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells46" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells47" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells48" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells49" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells50" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells51" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells52" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells53" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells54" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells55" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells56" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells57" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells58" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells59" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells60" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells61" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells62" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells63" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells64" ))) );
            this.rowList_old.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_old.MeisaiFixedCells65" ))) );
            this.rowList_old.Name = "rowList_old";
            this.rowList_old.RowCursorWidth = 0;
            this.rowList_old.ShowColumnCursor = false;
            this.rowList_old.ShowRowCursor = false;
            this.rowList_old.Size = new System.Drawing.Size( 492, 465 );
            this.rowList_old.TabIndex = 0;
            this.rowList_old.Text = "rowList1";
            // 
            // laTextBox_n
            // 
            this.laTextBox_n.Cell = null;
            this.laTextBox_n.CurrentRecordNum = 0;
            this.laTextBox_n.DataItem = null;
            this.laTextBox_n.IsInput = false;
            this.laTextBox_n.Location = new System.Drawing.Point( 149, 177 );
            this.laTextBox_n.Name = "laTextBox_n";
            this.laTextBox_n.Size = new System.Drawing.Size( 100, 20 );
            this.laTextBox_n.TabIndex = 1;
            // 
            // laComboBox_n
            // 
            this.laComboBox_n.Cell = null;
            this.laComboBox_n.CurrentRecordNum = 0;
            this.laComboBox_n.DataItem = null;
            this.laComboBox_n.FormattingEnabled = true;
            this.laComboBox_n.IsInput = false;
            this.laComboBox_n.IsNoChangeBeforeCalc = false;
            this.laComboBox_n.Location = new System.Drawing.Point( 149, 240 );
            this.laComboBox_n.Name = "laComboBox_n";
            this.laComboBox_n.Size = new System.Drawing.Size( 100, 21 );
            this.laComboBox_n.TabIndex = 2;
            // 
            // laRadioGroup1_n
            // 
            this.laRadioGroup1_n.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1_n.Cell = null;
            this.laRadioGroup1_n.Controls.Add( this.laRadioButton1 );
            this.laRadioGroup1_n.Controls.Add( this.laRadioButton2 );
            this.laRadioGroup1_n.CurrentRecordNum = 0;
            this.laRadioGroup1_n.DataItem = null;
            this.laRadioGroup1_n.Font = new System.Drawing.Font( "ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.laRadioGroup1_n.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1_n.IsDBFirstSetting = true;
            this.laRadioGroup1_n.Location = new System.Drawing.Point( 286, 166 );
            this.laRadioGroup1_n.Name = "laRadioGroup1_n";
            this.laRadioGroup1_n.RadioButton.Add( this.laRadioButton1 );
            this.laRadioGroup1_n.RadioButton.Add( this.laRadioButton2 );
            this.laRadioGroup1_n.Size = new System.Drawing.Size( 206, 17 );
            this.laRadioGroup1_n.TabIndex = 7;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.AutoSize = true;
            this.laRadioButton1.Location = new System.Drawing.Point( 3, 0 );
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size( 81, 17 );
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "提出する";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.AutoSize = true;
            this.laRadioButton2.Location = new System.Drawing.Point( 101, 0 );
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size( 95, 17 );
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "提出しない";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // rowList_new
            // 
            this.rowList_new.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList_new.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList_new.ColumnCursorHeight = 0;
            this.rowList_new.CurrentRowNum = 0;
            this.rowList_new.DataRows = null;
            this.rowList_new.DesignRowCount = 1;
            this.rowList_new.Font = new System.Drawing.Font( "ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.rowList_new.FooterHeight = 1;
            this.rowList_new.FooterWidth = 511;
            this.rowList_new.GridType = MeisaiType.method2;
            this.rowList_new.HeaderHeight = 1;
            this.rowList_new.HeaderWidth = 511;
            this.rowList_new.Location = new System.Drawing.Point( 0, 0 );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells1" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells2" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells3" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells4" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells5" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells6" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells7" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells8" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells9" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells10" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells11" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells12" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells13" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells14" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells15" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells16" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells17" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells18" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells19" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells20" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells21" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells22" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells23" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells24" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells25" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells26" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells27" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells28" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells29" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells30" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells31" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells32" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells33" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells34" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells35" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells36" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells37" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells38" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells39" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells40" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells41" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells42" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells43" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells44" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells45" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells46" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells47" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells48" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells49" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells50" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells51" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells52" ))) );
            this.rowList_new.MeisaiCells.Add( ((Cell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiCells53" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells1" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells2" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells3" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells4" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells5" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells6" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells7" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells8" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells9" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells10" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells11" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells12" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells13" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells14" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells15" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells16" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells17" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells18" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells19" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells20" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells21" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells22" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells23" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells24" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells25" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells26" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells27" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells28" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells29" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells30" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells31" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells32" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells33" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells34" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells35" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells36" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells37" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells38" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells39" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells40" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells41" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells42" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells43" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells44" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells45" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells46" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells47" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells48" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells49" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells50" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells51" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells52" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells53" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells54" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells55" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells56" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells57" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells58" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells59" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells60" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells61" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells62" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells63" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells64" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells65" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells66" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells67" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells68" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells69" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells70" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells71" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells72" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells73" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells74" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells75" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells76" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells77" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells78" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells79" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells80" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells81" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells82" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells83" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells84" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells85" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells86" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells87" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells88" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells89" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells90" ))) );
            this.rowList_new.MeisaiFixedCells.Add( ((FixedCell)(__mcTypeConverter.GetObject( "rowList_new.MeisaiFixedCells91" ))) );
            this.rowList_new.Name = "rowList_new";
            this.rowList_new.RowCursorWidth = 0;
            this.rowList_new.ShowColumnCursor = false;
            this.rowList_new.ShowRowCursor = false;
            this.rowList_new.Size = new System.Drawing.Size( 511, 592 );
            this.rowList_new.TabIndex = 8;
            this.rowList_new.Text = "rowList2";
            // 
            // laRadioGroup2_n
            // 
            this.laRadioGroup2_n.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2_n.Cell = null;
            this.laRadioGroup2_n.Controls.Add( this.laRadioButton3 );
            this.laRadioGroup2_n.Controls.Add( this.laRadioButton4 );
            this.laRadioGroup2_n.CurrentRecordNum = 0;
            this.laRadioGroup2_n.DataItem = null;
            this.laRadioGroup2_n.Font = new System.Drawing.Font( "ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.laRadioGroup2_n.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2_n.IsDBFirstSetting = true;
            this.laRadioGroup2_n.Location = new System.Drawing.Point( 114, 143 );
            this.laRadioGroup2_n.Name = "laRadioGroup2_n";
            this.laRadioGroup2_n.RadioButton.Add( this.laRadioButton3 );
            this.laRadioGroup2_n.RadioButton.Add( this.laRadioButton4 );
            this.laRadioGroup2_n.Size = new System.Drawing.Size( 206, 17 );
            this.laRadioGroup2_n.TabIndex = 9;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.AutoSize = true;
            this.laRadioButton3.Location = new System.Drawing.Point( 3, 0 );
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size( 39, 17 );
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "有";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.AutoSize = true;
            this.laRadioButton4.Location = new System.Drawing.Point( 101, 0 );
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size( 39, 17 );
            this.laRadioButton4.TabIndex = 1;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "無";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // panel_new
            // 
            this.panel_new.AutoScroll = true;
            this.panel_new.Controls.Add( this.laCheckBox2_n );
            this.panel_new.Controls.Add( this.laCheckBox1_n );
            this.panel_new.Controls.Add( this.laTextBox_n );
            this.panel_new.Controls.Add( this.laComboBox_n );
            this.panel_new.Controls.Add( this.laRadioGroup2_n );
            this.panel_new.Controls.Add( this.laRadioGroup1_n );
            this.panel_new.Controls.Add( this.rowList_new );
            this.panel_new.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_new.Location = new System.Drawing.Point( 0, 0 );
            this.panel_new.Name = "panel_new";
            this.panel_new.Size = new System.Drawing.Size( 548, 496 );
            this.panel_new.TabIndex = 10;
            // 
            // panel_old
            // 
            this.panel_old.AutoScroll = true;
            this.panel_old.Controls.Add( this.laTextBox_o );
            this.panel_old.Controls.Add( this.laComboBox_o );
            this.panel_old.Controls.Add( this.laRadioGroup1_o );
            this.panel_old.Controls.Add( this.rowList_old );
            this.panel_old.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_old.Location = new System.Drawing.Point( 0, 0 );
            this.panel_old.Name = "panel_old";
            this.panel_old.Size = new System.Drawing.Size( 548, 496 );
            this.panel_old.TabIndex = 11;
            // 
            // laTextBox_o
            // 
            this.laTextBox_o.Cell = null;
            this.laTextBox_o.CurrentRecordNum = 0;
            this.laTextBox_o.DataItem = null;
            this.laTextBox_o.IsInput = false;
            this.laTextBox_o.Location = new System.Drawing.Point( 207, 238 );
            this.laTextBox_o.Name = "laTextBox_o";
            this.laTextBox_o.Size = new System.Drawing.Size( 100, 20 );
            this.laTextBox_o.TabIndex = 10;
            // 
            // laComboBox_o
            // 
            this.laComboBox_o.Cell = null;
            this.laComboBox_o.CurrentRecordNum = 0;
            this.laComboBox_o.DataItem = null;
            this.laComboBox_o.FormattingEnabled = true;
            this.laComboBox_o.IsInput = false;
            this.laComboBox_o.IsNoChangeBeforeCalc = false;
            this.laComboBox_o.Location = new System.Drawing.Point( 207, 238 );
            this.laComboBox_o.Name = "laComboBox_o";
            this.laComboBox_o.Size = new System.Drawing.Size( 100, 21 );
            this.laComboBox_o.TabIndex = 9;
            // 
            // laRadioGroup1_o
            // 
            this.laRadioGroup1_o.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1_o.Cell = null;
            this.laRadioGroup1_o.Controls.Add( this.laRadioButton5 );
            this.laRadioGroup1_o.Controls.Add( this.laRadioButton6 );
            this.laRadioGroup1_o.CurrentRecordNum = 0;
            this.laRadioGroup1_o.DataItem = null;
            this.laRadioGroup1_o.Font = new System.Drawing.Font( "ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.laRadioGroup1_o.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1_o.IsDBFirstSetting = true;
            this.laRadioGroup1_o.Location = new System.Drawing.Point( 154, 240 );
            this.laRadioGroup1_o.Name = "laRadioGroup1_o";
            this.laRadioGroup1_o.RadioButton.Add( this.laRadioButton5 );
            this.laRadioGroup1_o.RadioButton.Add( this.laRadioButton6 );
            this.laRadioGroup1_o.Size = new System.Drawing.Size( 206, 17 );
            this.laRadioGroup1_o.TabIndex = 8;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.AutoSize = true;
            this.laRadioButton5.Location = new System.Drawing.Point( 3, 0 );
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new System.Drawing.Size( 81, 17 );
            this.laRadioButton5.TabIndex = 0;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "提出する";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton6
            // 
            this.laRadioButton6.AutoSize = true;
            this.laRadioButton6.Location = new System.Drawing.Point( 101, 0 );
            this.laRadioButton6.Name = "laRadioButton6";
            this.laRadioButton6.Size = new System.Drawing.Size( 95, 17 );
            this.laRadioButton6.TabIndex = 1;
            this.laRadioButton6.TabStop = true;
            this.laRadioButton6.Text = "提出しない";
            this.laRadioButton6.UseVisualStyleBackColor = true;
            // 
            // toolBarDataSelect71
            // 
            this.toolBarDataSelect71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect71.Font = new System.Drawing.Font( "ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.toolBarDataSelect71.Location = new System.Drawing.Point( 0, 0 );
            this.toolBarDataSelect71.Name = "toolBarDataSelect71";
            this.toolBarDataSelect71.Size = new System.Drawing.Size( 731, 57 );
            this.toolBarDataSelect71.TabIndex = 0;
            // 
            // laCheckBox1_n
            // 
            this.laCheckBox1_n.AutoSize = true;
            this.laCheckBox1_n.Cell = null;
            this.laCheckBox1_n.CurrentRecordNum = 0;
            this.laCheckBox1_n.DataItem = null;
            this.laCheckBox1_n.Location = new System.Drawing.Point( 4, 481 );
            this.laCheckBox1_n.Name = "laCheckBox1_n";
            this.laCheckBox1_n.Size = new System.Drawing.Size( 488, 17 );
            this.laCheckBox1_n.TabIndex = 10;
            this.laCheckBox1_n.Text = "その年中に一般退職手当等と特定役員退職手当等の両方が支給される場合";
            this.laCheckBox1_n.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2_n
            // 
            this.laCheckBox2_n.AutoSize = true;
            this.laCheckBox2_n.Cell = null;
            this.laCheckBox2_n.CurrentRecordNum = 0;
            this.laCheckBox2_n.DataItem = null;
            this.laCheckBox2_n.Location = new System.Drawing.Point( 139, 544 );
            this.laCheckBox2_n.Name = "laCheckBox2_n";
            this.laCheckBox2_n.Size = new System.Drawing.Size( 68, 17 );
            this.laCheckBox2_n.TabIndex = 11;
            this.laCheckBox2_n.Text = "重複有";
            this.laCheckBox2_n.UseVisualStyleBackColor = true;
            // 
            // Table_TAISYK_0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 13F );
            this.ClientSize = new System.Drawing.Size( 731, 557 );
            this.Name = "Table_TAISYK_0";
            this.splitContainer1.Panel2.ResumeLayout( false );
            this.splitContainer1.ResumeLayout( false );
            this.panel1.ResumeLayout( false );
            laRadioGroup1_n.ResumeLayout( false );
            laRadioGroup1_n.PerformLayout();
            laRadioGroup2_n.ResumeLayout( false );
            laRadioGroup2_n.PerformLayout();
            panel_new.ResumeLayout( false );
            panel_new.PerformLayout();
            panel_old.ResumeLayout( false );
            panel_old.PerformLayout();
            laRadioGroup1_o.ResumeLayout( false );
            laRadioGroup1_o.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion

        private RowList rowList_old;
        private laTextBox laTextBox_n;
        private laComboBox laComboBox_n;
        private laRadioGroup laRadioGroup1_n;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private RowList rowList_new;
        private laRadioGroup laRadioGroup2_n;
        private laRadioButton laRadioButton3;
        private laRadioButton laRadioButton4;
        private System.Windows.Forms.Panel panel_old;
        private System.Windows.Forms.Panel panel_new;
        private laRadioGroup laRadioGroup1_o;
        private laRadioButton laRadioButton5;
        private laRadioButton laRadioButton6;
        private laTextBox laTextBox_o;
        private laComboBox laComboBox_o;
        private ToolBarDataSelect7 toolBarDataSelect71;
        private laCheckBox laCheckBox2_n;
        private laCheckBox laCheckBox1_n;
    }
}
