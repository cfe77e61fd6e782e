/*
 * Shows the OCR print dialog for the GHOTEI summary form. On load it sets the two name-printing
 * choices from DataManager, and it passes them back through HoteiUtility.SetUserData before
 * printing and on close. OnPrintOut loads the form's draw classes, applies the radio and checkbox
 * choices to each one, and prints them through a HandDocument tied to the selected printer.
 * OnGetTestDocument builds a test document from the first draw class only. The Nenbun checkbox can
 * be used only while the exclude-tax-office-items option is selected.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei27
{
    public partial class PrintOCRDialog : HandPrintDialogBase
    {
        public PrintOCRDialog()
        {
            InitializeComponent();
            // 印刷モードをホテイにする
            PrintMode = PrintMode.Hotei;
            // 不要なExcel出力タブを非表示にする
            tabPrint.Tabs[2].Visible = false;
        }

        // 初期化後（フォームの設定読込の前）に実行する処理
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // このフォームのみ最小サイズと通常サイズを調整する
            Lambda.Utility.FormMinimumSizeChange(this, new Size(770, 580));
            Lambda.Utility.FormSizeChange(this, new Size(800, 580));
        }
        //----------------------------------------------------
        // 印刷時の警告メッセージ表示
        // 処理が続行される場合はtrue
        protected override bool MessageShowCautionPrint()
        {
            // 大本(ホテイ帳票出力ダイアログ）で情報表示の設定がない場合、メッセージは出力しない
            if (this.formMainBase != null && this.formMainBase.MessageShowCautionPrePrint())
            {
                // Printing continues only for "M160Yes", "M168Yes" or an empty answer; any other
                // answer cancels it.
                switch (this.formMainBase.MessageShowCautionPrint("GHOTEI"))
                {
                    case "M160Yes":
                    case "M168Yes":
                    case "":
                        // OK
                        return true;
                    default:
                        // NG
                        return false;
                }
            }
            // With no main form, or when the pre-print check returns false, printing goes ahead
            // without a message.
            return true;
        }

        // 印刷の実行
        // 戻り : 0=正常完了 0以外=エラー
        protected override int OnPrintOut()
        {
            // The choices are saved before printing, so they are kept whatever the print result.
            SetteiSave();
            HandDocument doc = new HandDocument();
            doc.PrintMode = PrintMode.Hotei;

            PrintClass pc = PrintHotei.Load("GHOTEI", DataManager, false);

            // プリント設定
            foreach (DrawClass drawClass in pc.DrawClasses)
            {
                drawClass.Margin = new PointF(0, 0);
                drawClass.TargetFlags = 0x08;
                if (radioButtonExcept.Checked == true)
                {
                    drawClass.IsZeimu = true;
                }
                // The Zeirishi and Nenbun flags belong to COMMONGOKEIH, so each draw class is
                // viewed as that type to set them.
                COMMONGOKEIH gk = drawClass as COMMONGOKEIH;
                gk.IsZeirishiPrint = radioButtonZPrint.Checked;
                gk.IsZeirishiJimushoPrint = radioButtonZeirishiJimusyo.Checked;
                // The checkbox is cleared whenever Exclude is unchecked, so in practice IsNenbun
                // depends only on the checkbox; the double test keeps that rule here too.
                if (radioButtonExcept.Checked == true && checkBoxNenbun.Checked == true)
                {
                    gk.IsNenbun = true;
                }
                doc.DrawClassList.Add(drawClass);
            }

            doc.DocumentName = pc.DocumentName + "（OCR印刷）";

            doc.PrinterSettings.PrinterName = Printer.PrinterName;
            doc.PrinterSettings = Printer.PrinterSettings;
            doc.PrintableRect = Printer.PrintableRect;
            doc.Print();
            // Returns 0 when the document finishes and -1 when it reports IsAbort.
            if (doc.IsAbort == false)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

        protected override PrintDocument OnGetTestDocument()
        {
            HandDocument doc = new HandDocument();
            try
            {
                doc.PrintMode = PrintMode.Hotei;
                doc.PrinterSettings.PrinterName = Printer.PrinterName;
                doc.PrinterSettings = Printer.PrinterSettings;
                doc.PrintableRect = Printer.PrintableRect;

                // Only the first draw class goes into the test document, and both its name and the
                // document's name become "テスト印刷・" followed by the title label.
                PrintClass pc = PrintHotei.Load("GHOTEI", DataManager, false);
                ((DrawClass)pc.DrawClasses[0]).DocumentName = doc.DocumentName = "テスト印刷・" + labelTitle.Text;
                doc.DrawClassList.Add((DrawClass)pc.DrawClasses[0]);
            }
            catch
            {
                throw;
            }

            return doc;
        }
        //----------------------------------------------------
        // ヘルプボタン
        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            // ヘルプ表示
            HoteiHelp.HelpMain(this.Name,0);
        }

        //----------------------------------------------------
        // キーボード押下
        private void PrintOCRDialog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F1 calls the help button's handler with null EventArgs, which that handler does
                // not read.
                case Keys.F1:
                    // ヘルプ表示
                    buttonHelp_Click_1(sender, null);
                    break;
            }    
        }

        private void radioButtonExcept_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonExcept.Checked)
            {
                //税務署印字項目を除く時に有効
                this.checkBoxNenbun.Enabled = true;
            }
            else
            {
                //全部印刷する時に無効
                this.checkBoxNenbun.Enabled = false;
                // The checkbox is unchecked as well as disabled, so a stale Nenbun choice cannot
                // reach OnPrintOut.
                this.checkBoxNenbun.Checked = false;
            }
        }

        private void PrintOCRDialog_Load(object sender, EventArgs e)
        {
            // Tooltips follow the global configuration setting rather than a per-form one.
            ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;
            SetteiLoad();
        }

        //設定切替
        private void SetteiLoad()
        {
            // PRINT7 drives the name option and PRINT8 the office-name option. "0" or an empty
            // value selects print, and any other value selects no print; for example, PRINT7 = "1"
            // checks radioButtonZNoPrint. On an exception the designer defaults (both print) stay.
            try
            {
                //税理士署名
                if (DataManager[HoteiUtility.PRINT7].S == "0" || DataManager[HoteiUtility.PRINT7].S == string.Empty)
                {
                    radioButtonZPrint.Checked = true;
                }
                else
                {
                    radioButtonZNoPrint.Checked = true;
                }
                //税理士事務所名
                if (DataManager[HoteiUtility.PRINT8].S == "0" || DataManager[HoteiUtility.PRINT8].S == string.Empty)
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
                //エラー時は内容を更新しない
            }
        }
        //設定保存
        public void SetteiSave()
        {
            try
            {
                if (DataManager.IsReadOnly == false)
                {
                    // Order is [name, office], with 0 for print and 1 for do not print, the same
                    // encoding SetteiLoad reads. Nothing is written when DataManager is read-only.
                    int[] i = { radioButtonZPrint.Checked ? 0 : 1, radioButtonZeirishiJimusyo.Checked ? 0 : 1 };
                    HoteiUtility.SetUserData(DataManager, i, true);
                }
            }
            catch
            {
                //エラー時は内容を更新しない
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closing also saves, so the choices are kept even when nothing is printed.
            SetteiSave();
        }
    }
}
