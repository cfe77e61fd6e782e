/*
 * Builds a dialog in code with a description label, a grid of check boxes filled column by column,
 * and OK and Cancel buttons that close it with their DialogResult.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// チェックボックスを並べて選ばせる画面（前月分をコピー、源泉徴収簿へコピー）の配置です。
	/// </summary>
	internal static class CheckListDialog
	{
		/// <summary>
		/// form_ に説明 text_、チェックボックス boxes_（checkBox2 から順、見出し texts_、1 列 perColumn_ 個）、OK とキャンセルを置きます。
		/// </summary>
		internal static void Layout(Form form_, string title_, string text_, System.Windows.Forms.CheckBox[] boxes_, string[] texts_, int perColumn_)
		{
			Label label = new Label();
			Button buttonOK = new Button();
			Button buttonCancel = new Button();
			form_.SuspendLayout();
			label.AutoSize = true;
			label.Location = new Point(12, 10);
			label.Text = text_;
			form_.Controls.Add(label);
			for (int i = 0; i < boxes_.Length; i++)
			{
				boxes_[i].AutoSize = true;
				// Box i goes to column i / perColumn_ and row i % perColumn_; with 5 per column,
				// box 7 sits at (190, 82).
				boxes_[i].Location = new Point(20 + (i / perColumn_) * 170, 34 + (i % perColumn_) * 24);
				boxes_[i].Name = "checkBox" + (i + 2);
				boxes_[i].Text = texts_[i];
				form_.Controls.Add(boxes_[i]);
			}
			int bottom = 34 + Math.Min(boxes_.Length, perColumn_) * 24 + 10;
			// The column count rounds up: 7 boxes at 5 per column give 2 columns, width 360 and
			// bottom 164, so the client size becomes 370 by 200.
			int width = 20 + ((boxes_.Length - 1) / perColumn_ + 1) * 170;
			buttonOK.Text = "OK";
			buttonOK.Location = new Point(width - 170, bottom);
			buttonOK.DialogResult = DialogResult.OK;
			buttonCancel.Text = "キャンセル";
			buttonCancel.Location = new Point(width - 85, bottom);
			buttonCancel.DialogResult = DialogResult.Cancel;
			form_.Controls.Add(buttonOK);
			form_.Controls.Add(buttonCancel);
			form_.AcceptButton = buttonOK;
			form_.CancelButton = buttonCancel;
			// The client width never drops below 260 pixels.
			form_.ClientSize = new Size(Math.Max(width + 10, 260), bottom + 36);
			form_.FormBorderStyle = FormBorderStyle.FixedDialog;
			form_.MaximizeBox = form_.MinimizeBox = false;
			form_.ShowInTaskbar = false;
			form_.StartPosition = FormStartPosition.CenterParent;
			form_.Text = title_;
			form_.ResumeLayout(false);
			form_.PerformLayout();
		}
	}
}
