namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// インポートウィザード：インポートファイルの指定（賞与データ）。読み込む賞与の回（26～30：1回目～5回目）とファイルを選びます。
	/// </summary>
	public class UserControl9 : UserControl
	{
		private FormTextIO3 importForm;
		private Panel panel1;
		private Label label1;
		private GroupBox groupBox1;
		private ComboBox comboBoxSlot;
		private GroupBox groupBox2;
		private TextBox textBoxFile;
		private Button buttonFile;

		public UserControl9()
		{
			this.InitializeComponent();
		}

		public UserControl9(FormTextIO3 form_)
		{
			this.InitializeComponent();
			this.importForm = form_;
		}

		/// <summary>ページを表示します。</summary>
		public void ShowInitialPanel()
		{
			int i = this.importForm.textImportManager.KyuyoSlot - 26;
			this.comboBoxSlot.SelectedIndex = (i >= 0 && i < this.comboBoxSlot.Items.Count) ? i : 0;
		}

		/// <summary>ファイルの指定を空にします。</summary>
		public void ClearFileNames()
		{
			this.textBoxFile.Text = "";
		}

		/// <summary>回を記録してファイルを読み込みます（読めなければ false）。</summary>
		public bool CheckInputData()
		{
			this.importForm.textImportManager.KyuyoSlot = 26 + this.comboBoxSlot.SelectedIndex;
			return UserControl1.ReadImportFile(this.importForm, this.textBoxFile.Text, this.importForm.textImportManager.IsTab);
		}

		private void buttonFile_Click(object sender, EventArgs e)
		{
			UserControl1.SelectFile(this.textBoxFile, this.importForm.textImportManager.IsTab);
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.groupBox1 = new GroupBox();
			this.comboBoxSlot = new ComboBox();
			this.groupBox2 = new GroupBox();
			this.textBoxFile = new TextBox();
			this.buttonFile = new Button();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			base.SuspendLayout();
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(668, 60);
			this.label1.Location = new Point(17, 15);
			this.label1.Name = "label1";
			this.label1.Size = new Size(620, 40);
			this.label1.Text = "読み込む賞与の回とインポートするファイルを指定してください。";
			this.groupBox1.Controls.Add(this.comboBoxSlot);
			this.groupBox1.Location = new Point(17, 70);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(620, 60);
			this.groupBox1.Text = "賞与の回";
			this.comboBoxSlot.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxSlot.Items.AddRange(new object[] { "1回目", "2回目", "3回目", "4回目", "5回目" });
			this.comboBoxSlot.Location = new Point(20, 25);
			this.comboBoxSlot.Name = "comboBoxSlot";
			this.comboBoxSlot.Size = new Size(200, 24);
			this.groupBox2.Controls.Add(this.textBoxFile);
			this.groupBox2.Controls.Add(this.buttonFile);
			this.groupBox2.Location = new Point(17, 145);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(620, 65);
			this.groupBox2.Text = "インポートファイル";
			this.textBoxFile.Location = new Point(20, 27);
			this.textBoxFile.Name = "textBoxFile";
			this.textBoxFile.Size = new Size(480, 24);
			this.buttonFile.Location = new Point(510, 25);
			this.buttonFile.Name = "buttonFile";
			this.buttonFile.Size = new Size(95, 28);
			this.buttonFile.Text = "参照(&F)...";
			this.buttonFile.Click += new EventHandler(this.buttonFile_Click);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.panel1);
			this.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
			base.Name = "UserControl9";
			base.Size = new Size(668, 465);
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
