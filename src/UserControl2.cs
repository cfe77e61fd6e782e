/*
 * Wizard page that picks the import pattern: 0 for a new one, or saved pattern 1 to 3.
 * ShowInitialPanel enables only saved patterns and preselects InputPatern when it is usable.
 * CheckInputData records the choice in InputPatern and, only when it differs from the last one
 * applied, replaces ImportPatern with a fresh pattern. Later pages then edit that ImportPatern.
 */
namespace Hand.Fendevio.Hotei27
{
	using Hand.Fendevio.Lambda;
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// インポートウィザード：インポート形式の選択。新しい形式か、保存した形式 1～3 を選びます（保存していない形式は選べません）。
	/// </summary>
	public class UserControl2 : UserControl
	{
		private FormTextIO3 importForm;
		/// <summary>ImportPatern に読み込んだ形式（-1 はまだ）</summary>
		private int appliedPatern = -1;
		private Panel panel1;
		private Label label1;
		private GroupBox groupBox1;
		private RadioButton radioButton0;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private RadioButton radioButton3;

		public UserControl2()
		{
			this.InitializeComponent();
		}

		public UserControl2(FormTextIO3 form_)
		{
			this.InitializeComponent();
			this.importForm = form_;
		}

		/// <summary>
		/// A new array on each access; index i is both the button and the InputPatern value it
		/// stands for.
		/// </summary>
		private RadioButton[] Buttons
		{
			get { return new RadioButton[] { this.radioButton0, this.radioButton1, this.radioButton2, this.radioButton3 }; }
		}

		/// <summary>ページを表示します（保存した形式だけを選べるようにして、InputPatern を選びます）。</summary>
		public void ShowInitialPanel()
		{
			TextImportManager m = this.importForm.textImportManager;
			for (int i = 1; i <= 3; i++) this.Buttons[i].Enabled = m.IsSavedPatern(i);
			// Falls back to 0 unless InputPatern is 1 to 3 and saved; for example, InputPatern 2
			// with pattern 2 unsaved checks radioButton0.
			int p = (m.InputPatern >= 1 && m.InputPatern <= 3 && m.IsSavedPatern(m.InputPatern)) ? m.InputPatern : 0;
			this.Buttons[p].Checked = true;
		}

		/// <summary>保存した形式があるか（形式の確認ボタンを使えるか）</summary>
		public bool GetIsKeishikiButton()
		{
			TextImportManager m = this.importForm.textImportManager;
			return m.IsSavedPatern(1) || m.IsSavedPatern(2) || m.IsSavedPatern(3);
		}

		/// <summary>選んだ形式を InputPatern にします。</summary>
		public void SetSelectPattern()
		{
			for (int i = 0; i < this.Buttons.Length; i++)
			{
				// Only a checked button writes, so InputPatern stays unchanged if none is checked.
				if (this.Buttons[i].Checked) this.importForm.textImportManager.InputPatern = i;
			}
		}

		/// <summary>選んだ形式を編集する形式（ImportPatern）に読み込みます（選び直したときだけ）。</summary>
		public bool CheckInputData()
		{
			SetSelectPattern();
			TextImportManager m = this.importForm.textImportManager;
			// appliedPatern starts at -1, so the first call always applies. Returning with the
			// same choice keeps ImportPatern and any edits made on later pages.
			if (m.InputPatern != this.appliedPatern)
			{
				HoteiImportPattern p = new HoteiImportPattern();
				// Pattern 0 keeps the defaults of a new HoteiImportPattern; others are filled
				// through CopyPatern from GetConfigImportPatern().
				if (m.InputPatern != 0) TextImportManager.CopyPatern(m.GetConfigImportPatern(), p);
				// ImportPatern is always the new object p, not the one GetConfigImportPatern
				// returns.
				m.ImportPatern = p;
				this.appliedPatern = m.InputPatern;
			}
			return true;
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.groupBox1 = new GroupBox();
			this.radioButton0 = new RadioButton();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(668, 60);
			this.label1.Location = new Point(17, 15);
			this.label1.Name = "label1";
			this.label1.Size = new Size(620, 40);
			this.label1.Text = "インポート形式を選択してください。\r\n保存した形式を選ぶと、前回の見出し行・データ範囲・項目の割り当てを使います。";
			this.groupBox1.Controls.Add(this.radioButton0);
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Controls.Add(this.radioButton3);
			this.groupBox1.Location = new Point(17, 70);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(620, 150);
			this.groupBox1.Text = "インポート形式";
			this.radioButton0.Checked = true;
			this.radioButton0.Location = new Point(20, 25);
			this.radioButton0.Name = "radioButton0";
			this.radioButton0.Size = new Size(400, 24);
			this.radioButton0.Text = "新しい形式を作成する";
			this.radioButton1.Location = new Point(20, 55);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(400, 24);
			this.radioButton1.Text = "形式１";
			this.radioButton2.Location = new Point(20, 85);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(400, 24);
			this.radioButton2.Text = "形式２";
			this.radioButton3.Location = new Point(20, 115);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(400, 24);
			this.radioButton3.Text = "形式３";
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.panel1);
			this.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
			base.Name = "UserControl2";
			base.Size = new Size(668, 465);
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
