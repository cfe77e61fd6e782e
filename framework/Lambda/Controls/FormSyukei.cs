/*
 * Builds a fixed-size modal dialog that asks how payment amounts are totalled. It offers two
 * choices and preselects one from the item KKIHON_T_1_1_17 of the given DataManager. The
 * constructor only reads that item. The radio buttons are public so the caller can read the choice
 * after OK.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// 支払毎入力の集計方法の設定です。radioButton1（支払ごとに集計する）か radioButton2（同じ支払日の支払をまとめて集計する）を選びます。
	/// 今の設定（KKIHON_T_1_1_17 が 1 なら radioButton2）を選んで開きます。
	/// </summary>
	public class FormSyukei : Form
	{
		/// <summary>支払ごとに集計する</summary>
		public RadioButton radioButton1 = new RadioButton();
		/// <summary>同じ支払日の支払をまとめて集計する</summary>
		public RadioButton radioButton2 = new RadioButton();

		public FormSyukei(DataManager d_)
		{
			Label label1 = new Label();
			Button buttonOK = new Button();
			Button buttonCancel = new Button();
			SuspendLayout();
			label1.Text = "支払調書と納付書の金額の集計方法を選んでください。";
			label1.Location = new Point(12, 12);
			label1.AutoSize = true;
			radioButton1.Text = "支払ごとに集計する";
			radioButton1.Location = new Point(24, 40);
			radioButton1.AutoSize = true;
			radioButton2.Text = "同じ支払日の支払をまとめて集計する";
			radioButton2.Location = new Point(24, 66);
			radioButton2.AutoSize = true;
			// DataItem.I tries an integer parse, then falls back to the decimal value, then to 0.
			// So an empty or missing item checks radioButton1, and only a value of exactly 1
			// checks radioButton2.
			radioButton1.Checked = d_["KKIHON_T_1_1_17"].I != 1;
			radioButton2.Checked = !radioButton1.Checked;
			buttonOK.Text = "OK";
			buttonOK.Location = new Point(170, 100);
			// Giving the buttons a DialogResult closes the dialog opened with ShowDialog and
			// returns that result, with no click handlers needed.
			buttonOK.DialogResult = DialogResult.OK;
			buttonCancel.Text = "キャンセル";
			buttonCancel.Location = new Point(255, 100);
			buttonCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { label1, radioButton1, radioButton2, buttonOK, buttonCancel });
			// Enter maps to OK and Escape maps to Cancel.
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			ClientSize = new Size(345, 136);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "集計方法";
			ResumeLayout(false);
		}
	}
}
