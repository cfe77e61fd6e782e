/*
 * Runs a print dialog for OCR printing of one of four form layouts. A radio group picks the layout
 * name ("GHOTEI_2", "GHOTEI_3", "GHOTEI_4" or "GHOTEI"), which PrintHotei.Load turns into pages
 * from DataManager. OnPrintOut stamps each page with flags taken from the target, name and
 * office-name choices, then sends the pages through a HandDocument. Two of those choices are read
 * from DataManager on Load and written back through SetteiSave, which runs both before printing
 * and on Close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;

using Hand.Com.Ja;
using Hand.Icom.ReadOnlyFileIO;
using Hand.Windows.Controls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sql;
using Hand.Fendevio.Input;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Hotei27;


using Hand.Fendevio.DenshiC2;

using System.Data.SqlClient;

namespace Hand.Fendevio.Hotei27
{
    /// <summary>
    /// Extends HandPrintDialogBase, which supplies the print tab, printer selection, tooltip
    /// manager and the override points used below.
    /// </summary>
    public class PrintOCRDialogTeisei : HandPrintDialogBase
    {
        /// <summary>
        /// Container disposed in Dispose; it is null unless something adds components to it.
        /// </summary>
        private IContainer components;
        private UltraGroupBox groupBoxFormID;
        private UltraGroupBox groupBoxTarget;
        private CheckBox checkBoxNenbun;
        private RadioButton radioButtonExcept;
        private RadioButton radioButtonAll;
        private UltraLabel labelTitle;
        private RadioButton radioOption4;
        private RadioButton radioOption3;
        private RadioButton radioOption2;
        private RadioButton radioOption1;
        private UltraGroupBox ultraGroupBox1;
        private RadioButton radioButtonNoZeirishiJimusyo;
        private RadioButton radioButtonZeirishiJimusyo;
        private Panel panel4;
        private UltraGroupBox ultraGroupBox4;
        private RadioButton radioButtonZNoPrint;
        private RadioButton radioButtonZPrint;
        private Panel panel1;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintOCRDialogTeisei()
        {
            InitializeComponent();


            // The form's PrintMode is set here, but OnPrintOut and OnGetTestDocument also set the
            // same mode on each HandDocument they create.
            this.PrintMode = PrintMode.ChousyoPrintOCR;

            // 調書作成のところを非表示にします
            this.tabPrint.Tabs[(int)TPAGE.HEAD_AND_FOOTER].Visible = false;
        }
        #endregion

        #region 画面サイズを設定します
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // Minimum size is set before the current size, so the 800x580 request is not pulled
            // below 770x580.
            Hand.Fendevio.Lambda.Utility.FormMinimumSizeChange(this, new Size(770, 580));
            Hand.Fendevio.Lambda.Utility.FormSizeChange(this, new Size(800,580));
        }
        #endregion

        #region 印刷時の注意メッセージを出力するか
        /// <summary>
        /// 印刷時の注意メッセージを出力するか
        /// </summary>
        /// <returns></returns>
        protected override bool MessageShowCautionPrint()
        {
            // The dialog asks the caller only when a main form exists and its pre-print check
            // returns true. Otherwise printing proceeds without a question.
            if (formMainBase != null && formMainBase.MessageShowCautionPrePrint())
            {
                // Two result codes and the empty string continue printing; any other result stops
                // it.
                switch (formMainBase.MessageShowCautionPrint("GHOTEI"))
                {
                    case "M160Yes":
                    case "M168Yes":
                    case "":
                        return true;
                    default:
                        return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 印刷動作時の処理
        /// </summary>
        /// <returns></returns>
        protected override int OnPrintOut()
        {

            // 設定値を保存
            this.SetteiSave();

            // 印刷を管理するクラス
            HandDocument oDoc = new HandDocument();
            oDoc.PrintMode = PrintMode.ChousyoPrintOCR;

            // Each radio button maps to one layout, for example radioOption2 loads "GHOTEI_3" and
            // radioOption4 loads "GHOTEI".
            PrintClass oPages = null;
            if (radioOption1.Checked)
            {
                oPages = PrintHotei.Load("GHOTEI_2", this.DataManager, false);
            }
            else if (radioOption2.Checked)
            {
                oPages = PrintHotei.Load("GHOTEI_3", this.DataManager, false);
            }
            else if (radioOption3.Checked)
            {
                oPages = PrintHotei.Load("GHOTEI_4", this.DataManager, false);
            }
            else if (radioOption4.Checked)
            {
                oPages = PrintHotei.Load("GHOTEI", this.DataManager, false);
            }
            // PrintClass内の印刷クラスを印刷管理クラスに設定します
            foreach (DrawClass CurrentPage in oPages.DrawClasses)
            {
                // 上下はそれぞれのシステムにあわせ余白を削除する
                CurrentPage.Margin = new PointF(0, 0);

                // Every page gets the same TargetFlags value whichever layout was chosen.
                CurrentPage.TargetFlags = 8;
                // 税務署印字項目を除く設定
                if (radioButtonExcept.Checked)
                {
                    // IsZeimu is only ever set to true here. When "all" is selected, the page
                    // keeps whatever value Load gave it.
                    CurrentPage.IsZeimu = true;
                }

                // 税理士事務所印字フラグ
                ((COMMONGOKEIH)CurrentPage).IsZeirishiJimushoPrint = radioButtonZeirishiJimusyo.Checked;


                // 年分の印字フラグ
                if (radioButtonExcept.Checked && checkBoxNenbun.Checked)
                {
                    ((COMMONGOKEIH)CurrentPage).IsNenbun = true;
                }

                // Pages are added in the order PrintHotei.Load returned them, which sets the print
                // order.
                oDoc.DrawClassList.Add(CurrentPage);
            }


            // The job name is the loaded document's name plus an OCR-print suffix.
            oDoc.DocumentName = oPages.DocumentName + "（OCR印刷）";
            oDoc.PrinterSettings.PrinterName = this.Printer.PrinterName;
            oDoc.PrinterSettings = this.Printer.PrinterSettings;
            oDoc.PrintableRect = this.Printer.PrintableRect;
            oDoc.Print();

            // Returns -1 when printing was aborted and 0 otherwise.
            return oDoc.IsAbort ? -1 : 0;
        }

        #region テスト印刷
        /// <summary>
        /// テスト印刷
        /// </summary>
        protected override PrintDocument OnGetTestDocument()
        {
            // Builds a preview document that holds only the first page of the chosen layout, with
            // no per-page flags applied.
            HandDocument oDoc = new HandDocument();
            PrintClass oPages = null;
            try
            {
                oDoc.PrintMode = PrintMode.ChousyoPrintOCR;
                oDoc.PrinterSettings.PrinterName = this.Printer.PrinterName;
                oDoc.PrinterSettings = this.Printer.PrinterSettings;
                oDoc.PrintableRect = this.Printer.PrintableRect;
                if (radioOption1.Checked)
                {
                    oPages = PrintHotei.Load("GHOTEI_2", this.DataManager, false);
                }
                else if (radioOption2.Checked)
                {
                    oPages = PrintHotei.Load("GHOTEI_3", this.DataManager, false);
                }
                else if (radioOption3.Checked)
                {
                    oPages = PrintHotei.Load("GHOTEI_4", this.DataManager, false);
                }
                else if (radioOption4.Checked)
                {
                    oPages = PrintHotei.Load("GHOTEI", this.DataManager, false);
                }

                // The chained assignment gives the document and its first page the same name: a
                // test-print prefix followed by labelTitle's text.
                oPages.DrawClasses[0].DocumentName = oDoc.DocumentName = "テスト印刷・" + labelTitle.Text;

                // 最初のページだけを表示
                oDoc.DrawClassList.Add(oPages.DrawClasses[0]);
            }
            catch
            {
                // Rethrowing with a bare throw keeps the original stack trace, so the document is
                // returned only when setup succeeds.
                throw;
            }
            return oDoc;
        }
        #endregion

        #region ヘルプボタン押下時の処理 
        /// <summary>
        /// ヘルプボタン押下時の処理 
        /// </summary>
        private void buttonHelp_Click_1(object sender, System.EventArgs e)
        {
            HoteiHelp.HelpMain(this.Name, 0);
        }

        private void PrintOCRDialog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    // The help handler ignores its arguments, so passing null for the event args
                    // is harmless.
                    this.buttonHelp_Click_1(sender, null);
                    break;
                default:
                    return;
            }
        }
        #endregion

        #region 印刷対象の切替
        /// <summary>
        /// 税務署印字項目を除く選択時は年分のチェックを有効にします
        /// </summary>
        private void radioButtonExcept_CheckedChanged(object sender, System.EventArgs e)
        {
            // Turning exclude off disables the year checkbox and also unchecks it, so a hidden
            // checked state cannot reach OnPrintOut.
            if (radioButtonExcept.Checked)
            {
                checkBoxNenbun.Enabled = true;
                return;
            }
            checkBoxNenbun.Enabled = false;
            checkBoxNenbun.Checked = false;
        }
        #endregion

        #region Load時のイベント
        /// <summary>
        /// Load時のイベント
        /// </summary>
        private void PrintOCRDialog_Load(object sender, System.EventArgs e)
        {
            // tooltipを使用するか
            this.ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;
            // Runs after the designer defaults are applied, so stored values override those
            // defaults.
            this.SetteiLoad();
        }
        #endregion

        #region 設定読込
        /// <summary>
        ///  設定読込
        /// </summary>
        private void SetteiLoad()
        {
            try
            {
                // Stored "0" or an empty string selects printing. Any other value, for example
                // "1", selects not printing. If reading throws, the designer defaults stay
                // selected.
                if (this.DataManager[HoteiUtility.PRINT7].S == "0" || this.DataManager[HoteiUtility.PRINT7].S == string.Empty)
                {
                    radioButtonZPrint.Checked = true;
                }
                else
                {
                    radioButtonZNoPrint.Checked = true;
                }

                // The office-name setting uses the same encoding: "0" or empty means print.
                if (this.DataManager[HoteiUtility.PRINT8].S == "0" || this.DataManager[HoteiUtility.PRINT8].S == string.Empty)
                {
                    radioButtonZeirishiJimusyo.Checked = true;
                }
                else
                {
                    radioButtonNoZeirishiJimusyo.Checked = true;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 設定保存
        /// <summary>
        ///  設定保存
        /// </summary>
        public void SetteiSave()
        {
            try
            {
                // Nothing is written when the data is read-only. The choices then last only while
                // the dialog is open.
                if (!this.DataManager.IsReadOnly)
                {
                    // Values are passed in a fixed order: the name choice first, then the
                    // office-name choice. Each is 0 when "print" is checked and 1 otherwise, which
                    // is the encoding SetteiLoad reads back.
                    int[] oArr = {radioButtonZPrint.Checked ? 0 : 1,
                                  radioButtonZeirishiJimusyo.Checked ? 0 : 1
                                 };
                    HoteiUtility.SetUserData(this.DataManager, oArr, true);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 閉じるボタン押下時の処理
        /// <summary>
        /// 閉じるボタン押下時の処理
        /// </summary>
        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            // Saving on Close keeps the choices even when the user never prints.
            this.SetteiSave();
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only owned components are disposed here. The base class handles its own controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// The four top-docked sections stack by height: 80 for the form group, then 78 for the
        /// target group, then two panels of 65. That places them at y = 0, 80, 158 and 223.
        /// </summary>
        private void InitializeComponent()
        {
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("入力のある全ての帳票を選択します", ToolTipImage.Default, "全選択", DefaultableBoolean.True);
            UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("ヘルプを表示します", ToolTipImage.Default, "ヘルプ", DefaultableBoolean.True);
            UltraToolTipInfo ultraToolTipInfo3 = new UltraToolTipInfo("入力のある控用の帳票を選択します", ToolTipImage.Default, "控用選択", DefaultableBoolean.True);
            UltraToolTipInfo ultraToolTipInfo4 = new UltraToolTipInfo("入力のある提出用の帳票を選択します", ToolTipImage.Default, "提出用選択", DefaultableBoolean.True);
            UltraToolTipInfo ultraToolTipInfo5 = new UltraToolTipInfo("使用するプリンタを選択してください", ToolTipImage.Default, "使用するプリンタ", DefaultableBoolean.True);
            UltraToolTipInfo ultraToolTipInfo6 = new UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", ToolTipImage.Default, "印字位置調整", DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.groupBoxFormID = new UltraGroupBox();
            this.radioOption4 = new RadioButton();
            this.radioOption3 = new RadioButton();
            this.radioOption2 = new RadioButton();
            this.radioOption1 = new RadioButton();
            this.labelTitle = new UltraLabel();
            this.groupBoxTarget = new UltraGroupBox();
            this.checkBoxNenbun = new CheckBox();
            this.radioButtonExcept = new RadioButton();
            this.radioButtonAll = new RadioButton();
            this.ultraGroupBox4 = new UltraGroupBox();
            this.radioButtonZNoPrint = new RadioButton();
            this.radioButtonZPrint = new RadioButton();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.radioButtonNoZeirishiJimusyo = new RadioButton();
            this.radioButtonZeirishiJimusyo = new RadioButton();
            this.panel4 = new Panel();
            this.panel1 = new Panel();
            ((ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.groupBoxFormID)).BeginInit();
            this.groupBoxFormID.SuspendLayout();
            ((ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            ((ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.Size = new Size(784, 492);
            this.tabPrint.TabPadding = new Size(20, 1);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Location = new Point(171, 1);
            this.tabPagePrint.Size = new Size(612, 490);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Location = new Point(530, 9);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Controls.Add(this.groupBoxFormID);
            this.panel3.Size = new Size(608, 291);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new Point(645, 9);
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Location = new Point(415, 9);
            ultraToolTipInfo1.Enabled = DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.Enabled = DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click_1);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Location = new Point(455, 0);
            this.groupBoxCopies.Visible = false;
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new Size(612, 490);
            // 
            // buttonHikaeSelect
            // 
            this.buttonHikaeSelect.Location = new Point(185, 9);
            ultraToolTipInfo3.Enabled = DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
            // 
            // buttonTeishutsuSelect
            // 
            this.buttonTeishutsuSelect.Location = new Point(300, 9);
            ultraToolTipInfo4.Enabled = DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo4.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
            // 
            // panelPrinter
            // 
            this.panelPrinter.Size = new Size(449, 74);
            // 
            // panel2
            // 
            this.panel2.Size = new Size(608, 195);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Size = new Size(327, 28);
            ultraToolTipInfo5.Enabled = DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
            // 
            // buttonAdjust
            // 
            this.buttonAdjust.Size = new Size(326, 30);
            ultraToolTipInfo6.Enabled = DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
            // 
            // groupBoxFormID
            // 
            this.groupBoxFormID.Controls.Add(this.radioOption4);
            this.groupBoxFormID.Controls.Add(this.radioOption3);
            this.groupBoxFormID.Controls.Add(this.radioOption2);
            this.groupBoxFormID.Controls.Add(this.radioOption1);
            this.groupBoxFormID.Controls.Add(this.labelTitle);
            this.groupBoxFormID.Dock = DockStyle.Top;
            this.groupBoxFormID.Location = new Point(0, 0);
            this.groupBoxFormID.Name = "groupBoxFormID";
            this.groupBoxFormID.Size = new Size(608, 80);
            this.groupBoxFormID.TabIndex = 0;
            this.groupBoxFormID.Text = "印刷帳票";
            this.groupBoxFormID.UseAppStyling = false;
            // 
            // radioOption4
            // 
            this.radioOption4.AutoSize = true;
            this.radioOption4.Location = new Point(288, 47);
            this.radioOption4.Name = "radioOption4";
            this.radioOption4.Size = new Size(66, 24);
            this.radioOption4.TabIndex = 7;
            this.radioOption4.Text = "合計分";
            this.radioOption4.UseVisualStyleBackColor = true;
            // 
            // radioOption3
            // 
            this.radioOption3.AutoSize = true;
            this.radioOption3.Location = new Point(204, 47);
            this.radioOption3.Name = "radioOption3";
            this.radioOption3.Size = new Size(66, 24);
            this.radioOption3.TabIndex = 6;
            this.radioOption3.Text = "無効分";
            this.radioOption3.UseVisualStyleBackColor = true;
            // 
            // radioOption2
            // 
            this.radioOption2.AutoSize = true;
            this.radioOption2.Location = new Point(120, 47);
            this.radioOption2.Name = "radioOption2";
            this.radioOption2.Size = new Size(66, 24);
            this.radioOption2.TabIndex = 5;
            this.radioOption2.Text = "訂正分";
            this.radioOption2.UseVisualStyleBackColor = true;
            // 
            // radioOption1
            // 
            this.radioOption1.AutoSize = true;
            this.radioOption1.Checked = true;
            this.radioOption1.Location = new Point(36, 47);
            this.radioOption1.Name = "radioOption1";
            this.radioOption1.Size = new Size(66, 24);
            this.radioOption1.TabIndex = 4;
            this.radioOption1.TabStop = true;
            this.radioOption1.Text = "追加分";
            this.radioOption1.UseVisualStyleBackColor = true;
            // 
            // labelTitle
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance1;
            this.labelTitle.Location = new Point(3, 19);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new Size(10, 0);
            this.labelTitle.Size = new Size(582, 33);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "給与所得の源泉徴収票等の法定調書合計表";
            this.labelTitle.UseAppStyling = false;
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxNenbun);
            this.groupBoxTarget.Controls.Add(this.radioButtonExcept);
            this.groupBoxTarget.Controls.Add(this.radioButtonAll);
            this.groupBoxTarget.Dock = DockStyle.Top;
            this.groupBoxTarget.Location = new Point(0, 80);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new Size(608, 78);
            this.groupBoxTarget.TabIndex = 1;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // checkBoxNenbun
            // 
            this.checkBoxNenbun.AutoSize = true;
            this.checkBoxNenbun.Enabled = false;
            this.checkBoxNenbun.Location = new Point(162, 49);
            this.checkBoxNenbun.Name = "checkBoxNenbun";
            this.checkBoxNenbun.Size = new Size(132, 24);
            this.checkBoxNenbun.TabIndex = 5;
            this.checkBoxNenbun.Text = "年分も印刷しない";
            this.checkBoxNenbun.UseVisualStyleBackColor = true;
            // 
            // radioButtonExcept
            // 
            this.radioButtonExcept.AutoSize = true;
            this.radioButtonExcept.Location = new Point(162, 22);
            this.radioButtonExcept.Name = "radioButtonExcept";
            this.radioButtonExcept.Size = new Size(157, 24);
            this.radioButtonExcept.TabIndex = 4;
            this.radioButtonExcept.Text = "税務署印字項目を除く";
            this.radioButtonExcept.UseVisualStyleBackColor = true;
            this.radioButtonExcept.CheckedChanged += new EventHandler(this.radioButtonExcept_CheckedChanged);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.Location = new Point(10, 22);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new Size(79, 24);
            this.radioButtonAll.TabIndex = 3;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "全部印刷";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.radioButtonZNoPrint);
            this.ultraGroupBox4.Controls.Add(this.radioButtonZPrint);
            this.ultraGroupBox4.Dock = DockStyle.Left;
            this.ultraGroupBox4.Location = new Point(0, 0);
            this.ultraGroupBox4.Margin = new Padding(3, 4, 3, 4);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new Size(608, 65);
            this.ultraGroupBox4.TabIndex = 4;
            this.ultraGroupBox4.Text = "税理士氏名の印字";
            this.ultraGroupBox4.UseAppStyling = false;
            // 
            // radioButtonZNoPrint
            // 
            this.radioButtonZNoPrint.AutoSize = true;
            this.radioButtonZNoPrint.Location = new Point(155, 28);
            this.radioButtonZNoPrint.Margin = new Padding(3, 4, 3, 4);
            this.radioButtonZNoPrint.Name = "radioButtonZNoPrint";
            this.radioButtonZNoPrint.Size = new Size(92, 24);
            this.radioButtonZNoPrint.TabIndex = 4;
            this.radioButtonZNoPrint.Text = "印刷しない";
            this.radioButtonZNoPrint.UseVisualStyleBackColor = true;
            // 
            // radioButtonZPrint
            // 
            this.radioButtonZPrint.AutoSize = true;
            this.radioButtonZPrint.Checked = true;
            this.radioButtonZPrint.Location = new Point(12, 28);
            this.radioButtonZPrint.Margin = new Padding(3, 4, 3, 4);
            this.radioButtonZPrint.Name = "radioButtonZPrint";
            this.radioButtonZPrint.Size = new Size(79, 24);
            this.radioButtonZPrint.TabIndex = 3;
            this.radioButtonZPrint.TabStop = true;
            this.radioButtonZPrint.Text = "印刷する";
            this.radioButtonZPrint.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.radioButtonNoZeirishiJimusyo);
            this.ultraGroupBox1.Controls.Add(this.radioButtonZeirishiJimusyo);
            this.ultraGroupBox1.Dock = DockStyle.Left;
            this.ultraGroupBox1.Location = new Point(0, 0);
            this.ultraGroupBox1.Margin = new Padding(3, 4, 3, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(608, 65);
            this.ultraGroupBox1.TabIndex = 8;
            this.ultraGroupBox1.Text = "税理士事務所名の印字";
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // radioButtonNoZeirishiJimusyo
            // 
            this.radioButtonNoZeirishiJimusyo.AutoSize = true;
            this.radioButtonNoZeirishiJimusyo.Location = new Point(155, 28);
            this.radioButtonNoZeirishiJimusyo.Margin = new Padding(3, 4, 3, 4);
            this.radioButtonNoZeirishiJimusyo.Name = "radioButtonNoZeirishiJimusyo";
            this.radioButtonNoZeirishiJimusyo.Size = new Size(92, 24);
            this.radioButtonNoZeirishiJimusyo.TabIndex = 4;
            this.radioButtonNoZeirishiJimusyo.Text = "印刷しない";
            this.radioButtonNoZeirishiJimusyo.UseVisualStyleBackColor = true;
            // 
            // radioButtonZeirishiJimusyo
            // 
            this.radioButtonZeirishiJimusyo.AutoSize = true;
            this.radioButtonZeirishiJimusyo.Checked = true;
            this.radioButtonZeirishiJimusyo.Location = new Point(12, 28);
            this.radioButtonZeirishiJimusyo.Margin = new Padding(3, 4, 3, 4);
            this.radioButtonZeirishiJimusyo.Name = "radioButtonZeirishiJimusyo";
            this.radioButtonZeirishiJimusyo.Size = new Size(79, 24);
            this.radioButtonZeirishiJimusyo.TabIndex = 3;
            this.radioButtonZeirishiJimusyo.TabStop = true;
            this.radioButtonZeirishiJimusyo.Text = "印刷する";
            this.radioButtonZeirishiJimusyo.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ultraGroupBox4);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 158);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(608, 65);
            this.panel4.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 223);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(608, 65);
            this.panel1.TabIndex = 9;
            // 
            // PrintOCRDialogTeisei
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.ClientSize = new Size(784, 542);
            this.Cursor = Cursors.Default;
            this.MinimumSize = new Size(770, 580);
            this.Name = "PrintOCRDialogTeisei";
            this.Text = "OCR印刷";
            this.Load += new EventHandler(this.PrintOCRDialog_Load);
            this.KeyDown += new KeyEventHandler(this.PrintOCRDialog_KeyDown);
            ((ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.groupBoxFormID)).EndInit();
            this.groupBoxFormID.ResumeLayout(false);
            this.groupBoxFormID.PerformLayout();
            ((ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            ((ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
