/*
 * A toolbar control with a processing-month selector and two copy buttons. The constructor selects
 * the first month entry. When the control's own handle reports a horizontal DPI other than 96, it
 * rescales the X positions of the label, combo box and buttons, and the combo width, through
 * Utility.AdjustDPI.
 */
#region using ディレクティブ
using System;
using System.Drawing;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.DenshiMaster2;
using System.Windows.Forms;
using Hand.Fendevio.FendevioShared27;
#endregion

namespace Hand.Fendevio.Hotei27 {
    public partial class ToolBarDataSelect4 : UserControl {
        public ToolBarDataSelect4() {
            InitializeComponent();
            comboBoxSyoriTuki.SelectedIndex = 0;

            // Reading Handle creates the control's window handle during construction, before the
            // control is placed on any form.
            if (Graphics.FromHwnd(Handle).DpiX != 96) {
                //SuspendLayout()"任意のプロパティを変更する()"ResumeLayout()(false)
                SuspendLayout();

                labelSyoriTuki.Location = new Point(Utility.AdjustDPI(Handle, labelSyoriTuki.Location.X), labelSyoriTuki.Location.Y);

                comboBoxSyoriTuki.Location = new Point(Utility.AdjustDPI(Handle, comboBoxSyoriTuki.Location.X), comboBoxSyoriTuki.Location.Y);
                comboBoxSyoriTuki.Width = Utility.AdjustDPI(Handle, comboBoxSyoriTuki.Width);

                buttonZengetsuCopy.Location = new Point(Utility.AdjustDPI(Handle, buttonZengetsuCopy.Location.X), buttonZengetsuCopy.Location.Y);
                buttonGensenCopy.Location = new Point(Utility.AdjustDPI(Handle, buttonGensenCopy.Location.X), buttonGensenCopy.Location.Y);
                ResumeLayout();
            }
        }

        private void buttonZengetsuCopy_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Wired in the designer to buttonGensenCopy's Click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {

        }
    }
}
