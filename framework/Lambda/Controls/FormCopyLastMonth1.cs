namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// 給与・賞与の明細で、前月分からコピーする項目を選ぶ画面です。checkBox2～11 は処理月の項目 01, 02, 04, 05, 06, 07, 11, 12, 13, 16 の順です。
	/// </summary>
	public class FormCopyLastMonth1 : Form
	{
		/// <summary>コピーする項目（checkBox2 から順に）</summary>
		public System.Windows.Forms.CheckBox checkBox2 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox3 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox4 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox5 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox6 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox7 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox8 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox9 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox10 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox11 = new System.Windows.Forms.CheckBox();

		public FormCopyLastMonth1()
		{
			Label label = new Label();
			Button buttonOK = new Button();
			Button buttonCancel = new Button();
			SuspendLayout();
			label.AutoSize = true;
			label.Location = new Point(12, 10);
			label.Text = "前月分からコピーする項目を選んでください。";
			Controls.Add(label);
			System.Windows.Forms.CheckBox[] boxes = new System.Windows.Forms.CheckBox[] { checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, checkBox8, checkBox9, checkBox10, checkBox11 };
			string[] texts = new string[] { "項目01", "項目02", "項目04", "項目05", "項目06", "項目07", "項目11", "項目12", "項目13", "項目16" };
			for (int i = 0; i < boxes.Length; i++)
			{
				boxes[i].AutoSize = true;
				boxes[i].Location = new Point(20 + (i / 10) * 170, 34 + (i % 10) * 24);
				boxes[i].Name = "checkBox" + (i + 2);
				boxes[i].Text = texts[i];
				Controls.Add(boxes[i]);
			}
			int bottom = 34 + Math.Min(boxes.Length, 10) * 24 + 10;
			int width = 20 + ((boxes.Length - 1) / 10 + 1) * 170;
			buttonOK.Text = "OK";
			buttonOK.Location = new Point(width - 170, bottom);
			buttonOK.DialogResult = DialogResult.OK;
			buttonCancel.Text = "キャンセル";
			buttonCancel.Location = new Point(width - 85, bottom);
			buttonCancel.DialogResult = DialogResult.Cancel;
			Controls.Add(buttonOK);
			Controls.Add(buttonCancel);
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			ClientSize = new Size(Math.Max(width + 10, 260), bottom + 36);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "前月分をコピー";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
