namespace Hand.Fendevio.Hotei27
{
	partial class PrintAtenaDialog
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.ultraGroupBoxLR = new Infragistics.Win.Misc.UltraGroupBox();
			this.EditRight = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
			this.EditLeft = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
			this.labelRight = new System.Windows.Forms.Label();
			this.radioButtonRight = new System.Windows.Forms.RadioButton();
			this.labelLeft = new System.Windows.Forms.Label();
			this.radioButtonLeft = new System.Windows.Forms.RadioButton();
			this.ultraGroupBoxTB = new Infragistics.Win.Misc.UltraGroupBox();
			this.EditBottom = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
			this.EditTop = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
			this.labelBottom = new System.Windows.Forms.Label();
			this.radioButtonBottom = new System.Windows.Forms.RadioButton();
			this.labelTop = new System.Windows.Forms.Label();
			this.radioButtonTop = new System.Windows.Forms.RadioButton();
			this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.radioButtonAssen = new System.Windows.Forms.RadioButton();
			this.buttonRangeAssen = new Infragistics.Win.Misc.UltraButton();
			this.radioButtonYuzuriuke = new System.Windows.Forms.RadioButton();
			this.buttonRangeYuzuriuke = new Infragistics.Win.Misc.UltraButton();
			this.radioButtonSiyou = new System.Windows.Forms.RadioButton();
			this.buttonRangeSiyou = new Infragistics.Win.Misc.UltraButton();
			this.radioButtonHousyu = new System.Windows.Forms.RadioButton();
			this.buttonRangeHousyu = new Infragistics.Win.Misc.UltraButton();
			this.radioButtonShi = new System.Windows.Forms.RadioButton();
			this.buttonRangeShi = new Infragistics.Win.Misc.UltraButton();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.radioButtonSama = new System.Windows.Forms.RadioButton();
			this.radioButtonTono = new System.Windows.Forms.RadioButton();
			this.radioButtonOntyu = new System.Windows.Forms.RadioButton();
			this.radioButtonNashi = new System.Windows.Forms.RadioButton();
			this.panel7 = new System.Windows.Forms.Panel();
			this.ultraGroupBoxLabelPrint = new Infragistics.Win.Misc.UltraGroupBox();
			this.handNumericEditorMime = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
			this.radioButton24men = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.radioButton12men = new System.Windows.Forms.RadioButton();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.radioButtonLabel = new System.Windows.Forms.RadioButton();
			this.radioButtonHuutou = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
			this.tabPrint.SuspendLayout();
			this.tabPagePrint.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
			this.panelPrinter.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLR)).BeginInit();
			this.ultraGroupBoxLR.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EditRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EditLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTB)).BeginInit();
			this.ultraGroupBoxTB.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EditBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EditTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
			this.ultraGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLabelPrint)).BeginInit();
			this.ultraGroupBoxLabelPrint.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.handNumericEditorMime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPrint
			// 
			this.tabPrint.InterRowSpacing = new Infragistics.Win.DefaultableInteger(-20);
			this.tabPrint.InterTabSpacing = new Infragistics.Win.DefaultableInteger(0);
			this.tabPrint.Margin = new System.Windows.Forms.Padding(0);
			this.tabPrint.MaxVisibleTabRows = 1;
			this.tabPrint.Size = new System.Drawing.Size(684, 482);
			this.tabPrint.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.Default;
			this.tabPrint.TabPadding = new System.Drawing.Size(0, -20);
			this.tabPrint.TabPageMargins.Bottom = 0;
			this.tabPrint.TabPageMargins.Left = 0;
			this.tabPrint.TabPageMargins.Right = 0;
			this.tabPrint.TabPageMargins.Top = 0;
			// 
			// tabPagePrint
			// 
			this.tabPagePrint.Location = new System.Drawing.Point(1, 1);
			this.tabPagePrint.Size = new System.Drawing.Size(682, 480);
			// 
			// buttonPrintOut
			// 
			this.buttonPrintOut.Location = new System.Drawing.Point(536, 12);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.ultraGroupBox1);
			this.panel3.Controls.Add(this.ultraGroupBox4);
			this.panel3.Controls.Add(this.panel7);
			this.panel3.Controls.Add(this.ultraGroupBox3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(2, 160);
			this.panel3.Size = new System.Drawing.Size(678, 310);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(651, 12);
			// 
			// buttonAllSelect
			// 
			this.buttonAllSelect.Location = new System.Drawing.Point(421, 12);
			ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
			ultraToolTipInfo1.ToolTipTitle = "全選択";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
			// 
			// buttonHelp
			// 
			ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
			ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
			// 
			// groupBoxCopies
			// 
			this.groupBoxCopies.Location = new System.Drawing.Point(525, 0);
			this.groupBoxCopies.Size = new System.Drawing.Size(153, 154);
			this.groupBoxCopies.Visible = false;
			// 
			// HeaderFooter
			// 
			this.HeaderFooter.Size = new System.Drawing.Size(682, 480);
			// 
			// buttonHikaeSelect
			// 
			this.buttonHikaeSelect.Location = new System.Drawing.Point(-1169, 10);
			ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
			ultraToolTipInfo3.ToolTipTitle = "控用選択";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
			// 
			// buttonTeishutsuSelect
			// 
			this.buttonTeishutsuSelect.Location = new System.Drawing.Point(306, 12);
			ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
			ultraToolTipInfo4.ToolTipTitle = "提出用選択";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
			// 
			// panelPrinter
			// 
			this.panelPrinter.Size = new System.Drawing.Size(519, 43);
			// 
			// panel2
			// 
			this.panel2.Size = new System.Drawing.Size(678, 158);
			// 
			// comboBoxPrinters
			// 
			this.comboBoxPrinters.Size = new System.Drawing.Size(325, 28);
			ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
			ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
			// 
			// buttonAdjust
			// 
			this.buttonAdjust.Size = new System.Drawing.Size(396, 30);
			ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
			ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
			// 
			// ultraGroupBoxLR
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBoxLR.Appearance = appearance1;
			this.ultraGroupBoxLR.Controls.Add(this.EditRight);
			this.ultraGroupBoxLR.Controls.Add(this.EditLeft);
			this.ultraGroupBoxLR.Controls.Add(this.labelRight);
			this.ultraGroupBoxLR.Controls.Add(this.radioButtonRight);
			this.ultraGroupBoxLR.Controls.Add(this.labelLeft);
			this.ultraGroupBoxLR.Controls.Add(this.radioButtonLeft);
			this.ultraGroupBoxLR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBoxLR.Location = new System.Drawing.Point(440, 0);
			this.ultraGroupBoxLR.Margin = new System.Windows.Forms.Padding(2);
			this.ultraGroupBoxLR.Name = "ultraGroupBoxLR";
			this.ultraGroupBoxLR.Size = new System.Drawing.Size(238, 94);
			this.ultraGroupBoxLR.TabIndex = 2;
			this.ultraGroupBoxLR.Text = "左右位置調整";
			this.ultraGroupBoxLR.UseAppStyling = false;
			// 
			// EditRight
			// 
			this.EditRight.AlwaysInEditMode = true;
			this.EditRight.Enabled = false;
			this.EditRight.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EditRight.Location = new System.Drawing.Point(112, 58);
			this.EditRight.Margin = new System.Windows.Forms.Padding(4);
			this.EditRight.MaskInput = "{double:3.1}";
			this.EditRight.MaxValue = 150;
			this.EditRight.MinValue = 0;
			this.EditRight.Name = "EditRight";
			this.EditRight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.EditRight.PromptChar = ' ';
			this.EditRight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.EditRight.Size = new System.Drawing.Size(76, 29);
			this.EditRight.TabIndex = 4;
			this.EditRight.UseAppStyling = false;
			// 
			// EditLeft
			// 
			this.EditLeft.AlwaysInEditMode = true;
			this.EditLeft.Enabled = false;
			this.EditLeft.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EditLeft.Location = new System.Drawing.Point(112, 24);
			this.EditLeft.Margin = new System.Windows.Forms.Padding(4);
			this.EditLeft.MaskInput = "{double:3.1}";
			this.EditLeft.MaxValue = 150;
			this.EditLeft.MinValue = 0;
			this.EditLeft.Name = "EditLeft";
			this.EditLeft.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.EditLeft.PromptChar = ' ';
			this.EditLeft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.EditLeft.Size = new System.Drawing.Size(76, 29);
			this.EditLeft.TabIndex = 1;
			this.EditLeft.UseAppStyling = false;
			// 
			// labelRight
			// 
			this.labelRight.AutoSize = true;
			this.labelRight.Enabled = false;
			this.labelRight.Location = new System.Drawing.Point(197, 62);
			this.labelRight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelRight.Name = "labelRight";
			this.labelRight.Size = new System.Drawing.Size(33, 20);
			this.labelRight.TabIndex = 5;
			this.labelRight.Text = "mm";
			// 
			// radioButtonRight
			// 
			this.radioButtonRight.AutoSize = true;
			this.radioButtonRight.Location = new System.Drawing.Point(33, 60);
			this.radioButtonRight.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonRight.Name = "radioButtonRight";
			this.radioButtonRight.Size = new System.Drawing.Size(53, 24);
			this.radioButtonRight.TabIndex = 3;
			this.radioButtonRight.TabStop = true;
			this.radioButtonRight.Text = "右へ";
			this.radioButtonRight.UseVisualStyleBackColor = true;
			this.radioButtonRight.CheckedChanged += new System.EventHandler(this.radioButtonRight_CheckedChanged);
			this.radioButtonRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonTop_KeyDown);
			// 
			// labelLeft
			// 
			this.labelLeft.AutoSize = true;
			this.labelLeft.Enabled = false;
			this.labelLeft.Location = new System.Drawing.Point(197, 28);
			this.labelLeft.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelLeft.Name = "labelLeft";
			this.labelLeft.Size = new System.Drawing.Size(33, 20);
			this.labelLeft.TabIndex = 2;
			this.labelLeft.Text = "mm";
			// 
			// radioButtonLeft
			// 
			this.radioButtonLeft.AutoSize = true;
			this.radioButtonLeft.Location = new System.Drawing.Point(33, 26);
			this.radioButtonLeft.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonLeft.Name = "radioButtonLeft";
			this.radioButtonLeft.Size = new System.Drawing.Size(53, 24);
			this.radioButtonLeft.TabIndex = 0;
			this.radioButtonLeft.TabStop = true;
			this.radioButtonLeft.Text = "左へ";
			this.radioButtonLeft.UseVisualStyleBackColor = true;
			this.radioButtonLeft.CheckedChanged += new System.EventHandler(this.radioButtonLeft_CheckedChanged);
			this.radioButtonLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonTop_KeyDown);
			// 
			// ultraGroupBoxTB
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBoxTB.Appearance = appearance2;
			this.ultraGroupBoxTB.Controls.Add(this.EditBottom);
			this.ultraGroupBoxTB.Controls.Add(this.EditTop);
			this.ultraGroupBoxTB.Controls.Add(this.labelBottom);
			this.ultraGroupBoxTB.Controls.Add(this.radioButtonBottom);
			this.ultraGroupBoxTB.Controls.Add(this.labelTop);
			this.ultraGroupBoxTB.Controls.Add(this.radioButtonTop);
			this.ultraGroupBoxTB.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraGroupBoxTB.Location = new System.Drawing.Point(202, 0);
			this.ultraGroupBoxTB.Margin = new System.Windows.Forms.Padding(2);
			this.ultraGroupBoxTB.Name = "ultraGroupBoxTB";
			this.ultraGroupBoxTB.Size = new System.Drawing.Size(238, 94);
			this.ultraGroupBoxTB.TabIndex = 1;
			this.ultraGroupBoxTB.Text = "上下位置調整";
			this.ultraGroupBoxTB.UseAppStyling = false;
			// 
			// EditBottom
			// 
			this.EditBottom.AlwaysInEditMode = true;
			this.EditBottom.Enabled = false;
			this.EditBottom.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EditBottom.Location = new System.Drawing.Point(112, 58);
			this.EditBottom.Margin = new System.Windows.Forms.Padding(4);
			this.EditBottom.MaskInput = "{double:3.1}";
			this.EditBottom.MaxValue = 150;
			this.EditBottom.MinValue = 0;
			this.EditBottom.Name = "EditBottom";
			this.EditBottom.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.EditBottom.PromptChar = ' ';
			this.EditBottom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.EditBottom.Size = new System.Drawing.Size(76, 29);
			this.EditBottom.TabIndex = 4;
			this.EditBottom.UseAppStyling = false;
			// 
			// EditTop
			// 
			this.EditTop.AlwaysInEditMode = true;
			this.EditTop.Enabled = false;
			this.EditTop.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EditTop.Location = new System.Drawing.Point(112, 24);
			this.EditTop.Margin = new System.Windows.Forms.Padding(4);
			this.EditTop.MaskInput = "{double:3.1}";
			this.EditTop.MaxValue = 150;
			this.EditTop.MinValue = 0;
			this.EditTop.Name = "EditTop";
			this.EditTop.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.EditTop.PromptChar = ' ';
			this.EditTop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.EditTop.Size = new System.Drawing.Size(76, 29);
			this.EditTop.TabIndex = 1;
			this.EditTop.UseAppStyling = false;
			// 
			// labelBottom
			// 
			this.labelBottom.AutoSize = true;
			this.labelBottom.Enabled = false;
			this.labelBottom.Location = new System.Drawing.Point(196, 62);
			this.labelBottom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelBottom.Name = "labelBottom";
			this.labelBottom.Size = new System.Drawing.Size(33, 20);
			this.labelBottom.TabIndex = 5;
			this.labelBottom.Text = "mm";
			// 
			// radioButtonBottom
			// 
			this.radioButtonBottom.AutoSize = true;
			this.radioButtonBottom.Location = new System.Drawing.Point(33, 60);
			this.radioButtonBottom.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBottom.Name = "radioButtonBottom";
			this.radioButtonBottom.Size = new System.Drawing.Size(53, 24);
			this.radioButtonBottom.TabIndex = 3;
			this.radioButtonBottom.TabStop = true;
			this.radioButtonBottom.Text = "下へ";
			this.radioButtonBottom.UseVisualStyleBackColor = true;
			this.radioButtonBottom.CheckedChanged += new System.EventHandler(this.radioButtonBottom_CheckedChanged);
			this.radioButtonBottom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonTop_KeyDown);
			// 
			// labelTop
			// 
			this.labelTop.AutoSize = true;
			this.labelTop.Enabled = false;
			this.labelTop.Location = new System.Drawing.Point(196, 28);
			this.labelTop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTop.Name = "labelTop";
			this.labelTop.Size = new System.Drawing.Size(33, 20);
			this.labelTop.TabIndex = 2;
			this.labelTop.Text = "mm";
			// 
			// radioButtonTop
			// 
			this.radioButtonTop.AutoSize = true;
			this.radioButtonTop.Location = new System.Drawing.Point(33, 26);
			this.radioButtonTop.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonTop.Name = "radioButtonTop";
			this.radioButtonTop.Size = new System.Drawing.Size(53, 24);
			this.radioButtonTop.TabIndex = 0;
			this.radioButtonTop.TabStop = true;
			this.radioButtonTop.Text = "上へ";
			this.radioButtonTop.UseVisualStyleBackColor = true;
			this.radioButtonTop.CheckedChanged += new System.EventHandler(this.radioButtonTop_CheckedChanged);
			this.radioButtonTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonTop_KeyDown);
			// 
			// ultraGroupBox4
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox4.Appearance = appearance3;
			this.ultraGroupBox4.Controls.Add(this.radioButtonAssen);
			this.ultraGroupBox4.Controls.Add(this.buttonRangeAssen);
			this.ultraGroupBox4.Controls.Add(this.radioButtonYuzuriuke);
			this.ultraGroupBox4.Controls.Add(this.buttonRangeYuzuriuke);
			this.ultraGroupBox4.Controls.Add(this.radioButtonSiyou);
			this.ultraGroupBox4.Controls.Add(this.buttonRangeSiyou);
			this.ultraGroupBox4.Controls.Add(this.radioButtonHousyu);
			this.ultraGroupBox4.Controls.Add(this.buttonRangeHousyu);
			this.ultraGroupBox4.Controls.Add(this.radioButtonShi);
			this.ultraGroupBox4.Controls.Add(this.buttonRangeShi);
			this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox4.Location = new System.Drawing.Point(0, 140);
			this.ultraGroupBox4.Name = "ultraGroupBox4";
			this.ultraGroupBox4.Size = new System.Drawing.Size(678, 119);
			this.ultraGroupBox4.TabIndex = 2;
			this.ultraGroupBox4.Text = "印刷対象";
			this.ultraGroupBox4.UseAppStyling = false;
			// 
			// radioButtonAssen
			// 
			this.radioButtonAssen.AutoSize = true;
			this.radioButtonAssen.Location = new System.Drawing.Point(33, 87);
			this.radioButtonAssen.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonAssen.Name = "radioButtonAssen";
			this.radioButtonAssen.Size = new System.Drawing.Size(183, 24);
			this.radioButtonAssen.TabIndex = 8;
			this.radioButtonAssen.Text = "不動産等のあっせん手数料";
			this.radioButtonAssen.UseVisualStyleBackColor = true;
			this.radioButtonAssen.CheckedChanged += new System.EventHandler(this.radioButtonAssen_CheckedChanged);
			// 
			// buttonRangeAssen
			// 
			this.buttonRangeAssen.Enabled = false;
			this.buttonRangeAssen.Location = new System.Drawing.Point(230, 84);
			this.buttonRangeAssen.Margin = new System.Windows.Forms.Padding(0);
			this.buttonRangeAssen.Name = "buttonRangeAssen";
			this.buttonRangeAssen.Size = new System.Drawing.Size(105, 30);
			this.buttonRangeAssen.TabIndex = 9;
			this.buttonRangeAssen.Tag = "不動産等のあっせん手数料";
			this.buttonRangeAssen.Text = "範囲指定(&S)...";
			this.buttonRangeAssen.Click += new System.EventHandler(this.buttonRange_Click);
			// 
			// radioButtonYuzuriuke
			// 
			this.radioButtonYuzuriuke.AutoSize = true;
			this.radioButtonYuzuriuke.Location = new System.Drawing.Point(364, 54);
			this.radioButtonYuzuriuke.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonYuzuriuke.Name = "radioButtonYuzuriuke";
			this.radioButtonYuzuriuke.Size = new System.Drawing.Size(157, 24);
			this.radioButtonYuzuriuke.TabIndex = 6;
			this.radioButtonYuzuriuke.Text = "不動産等の譲受け対価";
			this.radioButtonYuzuriuke.UseVisualStyleBackColor = true;
			this.radioButtonYuzuriuke.CheckedChanged += new System.EventHandler(this.radioButtonYuzuriuke_CheckedChanged);
			// 
			// buttonRangeYuzuriuke
			// 
			this.buttonRangeYuzuriuke.Enabled = false;
			this.buttonRangeYuzuriuke.Location = new System.Drawing.Point(537, 51);
			this.buttonRangeYuzuriuke.Margin = new System.Windows.Forms.Padding(0);
			this.buttonRangeYuzuriuke.Name = "buttonRangeYuzuriuke";
			this.buttonRangeYuzuriuke.Size = new System.Drawing.Size(105, 30);
			this.buttonRangeYuzuriuke.TabIndex = 7;
			this.buttonRangeYuzuriuke.Tag = "不動産等の譲受け対価";
			this.buttonRangeYuzuriuke.Text = "範囲指定(&S)...";
			this.buttonRangeYuzuriuke.Click += new System.EventHandler(this.buttonRange_Click);
			// 
			// radioButtonSiyou
			// 
			this.radioButtonSiyou.AutoSize = true;
			this.radioButtonSiyou.Location = new System.Drawing.Point(33, 54);
			this.radioButtonSiyou.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonSiyou.Name = "radioButtonSiyou";
			this.radioButtonSiyou.Size = new System.Drawing.Size(131, 24);
			this.radioButtonSiyou.TabIndex = 4;
			this.radioButtonSiyou.Text = "不動産の使用料等";
			this.radioButtonSiyou.UseVisualStyleBackColor = true;
			this.radioButtonSiyou.CheckedChanged += new System.EventHandler(this.radioButtonSiyou_CheckedChanged);
			// 
			// buttonRangeSiyou
			// 
			this.buttonRangeSiyou.Enabled = false;
			this.buttonRangeSiyou.Location = new System.Drawing.Point(230, 51);
			this.buttonRangeSiyou.Margin = new System.Windows.Forms.Padding(0);
			this.buttonRangeSiyou.Name = "buttonRangeSiyou";
			this.buttonRangeSiyou.Size = new System.Drawing.Size(105, 30);
			this.buttonRangeSiyou.TabIndex = 5;
			this.buttonRangeSiyou.Tag = "不動産の使用料等";
			this.buttonRangeSiyou.Text = "範囲指定(&S)...";
			this.buttonRangeSiyou.Click += new System.EventHandler(this.buttonRange_Click);
			// 
			// radioButtonHousyu
			// 
			this.radioButtonHousyu.AutoSize = true;
			this.radioButtonHousyu.Location = new System.Drawing.Point(364, 22);
			this.radioButtonHousyu.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonHousyu.Name = "radioButtonHousyu";
			this.radioButtonHousyu.Size = new System.Drawing.Size(92, 24);
			this.radioButtonHousyu.TabIndex = 2;
			this.radioButtonHousyu.Text = "報酬・料金";
			this.radioButtonHousyu.UseVisualStyleBackColor = true;
			this.radioButtonHousyu.CheckedChanged += new System.EventHandler(this.radioButtonHousyu_CheckedChanged);
			this.radioButtonHousyu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonTop_KeyDown);
			// 
			// buttonRangeHousyu
			// 
			this.buttonRangeHousyu.Enabled = false;
			this.buttonRangeHousyu.Location = new System.Drawing.Point(537, 18);
			this.buttonRangeHousyu.Margin = new System.Windows.Forms.Padding(0);
			this.buttonRangeHousyu.Name = "buttonRangeHousyu";
			this.buttonRangeHousyu.Size = new System.Drawing.Size(105, 30);
			this.buttonRangeHousyu.TabIndex = 3;
			this.buttonRangeHousyu.Tag = "報酬・料金";
			this.buttonRangeHousyu.Text = "範囲指定(&S)...";
			this.buttonRangeHousyu.Click += new System.EventHandler(this.buttonRange_Click);
			// 
			// radioButtonShi
			// 
			this.radioButtonShi.AutoSize = true;
			this.radioButtonShi.Checked = true;
			this.radioButtonShi.Location = new System.Drawing.Point(33, 22);
			this.radioButtonShi.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonShi.Name = "radioButtonShi";
			this.radioButtonShi.Size = new System.Drawing.Size(66, 24);
			this.radioButtonShi.TabIndex = 0;
			this.radioButtonShi.TabStop = true;
			this.radioButtonShi.Text = "市町村";
			this.radioButtonShi.UseVisualStyleBackColor = true;
			this.radioButtonShi.CheckedChanged += new System.EventHandler(this.radioButtonShi_CheckedChanged);
			this.radioButtonShi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonTop_KeyDown);
			// 
			// buttonRangeShi
			// 
			this.buttonRangeShi.Location = new System.Drawing.Point(230, 18);
			this.buttonRangeShi.Margin = new System.Windows.Forms.Padding(0);
			this.buttonRangeShi.Name = "buttonRangeShi";
			this.buttonRangeShi.Size = new System.Drawing.Size(105, 30);
			this.buttonRangeShi.TabIndex = 1;
			this.buttonRangeShi.Tag = "市町村";
			this.buttonRangeShi.Text = "範囲指定(&S)...";
			this.buttonRangeShi.Click += new System.EventHandler(this.buttonRange_Click);
			// 
			// ultraGroupBox1
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox1.Appearance = appearance4;
			this.ultraGroupBox1.Controls.Add(this.radioButtonSama);
			this.ultraGroupBox1.Controls.Add(this.radioButtonTono);
			this.ultraGroupBox1.Controls.Add(this.radioButtonOntyu);
			this.ultraGroupBox1.Controls.Add(this.radioButtonNashi);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 259);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(678, 46);
			this.ultraGroupBox1.TabIndex = 3;
			this.ultraGroupBox1.Text = "敬称";
			this.ultraGroupBox1.UseAppStyling = false;
			// 
			// radioButtonSama
			// 
			this.radioButtonSama.AutoSize = true;
			this.radioButtonSama.Location = new System.Drawing.Point(321, 20);
			this.radioButtonSama.Name = "radioButtonSama";
			this.radioButtonSama.Size = new System.Drawing.Size(40, 24);
			this.radioButtonSama.TabIndex = 3;
			this.radioButtonSama.Text = "様";
			this.radioButtonSama.UseVisualStyleBackColor = true;
			this.radioButtonSama.CheckedChanged += new System.EventHandler(this.radioButtonSama_CheckedChanged);
			// 
			// radioButtonTono
			// 
			this.radioButtonTono.AutoSize = true;
			this.radioButtonTono.Location = new System.Drawing.Point(223, 20);
			this.radioButtonTono.Name = "radioButtonTono";
			this.radioButtonTono.Size = new System.Drawing.Size(40, 24);
			this.radioButtonTono.TabIndex = 2;
			this.radioButtonTono.Text = "殿";
			this.radioButtonTono.UseVisualStyleBackColor = true;
			this.radioButtonTono.CheckedChanged += new System.EventHandler(this.radioButtonTono_CheckedChanged);
			// 
			// radioButtonOntyu
			// 
			this.radioButtonOntyu.AutoSize = true;
			this.radioButtonOntyu.Location = new System.Drawing.Point(127, 20);
			this.radioButtonOntyu.Name = "radioButtonOntyu";
			this.radioButtonOntyu.Size = new System.Drawing.Size(53, 24);
			this.radioButtonOntyu.TabIndex = 1;
			this.radioButtonOntyu.Text = "御中";
			this.radioButtonOntyu.UseVisualStyleBackColor = true;
			this.radioButtonOntyu.CheckedChanged += new System.EventHandler(this.radioButtonOntyu_CheckedChanged);
			// 
			// radioButtonNashi
			// 
			this.radioButtonNashi.AutoSize = true;
			this.radioButtonNashi.Checked = true;
			this.radioButtonNashi.Location = new System.Drawing.Point(33, 20);
			this.radioButtonNashi.Name = "radioButtonNashi";
			this.radioButtonNashi.Size = new System.Drawing.Size(53, 24);
			this.radioButtonNashi.TabIndex = 0;
			this.radioButtonNashi.TabStop = true;
			this.radioButtonNashi.Text = "無し";
			this.radioButtonNashi.UseVisualStyleBackColor = true;
			this.radioButtonNashi.CheckedChanged += new System.EventHandler(this.radioButtonNashi_CheckedChanged);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.ultraGroupBoxLR);
			this.panel7.Controls.Add(this.ultraGroupBoxTB);
			this.panel7.Controls.Add(this.ultraGroupBoxLabelPrint);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Location = new System.Drawing.Point(0, 46);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(678, 94);
			this.panel7.TabIndex = 6;
			// 
			// ultraGroupBoxLabelPrint
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBoxLabelPrint.Appearance = appearance5;
			this.ultraGroupBoxLabelPrint.Controls.Add(this.handNumericEditorMime);
			this.ultraGroupBoxLabelPrint.Controls.Add(this.radioButton24men);
			this.ultraGroupBoxLabelPrint.Controls.Add(this.label2);
			this.ultraGroupBoxLabelPrint.Controls.Add(this.radioButton12men);
			this.ultraGroupBoxLabelPrint.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraGroupBoxLabelPrint.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBoxLabelPrint.Margin = new System.Windows.Forms.Padding(2);
			this.ultraGroupBoxLabelPrint.Name = "ultraGroupBoxLabelPrint";
			this.ultraGroupBoxLabelPrint.Size = new System.Drawing.Size(202, 94);
			this.ultraGroupBoxLabelPrint.TabIndex = 0;
			this.ultraGroupBoxLabelPrint.Text = "ラベル印刷";
			this.ultraGroupBoxLabelPrint.UseAppStyling = false;
			// 
			// handNumericEditorMime
			// 
			this.handNumericEditorMime.AlwaysInEditMode = true;
			this.handNumericEditorMime.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.handNumericEditorMime.Location = new System.Drawing.Point(33, 55);
			this.handNumericEditorMime.Margin = new System.Windows.Forms.Padding(4);
			this.handNumericEditorMime.MaskInput = "nnnn";
			this.handNumericEditorMime.MaxValue = 12;
			this.handNumericEditorMime.MinValue = 1D;
			this.handNumericEditorMime.Name = "handNumericEditorMime";
			this.handNumericEditorMime.PromptChar = ' ';
			this.handNumericEditorMime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.handNumericEditorMime.Size = new System.Drawing.Size(56, 29);
			this.handNumericEditorMime.TabIndex = 2;
			this.handNumericEditorMime.UseAppStyling = false;
			this.handNumericEditorMime.Value = 1;
			// 
			// radioButton24men
			// 
			this.radioButton24men.AutoSize = true;
			this.radioButton24men.Location = new System.Drawing.Point(111, 26);
			this.radioButton24men.Margin = new System.Windows.Forms.Padding(4);
			this.radioButton24men.Name = "radioButton24men";
			this.radioButton24men.Size = new System.Drawing.Size(56, 24);
			this.radioButton24men.TabIndex = 1;
			this.radioButton24men.Text = "24面";
			this.radioButton24men.UseVisualStyleBackColor = true;
			this.radioButton24men.CheckedChanged += new System.EventHandler(this.radioButton24men_CheckedChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(97, 60);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(74, 20);
			this.label2.TabIndex = 3;
			this.label2.Text = "面から印刷";
			// 
			// radioButton12men
			// 
			this.radioButton12men.AutoSize = true;
			this.radioButton12men.Checked = true;
			this.radioButton12men.Location = new System.Drawing.Point(33, 26);
			this.radioButton12men.Margin = new System.Windows.Forms.Padding(4);
			this.radioButton12men.Name = "radioButton12men";
			this.radioButton12men.Size = new System.Drawing.Size(56, 24);
			this.radioButton12men.TabIndex = 0;
			this.radioButton12men.TabStop = true;
			this.radioButton12men.Text = "12面";
			this.radioButton12men.UseVisualStyleBackColor = true;
			this.radioButton12men.CheckedChanged += new System.EventHandler(this.radioButton12men_CheckedChanged);
			// 
			// ultraGroupBox3
			// 
			appearance6.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox3.Appearance = appearance6;
			this.ultraGroupBox3.Controls.Add(this.radioButtonLabel);
			this.ultraGroupBox3.Controls.Add(this.radioButtonHuutou);
			this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new System.Drawing.Size(678, 46);
			this.ultraGroupBox3.TabIndex = 1;
			this.ultraGroupBox3.Text = "印刷用紙";
			this.ultraGroupBox3.UseAppStyling = false;
			// 
			// radioButtonLabel
			// 
			this.radioButtonLabel.AutoSize = true;
			this.radioButtonLabel.Location = new System.Drawing.Point(127, 20);
			this.radioButtonLabel.Name = "radioButtonLabel";
			this.radioButtonLabel.Size = new System.Drawing.Size(92, 24);
			this.radioButtonLabel.TabIndex = 1;
			this.radioButtonLabel.Text = "ラベル用紙";
			this.radioButtonLabel.UseVisualStyleBackColor = true;
			this.radioButtonLabel.CheckedChanged += new System.EventHandler(this.radioButtonLabel_CheckedChanged);
			// 
			// radioButtonHuutou
			// 
			this.radioButtonHuutou.AutoSize = true;
			this.radioButtonHuutou.Checked = true;
			this.radioButtonHuutou.Location = new System.Drawing.Point(33, 20);
			this.radioButtonHuutou.Name = "radioButtonHuutou";
			this.radioButtonHuutou.Size = new System.Drawing.Size(53, 24);
			this.radioButtonHuutou.TabIndex = 0;
			this.radioButtonHuutou.TabStop = true;
			this.radioButtonHuutou.Text = "封筒";
			this.radioButtonHuutou.UseVisualStyleBackColor = true;
			this.radioButtonHuutou.CheckedChanged += new System.EventHandler(this.radioButtonHuutou_CheckedChanged);
			// 
			// PrintAtenaDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(684, 532);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.MinimumSize = new System.Drawing.Size(700, 570);
			this.Name = "PrintAtenaDialog";
			this.Text = "あて名印刷";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintAtenaDialog_FormClosing);
			this.Load += new System.EventHandler(this.PrintAtenaDialog_Load);
			this.Shown += new System.EventHandler(this.PrintAtenaDialog_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintAtenaDialog_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
			this.tabPrint.ResumeLayout(false);
			this.tabPagePrint.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
			this.panelPrinter.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLR)).EndInit();
			this.ultraGroupBoxLR.ResumeLayout(false);
			this.ultraGroupBoxLR.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EditRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EditLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTB)).EndInit();
			this.ultraGroupBoxTB.ResumeLayout(false);
			this.ultraGroupBoxTB.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EditBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EditTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
			this.ultraGroupBox4.ResumeLayout(false);
			this.ultraGroupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			this.panel7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLabelPrint)).EndInit();
			this.ultraGroupBoxLabelPrint.ResumeLayout(false);
			this.ultraGroupBoxLabelPrint.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.handNumericEditorMime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraGroupBox3.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLR;
		private System.Windows.Forms.Label labelRight;
		private System.Windows.Forms.RadioButton radioButtonRight;
		private System.Windows.Forms.Label labelLeft;
		private System.Windows.Forms.RadioButton radioButtonLeft;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTB;
		private System.Windows.Forms.Label labelBottom;
		private System.Windows.Forms.RadioButton radioButtonBottom;
		private System.Windows.Forms.Label labelTop;
		private System.Windows.Forms.RadioButton radioButtonTop;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private System.Windows.Forms.RadioButton radioButtonHousyu;
		protected Infragistics.Win.Misc.UltraButton buttonRangeHousyu;
		private System.Windows.Forms.RadioButton radioButtonShi;
		protected Infragistics.Win.Misc.UltraButton buttonRangeShi;
		private Hand.Fendevio.Lambda.Print.HandNumericEditor EditRight;
		private Hand.Fendevio.Lambda.Print.HandNumericEditor EditLeft;
		private Hand.Fendevio.Lambda.Print.HandNumericEditor EditBottom;
		private Hand.Fendevio.Lambda.Print.HandNumericEditor EditTop;
		private System.Windows.Forms.RadioButton radioButtonAssen;
		protected Infragistics.Win.Misc.UltraButton buttonRangeAssen;
		private System.Windows.Forms.RadioButton radioButtonYuzuriuke;
		protected Infragistics.Win.Misc.UltraButton buttonRangeYuzuriuke;
		private System.Windows.Forms.RadioButton radioButtonSiyou;
		protected Infragistics.Win.Misc.UltraButton buttonRangeSiyou;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.RadioButton radioButtonSama;
		private System.Windows.Forms.RadioButton radioButtonTono;
		private System.Windows.Forms.RadioButton radioButtonOntyu;
		private System.Windows.Forms.RadioButton radioButtonNashi;
		private System.Windows.Forms.Panel panel7;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLabelPrint;
		private Hand.Fendevio.Lambda.Print.HandNumericEditor handNumericEditorMime;
		private System.Windows.Forms.RadioButton radioButton24men;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton radioButton12men;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private System.Windows.Forms.RadioButton radioButtonLabel;
		private System.Windows.Forms.RadioButton radioButtonHuutou;
	}
}
