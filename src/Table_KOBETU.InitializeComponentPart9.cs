/*
 * Continues the form's layout setup: it finishes rowList4_2's fixed cells, then builds a tab page
 * holding four radio groups, a text box, a combo box and rowList4_3, whose cells are read from the
 * form's resources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;using Hand.Common;

namespace Hand.Fendevio.Hotei27
{
    public partial class Table_KOBETU: FormMDIBaseHotei, IHoteiGamen2
    {

        /// <summary>
        /// Cells are added in key order, so each cell's position in its list follows the numeric
        /// suffix of its resource key.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOBETU));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells217")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells218")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells219")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells220")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells221")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells222")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells223")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells224")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells225")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells226")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells227")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells228")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells229")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells230")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells231")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells232")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells233")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells234")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells235")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells236")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells237")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells238")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells239")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells240")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells241")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells242")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells243")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells244")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells245")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells246")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells247")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells248")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells249")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells250")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells251")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells252")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells253")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells254")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells255")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells256")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells257")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells258")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells259")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells260")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells261")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells262")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells263")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells264")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells265")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells266")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells267")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells268")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells269")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells270")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells271")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells272")));
            this.rowList4_2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_2.MeisaiFixedCells273")));
            this.rowList4_2.Name = "rowList4_2";
            this.rowList4_2.RowCursorWidth = 0;
            this.rowList4_2.ShowColumnCursor = false;
            this.rowList4_2.ShowRowCursor = false;
            this.rowList4_2.Size = new System.Drawing.Size(708, 1291);
            this.rowList4_2.TabIndex = 0;
            this.rowList4_2.Text = "rowList10";
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.AutoScroll = true;
            this.ultraTabPageControl8.Controls.Add(this.laRadioGroup4_3_1);
            this.ultraTabPageControl8.Controls.Add(this.laRadioGroup4_3_2);
            this.ultraTabPageControl8.Controls.Add(this.laRadioGroup4_3_3);
            this.ultraTabPageControl8.Controls.Add(this.laRadioGroup4_3_4);
            this.ultraTabPageControl8.Controls.Add(this.laComboBox4_3);
            this.ultraTabPageControl8.Controls.Add(this.laTextBox4_3);
            this.ultraTabPageControl8.Controls.Add(this.rowList4_3);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(758, 494);
            // 
            // laRadioGroup4_3_1
            // 
            this.laRadioGroup4_3_1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4_3_1.Cell = null;
            this.laRadioGroup4_3_1.Controls.Add(this.laRadioButton4_3_1);
            this.laRadioGroup4_3_1.Controls.Add(this.laRadioButton4_3_2);
            this.laRadioGroup4_3_1.Controls.Add(this.laRadioButton4_3_3);
            this.laRadioGroup4_3_1.Controls.Add(this.laRadioButton4_3_4);
            this.laRadioGroup4_3_1.CurrentRecordNum = 0;
            this.laRadioGroup4_3_1.DataItem = null;
            this.laRadioGroup4_3_1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4_3_1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4_3_1.IsDBFirstSetting = true;
            this.laRadioGroup4_3_1.Location = new System.Drawing.Point(165, 4);
            this.laRadioGroup4_3_1.Name = "laRadioGroup4_3_1";
            this.laRadioGroup4_3_1.RadioButton.Add(this.laRadioButton4_3_1);
            this.laRadioGroup4_3_1.RadioButton.Add(this.laRadioButton4_3_2);
            this.laRadioGroup4_3_1.RadioButton.Add(this.laRadioButton4_3_3);
            this.laRadioGroup4_3_1.RadioButton.Add(this.laRadioButton4_3_4);
            this.laRadioGroup4_3_1.Size = new System.Drawing.Size(493, 17);
            this.laRadioGroup4_3_1.TabIndex = 11;
            // 
            // laRadioButton4_3_1
            // 
            this.laRadioButton4_3_1.AutoSize = true;
            this.laRadioButton4_3_1.Location = new System.Drawing.Point(3, 0);
            this.laRadioButton4_3_1.Name = "laRadioButton4_3_1";
            this.laRadioButton4_3_1.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton4_3_1.TabIndex = 0;
            this.laRadioButton4_3_1.TabStop = true;
            this.laRadioButton4_3_1.Text = "異動無し";
            this.laRadioButton4_3_1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4_3_2
            // 
            this.laRadioButton4_3_2.AutoSize = true;
            this.laRadioButton4_3_2.Location = new System.Drawing.Point(193, 0);
            this.laRadioButton4_3_2.Name = "laRadioButton4_3_2";
            this.laRadioButton4_3_2.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton4_3_2.TabIndex = 2;
            this.laRadioButton4_3_2.TabStop = true;
            this.laRadioButton4_3_2.Text = "訂正";
            this.laRadioButton4_3_2.UseVisualStyleBackColor = true;
            this.laRadioButton4_3_2.CheckedChanged += new System.EventHandler(this.laRadioButton4_3_2_CheckedChanged);
            // 
            // laRadioButton4_3_3
            // 
            this.laRadioButton4_3_3.AutoSize = true;
            this.laRadioButton4_3_3.Location = new System.Drawing.Point(115, 0);
            this.laRadioButton4_3_3.Name = "laRadioButton4_3_3";
            this.laRadioButton4_3_3.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton4_3_3.TabIndex = 1;
            this.laRadioButton4_3_3.TabStop = true;
            this.laRadioButton4_3_3.Text = "追加";
            this.laRadioButton4_3_3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4_3_4
            // 
            this.laRadioButton4_3_4.AutoSize = true;
            this.laRadioButton4_3_4.Location = new System.Drawing.Point(265, 0);
            this.laRadioButton4_3_4.Name = "laRadioButton4_3_4";
            this.laRadioButton4_3_4.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton4_3_4.TabIndex = 3;
            this.laRadioButton4_3_4.TabStop = true;
            this.laRadioButton4_3_4.Text = "無効";
            this.laRadioButton4_3_4.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup4_3_2
            // 
            this.laRadioGroup4_3_2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4_3_2.Cell = null;
            this.laRadioGroup4_3_2.Controls.Add(this.laRadioButton4_3_5);
            this.laRadioGroup4_3_2.Controls.Add(this.laRadioButton4_3_6);
            this.laRadioGroup4_3_2.CurrentRecordNum = 0;
            this.laRadioGroup4_3_2.DataItem = null;
            this.laRadioGroup4_3_2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4_3_2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4_3_2.IsDBFirstSetting = true;
            this.laRadioGroup4_3_2.Location = new System.Drawing.Point(165, 26);
            this.laRadioGroup4_3_2.Name = "laRadioGroup4_3_2";
            this.laRadioGroup4_3_2.RadioButton.Add(this.laRadioButton4_3_5);
            this.laRadioGroup4_3_2.RadioButton.Add(this.laRadioButton4_3_6);
            this.laRadioGroup4_3_2.Size = new System.Drawing.Size(493, 17);
            this.laRadioGroup4_3_2.TabIndex = 12;
            // 
            // laRadioButton4_3_5
            // 
            this.laRadioButton4_3_5.AutoSize = true;
            this.laRadioButton4_3_5.Location = new System.Drawing.Point(3, 1);
            this.laRadioButton4_3_5.Name = "laRadioButton4_3_5";
            this.laRadioButton4_3_5.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton4_3_5.TabIndex = 0;
            this.laRadioButton4_3_5.TabStop = true;
            this.laRadioButton4_3_5.Text = "異動無し";
            this.laRadioButton4_3_5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4_3_6
            // 
            this.laRadioButton4_3_6.AutoSize = true;
            this.laRadioButton4_3_6.Location = new System.Drawing.Point(115, 1);
            this.laRadioButton4_3_6.Name = "laRadioButton4_3_6";
            this.laRadioButton4_3_6.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton4_3_6.TabIndex = 1;
            this.laRadioButton4_3_6.TabStop = true;
            this.laRadioButton4_3_6.Text = "異動有り";
            this.laRadioButton4_3_6.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup4_3_3
            // 
            this.laRadioGroup4_3_3.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4_3_3.Cell = null;
            this.laRadioGroup4_3_3.Controls.Add(this.laRadioButton4_3_7);
            this.laRadioGroup4_3_3.Controls.Add(this.laRadioButton4_3_8);
            this.laRadioGroup4_3_3.CurrentRecordNum = 0;
            this.laRadioGroup4_3_3.DataItem = null;
            this.laRadioGroup4_3_3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4_3_3.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4_3_3.IsDBFirstSetting = true;
            this.laRadioGroup4_3_3.Location = new System.Drawing.Point(151, 107);
            this.laRadioGroup4_3_3.Name = "laRadioGroup4_3_3";
            this.laRadioGroup4_3_3.RadioButton.Add(this.laRadioButton4_3_7);
            this.laRadioGroup4_3_3.RadioButton.Add(this.laRadioButton4_3_8);
            this.laRadioGroup4_3_3.Size = new System.Drawing.Size(395, 17);
            this.laRadioGroup4_3_3.TabIndex = 13;
            // 
            // laRadioButton4_3_7
            // 
            this.laRadioButton4_3_7.Location = new System.Drawing.Point(20, -2);
            this.laRadioButton4_3_7.Name = "laRadioButton4_3_7";
            this.laRadioButton4_3_7.Size = new System.Drawing.Size(101, 24);
            this.laRadioButton4_3_7.TabIndex = 0;
            this.laRadioButton4_3_7.TabStop = true;
            this.laRadioButton4_3_7.Text = "連動する";
            this.laRadioButton4_3_7.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4_3_8
            // 
            this.laRadioButton4_3_8.Location = new System.Drawing.Point(150, -2);
            this.laRadioButton4_3_8.Name = "laRadioButton4_3_8";
            this.laRadioButton4_3_8.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton4_3_8.TabIndex = 1;
            this.laRadioButton4_3_8.TabStop = true;
            this.laRadioButton4_3_8.Text = "連動しない";
            this.laRadioButton4_3_8.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup4_3_4
            // 
            this.laRadioGroup4_3_4.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4_3_4.Cell = null;
            this.laRadioGroup4_3_4.Controls.Add(this.laRadioButton4_3_9);
            this.laRadioGroup4_3_4.Controls.Add(this.laRadioButton4_3_10);
            this.laRadioGroup4_3_4.CurrentRecordNum = 0;
            this.laRadioGroup4_3_4.DataItem = null;
            this.laRadioGroup4_3_4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4_3_4.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4_3_4.IsDBFirstSetting = true;
            this.laRadioGroup4_3_4.Location = new System.Drawing.Point(151, 127);
            this.laRadioGroup4_3_4.Name = "laRadioGroup4_3_4";
            this.laRadioGroup4_3_4.RadioButton.Add(this.laRadioButton4_3_9);
            this.laRadioGroup4_3_4.RadioButton.Add(this.laRadioButton4_3_10);
            this.laRadioGroup4_3_4.Size = new System.Drawing.Size(395, 17);
            this.laRadioGroup4_3_4.TabIndex = 14;
            // 
            // laRadioButton4_3_9
            // 
            this.laRadioButton4_3_9.Location = new System.Drawing.Point(20, -2);
            this.laRadioButton4_3_9.Name = "laRadioButton4_3_9";
            this.laRadioButton4_3_9.Size = new System.Drawing.Size(101, 24);
            this.laRadioButton4_3_9.TabIndex = 0;
            this.laRadioButton4_3_9.TabStop = true;
            this.laRadioButton4_3_9.Text = "提出する";
            this.laRadioButton4_3_9.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4_3_10
            // 
            this.laRadioButton4_3_10.Location = new System.Drawing.Point(150, -2);
            this.laRadioButton4_3_10.Name = "laRadioButton4_3_10";
            this.laRadioButton4_3_10.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton4_3_10.TabIndex = 1;
            this.laRadioButton4_3_10.TabStop = true;
            this.laRadioButton4_3_10.Text = "提出しない";
            this.laRadioButton4_3_10.UseVisualStyleBackColor = true;
            // 
            // laComboBox4_3
            // 
            this.laComboBox4_3.Cell = null;
            this.laComboBox4_3.CurrentRecordNum = 0;
            this.laComboBox4_3.DataItem = null;
            this.laComboBox4_3.FormattingEnabled = true;
            this.laComboBox4_3.IsInput = false;
            this.laComboBox4_3.IsNoChangeBeforeCalc = false;
            this.laComboBox4_3.Location = new System.Drawing.Point(223, 207);
            this.laComboBox4_3.Name = "laComboBox4_3";
            this.laComboBox4_3.Size = new System.Drawing.Size(121, 21);
            this.laComboBox4_3.TabIndex = 2;
            // 
            // laTextBox4_3
            // 
            this.laTextBox4_3.Cell = null;
            this.laTextBox4_3.CurrentRecordNum = 0;
            this.laTextBox4_3.DataItem = null;
            this.laTextBox4_3.IsInput = false;
            this.laTextBox4_3.Location = new System.Drawing.Point(223, 180);
            this.laTextBox4_3.Name = "laTextBox4_3";
            this.laTextBox4_3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox4_3.TabIndex = 1;
            // 
            // rowList4_3
            // 
            this.rowList4_3.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList4_3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList4_3.ColumnCursorHeight = 0;
            this.rowList4_3.CurrentRowNum = 0;
            this.rowList4_3.DataRows = null;
            this.rowList4_3.DesignRowCount = 1;
            this.rowList4_3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList4_3.FooterHeight = 1;
            this.rowList4_3.FooterWidth = 708;
            this.rowList4_3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Form;
            this.rowList4_3.HeaderHeight = 1;
            this.rowList4_3.HeaderWidth = 708;
            this.rowList4_3.Location = new System.Drawing.Point(3, 3);
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells1")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells2")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells3")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells4")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells5")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells6")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells7")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells8")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells9")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells10")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells11")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells12")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells13")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells14")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells15")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells16")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells17")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells18")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells19")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells20")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells21")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells22")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells23")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells24")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells25")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells26")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells27")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells28")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells29")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells30")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells31")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells32")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells33")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells34")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells35")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells36")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells37")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells38")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells39")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells40")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells41")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells42")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells43")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells44")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells45")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells46")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells47")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells48")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells49")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells50")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells51")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells52")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells53")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells54")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells55")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells56")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells57")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells58")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells59")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells60")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells61")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells62")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells63")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells64")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells65")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells66")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells67")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells68")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells69")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells70")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells71")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells72")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells73")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells74")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells75")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells76")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells77")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells78")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells79")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells80")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells81")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells82")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells83")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells84")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells85")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells86")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells87")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells88")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells89")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells90")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells91")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells92")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells93")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells94")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells95")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells96")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells97")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells98")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells99")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells100")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells101")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells102")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells103")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells104")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells105")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells106")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells107")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells108")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells109")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells110")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells111")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells112")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells113")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells114")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells115")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells116")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells117")));
            this.rowList4_3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_3.MeisaiCells118")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells1")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells2")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells3")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells4")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells5")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells6")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells7")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells8")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells9")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells10")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells11")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells12")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells13")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells14")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells15")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells16")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells17")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells18")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells19")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells20")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells21")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells22")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells23")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells24")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells25")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells26")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells27")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells28")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells29")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells30")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells31")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells32")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells33")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells34")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells35")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells36")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells37")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells38")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells39")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells40")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells41")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells42")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells43")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells44")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells45")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells46")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells47")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells48")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells49")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells50")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells51")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells52")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells53")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells54")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells55")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells56")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells57")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells58")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells59")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells60")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells61")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells62")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells63")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells64")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells65")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells66")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells67")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells68")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells69")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells70")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells71")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells72")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells73")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells74")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells75")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells76")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells77")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells78")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells79")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells80")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells81")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells82")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells83")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells84")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells85")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells86")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells87")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells88")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells89")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells90")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells91")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells92")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells93")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells94")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells95")));
        }
    }
}
