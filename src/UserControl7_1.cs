/*
 * Offers saving the import pattern into slot 1, 2 or 3, or not saving it. ShowInitialPanel labels
 * each slot by whether textImportManager already holds a saved pattern there and preselects a
 * slot. CheckInputData hands the chosen slot to the owning form through NewSaveimportPattern. Both
 * need the form passed to the second constructor.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// インポートウィザード：新しい形式の保存。インポート形式を形式 1～3 のどれに保存するか（または保存しないか）を選びます。
	/// 読込が中止されたとき（FormTextIO3.IsImportErrorFirst）も、形式だけを保存できます。
	/// </summary>
	public class UserControl7_1 : UserControl
	{
		private FormTextIO3 importForm;
		private Label label1;
		private GroupBox groupBox1;
		public RadioButton radioButton1;
		public RadioButton radioButton2;
		public RadioButton radioButton3;
		public RadioButton radioButton4;

		public UserControl7_1()
		{
			this.InitializeComponent();
		}

		public UserControl7_1(FormTextIO3 form_)
		{
			this.InitializeComponent();
			this.importForm = form_;
		}

		/// <summary>
		/// Leaves out radioButton4, the "don't save" choice, so index i - 1 is slot i. A new array
		/// is built on each access.
		/// </summary>
		private RadioButton[] Buttons
		{
			get { return new RadioButton[] { this.radioButton1, this.radioButton2, this.radioButton3 }; }
		}

		/// <summary>ページを表示します。pattern_（1～3）を選び、なければ空いている最初の形式を選びます。</summary>
		public void ShowInitialPanel(int pattern_)
		{
			this.label1.Text = (this.importForm.IsImportErrorFirst ? "読込を中止しました。" : "インポートが完了しました。")
				+ "\r\n今回のインポート形式を保存すると、次回から選んで使えます。";
			int sel = pattern_;
			for (int i = 1; i <= 3; i++)
			{
				bool saved = this.importForm.textImportManager.IsSavedPatern(i);
				this.Buttons[i - 1].Text = "形式" + i + "に保存する" + (saved ? "（登録済みの形式に上書き）" : "");
				// Only when pattern_ is below 1: picks the first unsaved slot. With pattern_ 0,
				// slot 1 saved and slot 2 free, sel becomes 2.
				if (sel < 1 && !saved) sel = i;
			}
			// Falls back to slot 1 when every slot is saved or pattern_ is above 3.
			if (sel < 1 || sel > 3) sel = 1;
			this.Buttons[sel - 1].Checked = true;
		}

		/// <summary>保存する形式を FormTextIO3.NewSaveimportPattern にします（保存しないときは false）。</summary>
		public bool CheckInputData()
		{
			for (int i = 1; i <= 3; i++)
			{
				if (this.Buttons[i - 1].Checked)
				{
					this.importForm.NewSaveimportPattern = i;
					return true;
				}
			}
			// Reached when radioButton4 is chosen; NewSaveimportPattern is left unchanged.
			return false;
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.groupBox1 = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.label1.Location = new Point(17, 15);
			this.label1.Name = "label1";
			this.label1.Size = new Size(620, 50);
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Controls.Add(this.radioButton3);
			this.groupBox1.Controls.Add(this.radioButton4);
			this.groupBox1.Location = new Point(17, 75);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(620, 150);
			this.groupBox1.Text = "インポート形式の保存";
			this.radioButton1.Location = new Point(20, 25);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(560, 24);
			this.radioButton2.Location = new Point(20, 55);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(560, 24);
			this.radioButton3.Location = new Point(20, 85);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(560, 24);
			this.radioButton4.Location = new Point(20, 115);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new Size(560, 24);
			this.radioButton4.Text = "保存しない";
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.label1);
			this.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
			base.Name = "UserControl7_1";
			base.Size = new Size(668, 465);
			this.groupBox1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
