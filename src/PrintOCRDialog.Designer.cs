namespace Hand.Fendevio.Hotei27
{
    partial class PrintOCRDialog
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.groupBoxFormID = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxNenbun = new System.Windows.Forms.CheckBox();
            this.radioButtonExcept = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonNoZeirishiJimusyo = new System.Windows.Forms.RadioButton();
            this.radioButtonZeirishiJimusyo = new System.Windows.Forms.RadioButton();
            this.radioButtonZNoPrint = new System.Windows.Forms.RadioButton();
            this.radioButtonZPrint = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).BeginInit();
            this.groupBoxFormID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.Size = new System.Drawing.Size(784, 492);
            this.tabPrint.TabPadding = new System.Drawing.Size(20, 1);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Location = new System.Drawing.Point(171, 1);
            this.tabPagePrint.Size = new System.Drawing.Size(612, 490);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Location = new System.Drawing.Point(530, 9);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Controls.Add(this.groupBoxFormID);
            this.panel3.Size = new System.Drawing.Size(608, 291);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(645, 9);
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Location = new System.Drawing.Point(415, 9);
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Location = new System.Drawing.Point(455, 0);
            this.groupBoxCopies.Visible = false;
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(612, 490);
            // 
            // buttonHikaeSelect
            // 
            this.buttonHikaeSelect.Location = new System.Drawing.Point(185, 9);
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
            // 
            // buttonTeishutsuSelect
            // 
            this.buttonTeishutsuSelect.Location = new System.Drawing.Point(300, 9);
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo4.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
            // 
            // panelPrinter
            // 
            this.panelPrinter.Size = new System.Drawing.Size(449, 74);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(608, 195);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Size = new System.Drawing.Size(317, 28);
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
            // 
            // buttonAdjust
            // 
            this.buttonAdjust.Size = new System.Drawing.Size(316, 30);
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
            // 
            // groupBoxFormID
            // 
            this.groupBoxFormID.Controls.Add(this.labelTitle);
            this.groupBoxFormID.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxFormID.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFormID.Name = "groupBoxFormID";
            this.groupBoxFormID.Size = new System.Drawing.Size(608, 68);
            this.groupBoxFormID.TabIndex = 0;
            this.groupBoxFormID.Text = "印刷帳票";
            this.groupBoxFormID.UseAppStyling = false;
            // 
            // labelTitle
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance5;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.Location = new System.Drawing.Point(3, 24);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(10, 0);
            this.labelTitle.Size = new System.Drawing.Size(602, 41);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "給与所得の源泉徴収票等の法定調書合計表";
            this.labelTitle.UseAppStyling = false;
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxNenbun);
            this.groupBoxTarget.Controls.Add(this.radioButtonExcept);
            this.groupBoxTarget.Controls.Add(this.radioButtonAll);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxTarget.Location = new System.Drawing.Point(0, 68);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(608, 85);
            this.groupBoxTarget.TabIndex = 1;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // checkBoxNenbun
            // 
            this.checkBoxNenbun.AutoSize = true;
            this.checkBoxNenbun.Enabled = false;
            this.checkBoxNenbun.Location = new System.Drawing.Point(162, 52);
            this.checkBoxNenbun.Name = "checkBoxNenbun";
            this.checkBoxNenbun.Size = new System.Drawing.Size(132, 24);
            this.checkBoxNenbun.TabIndex = 5;
            this.checkBoxNenbun.Text = "年分も印刷しない";
            this.checkBoxNenbun.UseVisualStyleBackColor = true;
            // 
            // radioButtonExcept
            // 
            this.radioButtonExcept.AutoSize = true;
            this.radioButtonExcept.Location = new System.Drawing.Point(162, 26);
            this.radioButtonExcept.Name = "radioButtonExcept";
            this.radioButtonExcept.Size = new System.Drawing.Size(157, 24);
            this.radioButtonExcept.TabIndex = 4;
            this.radioButtonExcept.Text = "税務署印字項目を除く";
            this.radioButtonExcept.UseVisualStyleBackColor = true;
            this.radioButtonExcept.CheckedChanged += new System.EventHandler(this.radioButtonExcept_CheckedChanged);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.Location = new System.Drawing.Point(10, 26);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(79, 24);
            this.radioButtonAll.TabIndex = 3;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "全部印刷";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 153);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(608, 65);
            this.panel1.TabIndex = 2;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.radioButtonNoZeirishiJimusyo);
            this.ultraGroupBox1.Controls.Add(this.radioButtonZeirishiJimusyo);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(608, 65);
            this.ultraGroupBox1.TabIndex = 4;
            this.ultraGroupBox1.Text = "税理士事務所名の印字";
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // radioButtonNoZeirishiJimusyo
            // 
            this.radioButtonNoZeirishiJimusyo.AutoSize = true;
            this.radioButtonNoZeirishiJimusyo.Location = new System.Drawing.Point(155, 28);
            this.radioButtonNoZeirishiJimusyo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButtonNoZeirishiJimusyo.Name = "radioButtonNoZeirishiJimusyo";
            this.radioButtonNoZeirishiJimusyo.Size = new System.Drawing.Size(92, 24);
            this.radioButtonNoZeirishiJimusyo.TabIndex = 4;
            this.radioButtonNoZeirishiJimusyo.Text = "印刷しない";
            this.radioButtonNoZeirishiJimusyo.UseVisualStyleBackColor = true;
            // 
            // radioButtonZeirishiJimusyo
            // 
            this.radioButtonZeirishiJimusyo.AutoSize = true;
            this.radioButtonZeirishiJimusyo.Checked = true;
            this.radioButtonZeirishiJimusyo.Location = new System.Drawing.Point(12, 28);
            this.radioButtonZeirishiJimusyo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButtonZeirishiJimusyo.Name = "radioButtonZeirishiJimusyo";
            this.radioButtonZeirishiJimusyo.Size = new System.Drawing.Size(79, 24);
            this.radioButtonZeirishiJimusyo.TabIndex = 3;
            this.radioButtonZeirishiJimusyo.TabStop = true;
            this.radioButtonZeirishiJimusyo.Text = "印刷する";
            this.radioButtonZeirishiJimusyo.UseVisualStyleBackColor = true;
            // 
            // radioButtonZNoPrint
            // 
            this.radioButtonZNoPrint.AutoSize = true;
            this.radioButtonZNoPrint.Location = new System.Drawing.Point(155, 28);
            this.radioButtonZNoPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButtonZNoPrint.Name = "radioButtonZNoPrint";
            this.radioButtonZNoPrint.Size = new System.Drawing.Size(92, 24);
            this.radioButtonZNoPrint.TabIndex = 4;
            this.radioButtonZNoPrint.Text = "印刷しない";
            this.radioButtonZNoPrint.UseVisualStyleBackColor = true;
            // 
            // radioButtonZPrint
            // 
            this.radioButtonZPrint.AutoSize = true;
            this.radioButtonZPrint.Checked = true;
            this.radioButtonZPrint.Location = new System.Drawing.Point(12, 28);
            this.radioButtonZPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButtonZPrint.Name = "radioButtonZPrint";
            this.radioButtonZPrint.Size = new System.Drawing.Size(79, 24);
            this.radioButtonZPrint.TabIndex = 3;
            this.radioButtonZPrint.TabStop = true;
            this.radioButtonZPrint.Text = "印刷する";
            this.radioButtonZPrint.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ultraGroupBox4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 218);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(608, 65);
            this.panel4.TabIndex = 3;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.radioButtonZNoPrint);
            this.ultraGroupBox4.Controls.Add(this.radioButtonZPrint);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(608, 65);
            this.ultraGroupBox4.TabIndex = 4;
            this.ultraGroupBox4.Text = "税理士氏名の印字";
            this.ultraGroupBox4.UseAppStyling = false;
            // 
            // PrintOCRDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(784, 542);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(770, 580);
            this.Name = "PrintOCRDialog";
            this.Text = "OCR印刷";
            this.Load += new System.EventHandler(this.PrintOCRDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintOCRDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).EndInit();
            this.groupBoxFormID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox groupBoxFormID;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
        private System.Windows.Forms.CheckBox checkBoxNenbun;
        private System.Windows.Forms.RadioButton radioButtonExcept;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.RadioButton radioButtonNoZeirishiJimusyo;
        private System.Windows.Forms.RadioButton radioButtonZeirishiJimusyo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.RadioButton radioButtonZNoPrint;
        private System.Windows.Forms.RadioButton radioButtonZPrint;
    }
}
