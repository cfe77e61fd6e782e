/*
 * A navigation toolbar that drives the record grid of a FormMDIBaseHotei. Initialize stores the
 * form and hooks its dataGridView1.CellEnter event. When horizontal DPI is not 96, it also
 * rescales each control's X position and the combo box width through Utility.AdjustDPI. Whenever a
 * grid cell is entered, the first/previous and next/last buttons are enabled from the current row
 * position. The first, previous, next, last, list, search and submission-category handlers each
 * check that their button is visible. They then forward the click to a matching ToolBarExecute
 * method on the form between HoteiUtility.StartButtonClick and EndButtonClick.
 */
using System;
using System.Drawing;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.DenshiMaster2;
using System.Windows.Forms;
using Hand.Fendevio.FendevioShared27;


namespace Hand.Fendevio.Hotei27 {
    public partial class ToolBarDataSelect3 : UserControl {
        public ToolBarDataSelect3() {
            InitializeComponent();
        }

        /// <summary>
        /// Starts as a new FormMDIBaseHotei until Initialize or the setter replaces it.
        /// </summary>
        private FormMDIBaseHotei _mdiBaseHotei = new FormMDIBaseHotei();

        public FormMDIBaseHotei MdiBaseHotei {
            get { return _mdiBaseHotei; }
            set { _mdiBaseHotei = value; }
        }

        public void Initialize(FormMDIBaseHotei mdi_) {
            this.MdiBaseHotei = mdi_;

            // Each call adds another subscription to the form's grid, so calling Initialize twice
            // runs the handler twice per cell entry.
            MdiBaseHotei.dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);

            if (Graphics.FromHwnd(mdi_.Handle).DpiX != 96) {
                //SuspendLayout()"任意のプロパティを変更する()"ResumeLayout()(false)
                SuspendLayout();
                buttonFirst.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonFirst.Location.X), buttonFirst.Location.Y);
                buttonPrev.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonPrev.Location.X), buttonPrev.Location.Y);

                comboBoxKobetu.Location = new Point(Utility.AdjustDPI(mdi_.Handle, comboBoxKobetu.Location.X), comboBoxKobetu.Location.Y);
                // The buttons size themselves through AutoSize but the combo box does not, so its
                // width is scaled along with its X position.
                comboBoxKobetu.Width = Utility.AdjustDPI(mdi_.Handle, comboBoxKobetu.Width);

                buttonNext.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonNext.Location.X), buttonNext.Location.Y);
                buttonLast.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonLast.Location.X), buttonLast.Location.Y);

                buttonList.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonList.Location.X), buttonList.Location.Y);
                buttonTeisyutu.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonTeisyutu.Location.X), buttonTeisyutu.Location.Y);

                buttonSerach.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonSerach.Location.X), buttonSerach.Location.Y);
                buttonSyain.Location = new Point(Utility.AdjustDPI(mdi_.Handle, buttonSyain.Location.X), buttonSyain.Location.Y);
                ResumeLayout();
            }
        }

        // InitializeComponent()でイベントハンドラを生成するとDesignerがエラーになるので、Initialize()で登録する
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e) {
            try {
                // If the grid has no current cell this throws, and the catch leaves the buttons as
                // they were.
                int _rowIndex = MdiBaseHotei.dataGridView1.CurrentCell.RowIndex;
                // A row count of 0 or 1 counts as having no records, which disables all four
                // navigation buttons.
                bool noRecord = (MdiBaseHotei.dataGridView1.RowCount <= 1);
                bool first = (noRecord == false && (_rowIndex != 0));
                // Example with RowCount 4: at row 0, first is false and last is true (0 < 3); at
                // row 2 both are true; at row 3, first is true and last is false because 3 < 3
                // fails.
                bool last = (noRecord == false && (_rowIndex < MdiBaseHotei.dataGridView1.RowCount - 1));

                buttonFirst.Enabled = first; // 最初へ
                buttonPrev.Enabled = first; // 前へ
                buttonNext.Enabled = last; // 次へ
                buttonLast.Enabled = last; // 最後へ
            } catch { } // ソートで例外が出るので無視する
        }

        /// <summary>
        /// The handlers are public and can be called without a click. A hidden button returns
        /// before StartButtonClick, and because that return is inside the try, EndButtonClick is
        /// skipped too.
        /// </summary>
        public void buttonFirst_Click(object sender, EventArgs e) { // 最初へ
            try {
                if (buttonFirst.Visible == false)
                    return;

                HoteiUtility.StartButtonClick(buttonFirst);
                // The original sender and event args are passed on unchanged to the form.
                MdiBaseHotei.ToolBarExecuteFirst(sender, e);
            } catch { }
            // Reached after the form call returns or throws, since the empty catch absorbs any
            // exception.
            HoteiUtility.EndButtonClick(buttonFirst);
        }
        public void buttonPrev_Click(object sender, EventArgs e) { // 前へ
            try {
                if (buttonPrev.Visible == false)
                    return;

                HoteiUtility.StartButtonClick(buttonPrev);
                MdiBaseHotei.ToolBarExecutePrev(sender, e);
            } catch { }
            HoteiUtility.EndButtonClick(buttonPrev);
        }
        public void buttonNext_Click(object sender, EventArgs e) { // 次へ
            try {
                if (buttonNext.Visible == false)
                    return;

                HoteiUtility.StartButtonClick(buttonNext);
                MdiBaseHotei.ToolBarExecuteNext(sender, e);
            } catch { }
            HoteiUtility.EndButtonClick(buttonNext);
        }
        public void buttonLast_Click(object sender, EventArgs e) { // 最後へ
            try {
                if (buttonLast.Visible == false)
                    return;

                HoteiUtility.StartButtonClick(buttonLast);
                MdiBaseHotei.ToolBarExecuteLast(sender, e);
            } catch { }
            HoteiUtility.EndButtonClick(buttonLast);
        }
        /// <summary>
        /// The list, search and submission-category handlers below follow the same hidden-button
        /// check and Start/End bracketing as the navigation handlers.
        /// </summary>
        public void buttonList_Click(object sender, EventArgs e) {  // データ一覧ボタン
            try {
                if (buttonList.Visible == false)
                    return;

                HoteiUtility.StartButtonClick(buttonList);
                MdiBaseHotei.ToolBarExecuteList(sender, e);
            } catch { }
            HoteiUtility.EndButtonClick(buttonList);
        }
        public void buttonSerach_Click(object sender, EventArgs e) {    // 検索ボタン
            try {
                if (buttonSerach.Visible == false)
                    return;

                HoteiUtility.StartButtonClick(buttonSerach);
                MdiBaseHotei.ToolBarExecuteEmployeeSerch(sender, e);
            } catch { }
            HoteiUtility.EndButtonClick(buttonSerach);
        }
        public void buttonTeisyutu_Click(object sender, EventArgs e) {  // 提出区分ボタン
            try {
                if (buttonTeisyutu.Visible == false)
                    return;

                HoteiUtility.StartButtonClick(buttonTeisyutu);
                MdiBaseHotei.ToolBarExecuteTeisyutuKubun(sender, e);
            } catch { }
            HoteiUtility.EndButtonClick(buttonTeisyutu);
        }
        public void buttonSyain_Click(object sender, EventArgs e) { // 社員情報ボタン

        }
    }
}
