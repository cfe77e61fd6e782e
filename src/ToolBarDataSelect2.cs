/*
 * A toolbar control with four buttons, two of which forward clicks to the main form. Initialize
 * stores the form. When the form's horizontal DPI is not 96, Initialize also rescales each
 * button's X position through Utility.AdjustDPI and leaves Y as designed. The per-person input and
 * sort handlers cast the stored form to Table_GOTRAN_0 and call it between
 * HoteiUtility.StartButtonClick and EndButtonClick, so Initialize must run before those buttons
 * are clicked.
 */
using System;
using System.Drawing;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.DenshiMaster2;
using System.Windows.Forms;
using Hand.Fendevio.FendevioShared27;

namespace Hand.Fendevio.Hotei27 {
    public partial class ToolBarDataSelect2 : UserControl {
        // 非表示もされるのでUserControlが必要
        public ToolBarDataSelect2() {
            InitializeComponent();
        }

        #region Initialize
        /// <summary>
        /// Null until Initialize runs; a click before then throws inside the handler's try, and the
        /// exception is swallowed.
        /// </summary>
        private FormMDIBase MDI;

        public void Initialize(FormMDIBase mdi_) {
            this.MDI = mdi_;

            // At exactly 96 DPI the designer positions are kept as they are.
            if (Graphics.FromHwnd(mdi_.Handle).DpiX != 96) {
                //SuspendLayout()"任意のプロパティを変更する()"ResumeLayout()(false)
                SuspendLayout();
                buttonItininbetu.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonItininbetu.Location.X), buttonItininbetu.Location.Y);
                buttonSort.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonSort.Location.X), buttonSort.Location.Y);

                buttonKJUKYU.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonKJUKYU.Location.X), buttonKJUKYU.Location.Y);
                buttonHOUSYU.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonHOUSYU.Location.X), buttonHOUSYU.Location.Y);

                ResumeLayout();
            }
        }
        #endregion

        // 一人別入力
        private void buttonItininbetu_Click(object sender, EventArgs e) {
            try {
                HoteiUtility.StartButtonClick(sender as Button);
                ((Table_GOTRAN_0)this.MDI).ItininBetuNyuryoku();
            } catch { }
            // Runs after the try whether the call finished or threw, including an invalid cast
            // when the stored form is not a Table_GOTRAN_0.
            HoteiUtility.EndButtonClick(sender as Button);
        }
        // 並べ替え
        private void buttonSort_Click(object sender, EventArgs e) {
            try {
                HoteiUtility.StartButtonClick(sender as Button);
                ((Table_GOTRAN_0)this.MDI).Sort();
            } catch { }
            HoteiUtility.EndButtonClick(sender as Button);
        }


        private void buttonKJUKYU_Click(object sender, EventArgs e) {

        }

        private void buttonHOUSYU_Click(object sender, EventArgs e) {

        }
    }
}
