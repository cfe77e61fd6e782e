/*
 * Shown after an import that used a saved pattern with changes. It asks whether to overwrite the
 * slot named by textImportManager.InputPatern. ShowInitialPanel needs the form passed to the
 * second constructor. The choice stays in the public radio buttons, because CheckInputData accepts
 * either option.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// インポートウィザード：インポート完了（保存した形式を変えて使ったとき）。変えた内容をその形式に上書き保存するかを選びます。
	/// </summary>
	public class UserControl7_2 : UserControl
	{
		private FormTextIO3 importForm;
		private Label label1;
		private GroupBox groupBox1;
		public RadioButton radioButton1;
		public RadioButton radioButton2;

		public UserControl7_2()
		{
			this.InitializeComponent();
		}

		public UserControl7_2(FormTextIO3 form_)
		{
			this.InitializeComponent();
			this.importForm = form_;
		}

		/// <summary>ページを表示します（上書き保存を選んでおきます）。</summary>
		public void ShowInitialPanel()
		{
			// Overwriting is preselected, so it is the default unless the user picks the other
			// button.
			this.radioButton1.Text = "形式" + this.importForm.textImportManager.InputPatern + "に変更を上書き保存する";
			this.radioButton1.Checked = true;
		}

		/// <summary>選んだ内容で終えられるか</summary>
		public bool CheckInputData()
		{
			return true;
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.groupBox1 = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.label1.Location = new Point(17, 15);
			this.label1.Name = "label1";
			this.label1.Size = new Size(620, 50);
			this.label1.Text = "インポートが完了しました。\r\nインポート形式の内容が変更されています。";
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Location = new Point(17, 75);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(620, 90);
			this.groupBox1.Text = "インポート形式の保存";
			this.radioButton1.Location = new Point(20, 25);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(560, 24);
			this.radioButton2.Location = new Point(20, 55);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(560, 24);
			this.radioButton2.Text = "保存しない（元の形式のまま）";
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.label1);
			this.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
			base.Name = "UserControl7_2";
			base.Size = new Size(668, 465);
			this.groupBox1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
