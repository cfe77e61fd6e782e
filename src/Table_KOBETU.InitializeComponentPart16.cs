/*
 * Registers fifteen keyed tabs on ultraTabControl1, places a few input controls, wires form
 * events, then resumes suspended layouts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Hotei27 {
    public partial class Table_KOBETU : FormMDIBaseHotei,IHoteiGamen2 {

        /// <summary>
        /// Several tabs share display text, so only their Key tells them apart.
        /// </summary>
        private void InitializeComponentPart16() {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            // 
            // ultraTab1
            // 
            ultraTab1.Key = "給料・手当等";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "給料・手当等";
            // 
            // ultraTab2
            // 
            ultraTab2.Key = "扶養控除等";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "扶養控除等";
            // 
            // ultraTab3
            // 
            ultraTab3.Key = "保険料控除等";
            ultraTab3.TabPage = this.ultraTabPageControl12;
            ultraTab3.Text = "保険料控除等";
            // 
            // ultraTab4
            // 
            ultraTab4.Key = "保険料控除申告書";
            ultraTab4.TabPage = this.ultraTabPageControl13;
            ultraTab4.Text = "保険料控除申告書";
            // 
            // ultraTab5
            // 
            ultraTab5.Key = "保険料控除申告書_28以降";
            ultraTab5.TabPage = this.ultraTabPageControl4;
            ultraTab5.Text = "保険料控除申告書";
            // 
            // ultraTab6
            // 
            ultraTab6.Key = "年末調整";
            ultraTab6.TabPage = this.ultraTabPageControl5;
            ultraTab6.Text = "年末調整";
            // 
            // ultraTab7
            // 
            ultraTab7.Key = "年末調整_25以降";
            ultraTab7.TabPage = this.ultraTabPageControl3;
            ultraTab7.Text = "年末調整";
            // 
            // ultraTab8
            // 
            ultraTab8.Key = "源泉徴収票_新規";
            ultraTab8.TabPage = this.ultraTabPageControl6;
            ultraTab8.Text = "源泉徴収票";
            // 
            // ultraTab9
            // 
            ultraTab9.Key = "源泉徴収票_新規_eLTax";
            ultraTab9.TabPage = this.ultraTabPageControl7;
            ultraTab9.Text = "源泉徴収票";
            // 
            // ultraTab10
            // 
            ultraTab10.Key = "源泉徴収票_訂正";
            ultraTab10.TabPage = this.ultraTabPageControl8;
            ultraTab10.Text = "源泉徴収票";
            // 
            // ultraTab11
            // 
            ultraTab11.Key = "源泉徴収票_訂正_eLTax";
            ultraTab11.TabPage = this.ultraTabPageControl9;
            ultraTab11.Text = "源泉徴収票";
            // 
            // ultraTab12
            // 
            ultraTab12.Key = "源泉徴収票_新規_28以降";
            ultraTab12.TabPage = this.ultraTabPageControl14;
            ultraTab12.Text = "源泉徴収票";
            // 
            // ultraTab13
            // 
            ultraTab13.Key = "源泉徴収票_新規_eLTax_28以降";
            ultraTab13.TabPage = this.ultraTabPageControl15;
            ultraTab13.Text = "源泉徴収票";
            // 
            // ultraTab14
            // 
            ultraTab14.Key = "前回提出分";
            ultraTab14.TabPage = this.ultraTabPageControl10;
            ultraTab14.Text = "前回提出分";
            // 
            // ultraTab15
            // 
            ultraTab15.Key = "前回提出分_eLTax";
            ultraTab15.TabPage = this.ultraTabPageControl11;
            ultraTab15.Text = "前回提出分";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14,
            ultraTab15});
            this.ultraTabControl1.UseAppStyling = false;
            this.ultraTabControl1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(758, 494);
            // 
            // laCheckBox20
            // 
            this.laCheckBox20.AutoSize = true;
            this.laCheckBox20.Cell = null;
            this.laCheckBox20.CurrentRecordNum = 0;
            this.laCheckBox20.DataItem = null;
            this.laCheckBox20.Location = new System.Drawing.Point(504, 487);
            this.laCheckBox20.Name = "laCheckBox20";
            this.laCheckBox20.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox20.TabIndex = 5;
            this.laCheckBox20.UseVisualStyleBackColor = true;
            // 
            // laCheckBox21
            // 
            this.laCheckBox21.AutoSize = true;
            this.laCheckBox21.Cell = null;
            this.laCheckBox21.CurrentRecordNum = 0;
            this.laCheckBox21.DataItem = null;
            this.laCheckBox21.Location = new System.Drawing.Point(504, 467);
            this.laCheckBox21.Name = "laCheckBox21";
            this.laCheckBox21.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox21.TabIndex = 4;
            this.laCheckBox21.UseVisualStyleBackColor = true;
            // 
            // laCheckBox22
            // 
            this.laCheckBox22.AutoSize = true;
            this.laCheckBox22.Cell = null;
            this.laCheckBox22.CurrentRecordNum = 0;
            this.laCheckBox22.DataItem = null;
            this.laCheckBox22.Location = new System.Drawing.Point(504, 447);
            this.laCheckBox22.Name = "laCheckBox22";
            this.laCheckBox22.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox22.TabIndex = 3;
            this.laCheckBox22.UseVisualStyleBackColor = true;
            // 
            // laTextBox17
            // 
            this.laTextBox17.Cell = null;
            this.laTextBox17.CurrentRecordNum = 0;
            this.laTextBox17.DataItem = null;
            this.laTextBox17.IsInput = false;
            this.laTextBox17.Location = new System.Drawing.Point(113, 161);
            this.laTextBox17.Name = "laTextBox17";
            this.laTextBox17.Size = new System.Drawing.Size(100, 19);
            this.laTextBox17.TabIndex = 2;
            // 
            // laComboBox15
            // 
            this.laComboBox15.Cell = null;
            this.laComboBox15.CurrentRecordNum = 0;
            this.laComboBox15.DataItem = null;
            this.laComboBox15.FormattingEnabled = true;
            this.laComboBox15.IsInput = false;
            this.laComboBox15.IsNoChangeBeforeCalc = false;
            this.laComboBox15.Location = new System.Drawing.Point(103, 101);
            this.laComboBox15.Name = "laComboBox15";
            this.laComboBox15.Size = new System.Drawing.Size(121, 20);
            this.laComboBox15.TabIndex = 1;
            // 
            // rowList16
            // 
            this.rowList16.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList16.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList16.ColumnCursorHeight = 0;
            this.rowList16.CurrentRowNum = 0;
            this.rowList16.DataRows = null;
            this.rowList16.DesignRowCount = 1;
            this.rowList16.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList16.FooterHeight = 1;
            this.rowList16.FooterWidth = 635;
            this.rowList16.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.の単票;
            this.rowList16.HeaderHeight = 1;
            this.rowList16.HeaderWidth = 635;
            this.rowList16.Location = new System.Drawing.Point(3, 3);
            this.rowList16.Name = "rowList16";
            this.rowList16.RowCursorWidth = 0;
            this.rowList16.ShowColumnCursor = false;
            this.rowList16.ShowRowCursor = false;
            this.rowList16.Size = new System.Drawing.Size(635, 1115);
            this.rowList16.TabIndex = 0;
            this.rowList16.Text = "rowList7";
            // 
            // Table_KOBETU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(945, 581);
            this.DefaultFieldNo = "KOBETU_D_1_C101";
            this.Name = "Table_KOBETU";
            this.Deactivate += new System.EventHandler(this.Table_KOBETU_Deactivate);
            this.Load += new System.EventHandler(this.Table_KOBETU_Load);
            this.Shown += new System.EventHandler(this.Table_KOBETU_Shown_1);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl1).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl1).PerformLayout();
            ((System.Windows.Forms.Control)this.ultraTabPageControl2).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl2).PerformLayout();
            ((System.Windows.Forms.Control)this.laRadioGroup1).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.laRadioGroup1).PerformLayout();
            ((System.Windows.Forms.Control)this.laRadioGroup2).ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.Windows.Forms.Control)this.ultraTabPageControl12).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl12).PerformLayout();
            ((System.Windows.Forms.Control)this.ultraTabPageControl13).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl13).PerformLayout();
            ((System.Windows.Forms.Control)this.ultraTabPageControl4).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl4).PerformLayout();
            ((System.Windows.Forms.Control)this.ultraTabPageControl5).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl5).PerformLayout();
            ((System.Windows.Forms.Control)this.ultraTabPageControl3).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl3).PerformLayout();
            ((System.Windows.Forms.Control)this.ultraTabPageControl6).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl6).PerformLayout();
            ((System.Windows.Forms.Control)this.laRadioGroup4).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.laRadioGroup3).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl7).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl7).PerformLayout();
            ((System.Windows.Forms.Control)this.laRadioGroup4_2_1).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.laRadioGroup4_2_2).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl8).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl8).PerformLayout();
            ((System.Windows.Forms.Control)this.laRadioGroup4_3_1).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.laRadioGroup4_3_1).PerformLayout();
            ((System.Windows.Forms.Control)this.laRadioGroup4_3_2).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.laRadioGroup4_3_2).PerformLayout();
            ((System.Windows.Forms.Control)this.laRadioGroup4_3_3).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.laRadioGroup4_3_4).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl9).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl9).PerformLayout();
            ((System.Windows.Forms.Control)this.laRadioGroup4_4_1).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.laRadioGroup4_4_1).PerformLayout();
            ((System.Windows.Forms.Control)this.laRadioGroup4_4_2).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.laRadioGroup4_4_2).PerformLayout();
            ((System.Windows.Forms.Control)this.laRadioGroup4_4_3).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.laRadioGroup4_4_4).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl14).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl14).PerformLayout();
            ((System.Windows.Forms.Control)this.laRadioGroup6).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.laRadioGroup5).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl15).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl15).PerformLayout();
            ((System.Windows.Forms.Control)this.laRadioGroup7).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.laRadioGroup8).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl10).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl10).PerformLayout();
            ((System.Windows.Forms.Control)this.ultraTabPageControl11).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.ultraTabPageControl11).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            ((System.Windows.Forms.Control)this.ultraTabControl1).ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
