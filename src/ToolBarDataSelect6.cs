/*
 * Paging bar with previous and next buttons around a page label. Its only logic is Initialize:
 * when the given screen's horizontal DPI is not 96, it moves the three controls horizontally with
 * Utility.AdjustDPI and keeps their Y positions.
 */
using System;
using System.Drawing;

using Hand.Fendevio.Lambda;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei27 {
    /// <summary>
    /// 報酬料金等・支払毎入力（一人別入力）のページ切替の表示：前の n 件、ページ、次の n 件
    /// </summary>
    public partial class ToolBarDataSelect6 : UserControl {
        public ToolBarDataSelect6() {
            InitializeComponent();
        }

        #region Initialize
        /// <summary>
        /// 画面の DPI に合わせて位置を変えます。
        /// </summary>
        public void Initialize(Table_GOTRAN_1 mdi_) {
            // Unlike ToolBarDataSelect5, the screen is used here only for its handle and DPI and
            // is not stored.
            if (Graphics.FromHwnd(mdi_.Handle).DpiX != 96) {
                //SuspendLayout()"任意のプロパティを変更する()"ResumeLayout()(false)
                SuspendLayout();
                buttonPrev.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonPrev.Location.X), buttonPrev.Location.Y);
                label1.Location = new Point(Utility.AdjustDPI(mdi_.Handle, label1.Location.X), label1.Location.Y);
                buttonNext.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonNext.Location.X), buttonNext.Location.Y);
                ResumeLayout();
            }
        }
        #endregion
    }
}
