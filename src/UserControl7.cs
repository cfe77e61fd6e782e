/*
 * Fixed message page telling the user the import finished and to press the finish button.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// インポートウィザード：インポート完了（保存した形式をそのまま使ったとき）。
	/// </summary>
	public class UserControl7 : UserControl
	{
		private Label label1;

		public UserControl7()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			base.SuspendLayout();
			this.label1.Location = new Point(17, 15);
			this.label1.Name = "label1";
			this.label1.Size = new Size(620, 60);
			this.label1.Text = "インポートが完了しました。\r\n「終了」ボタンを押して画面を閉じてください。";
			base.Controls.Add(this.label1);
			this.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
			base.Name = "UserControl7";
			base.Size = new Size(668, 465);
			base.ResumeLayout(false);
		}
	}
}
