/*
 * Toolbar whose preview and close buttons act on a Table_GOTRAN_1 screen. Initialize must be
 * called first: it stores the screen in MDI, which both click handlers use. When the screen's
 * horizontal DPI is not 96, Initialize also repositions and widens the controls with
 * Utility.AdjustDPI.
 */
using System;
using System.Drawing;

using Hand.Fendevio.Lambda;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei27 {
    /// <summary>
    /// 報酬料金等・支払毎入力（一人別入力）のツールバー：受給者の選択、帳票表示、閉じる
    /// </summary>
    public partial class ToolBarDataSelect5 : UserControl {
        public ToolBarDataSelect5() {
            InitializeComponent();
        }

        #region Initialize
        private Table_GOTRAN_1 MDI;

        /// <summary>
        /// ボタンが操作する画面を設定します。
        /// </summary>
        public void Initialize(Table_GOTRAN_1 mdi_) {
            this.MDI = mdi_;

            // Only X positions and the combo box width are adjusted; Y positions and heights keep
            // their designer values.
            if (Graphics.FromHwnd(mdi_.Handle).DpiX != 96) {
                //SuspendLayout()"任意のプロパティを変更する()"ResumeLayout()(false)
                SuspendLayout();
                comboBox1.Location = new Point(Utility.AdjustDPI(mdi_.Handle, comboBox1.Location.X), comboBox1.Location.Y);
                comboBox1.Width = Utility.AdjustDPI(mdi_.Handle, comboBox1.Width);
                buttonPreview.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonPreview.Location.X), buttonPreview.Location.Y);
                buttonClose.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonClose.Location.X), buttonClose.Location.Y);
                ResumeLayout();
            }
        }
        #endregion

        // 帳票表示
        private void buttonPreview_Click(object sender, EventArgs e) {
            try {
                // Any exception from StartButtonClick or Preview is discarded, so EndButtonClick
                // below always runs after the button was started.
                HoteiUtility.StartButtonClick(sender as Button);
                this.MDI.Preview();
            } catch { }
            HoteiUtility.EndButtonClick(sender as Button);
        }
        // 閉じる
        private void buttonClose_Click(object sender, EventArgs e) {
            try {
                // Exceptions from End are discarded, so a failed close leaves the screen open with
                // no message.
                this.MDI.End();
            } catch { }
        }
    }
}
