namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// インポートウィザード：インポートファイルの指定（給与データ）。読み込む給与明細の月（13～25：1月分～12月分2回目）とファイルを選びます。
	/// 賞与データ（UserControl9）は回の並びだけが違うので、この画面を使います。
	/// </summary>
	public class UserControl8 : UserControl
	{
		private FormTextIO3 importForm;
		/// <summary>回の一覧の先頭の処理月（KMESAI1 の C13nn なら 13）</summary>
		private readonly int firstSlot = 13;
		private Panel panel1;
		private Label label1;
		private GroupBox groupBox1;
		private ComboBox comboBoxSlot;
		private GroupBox groupBox2;
		private TextBox textBoxFile;
		private Button buttonFile;

		public UserControl8()
		{
			this.InitializeComponent();
		}

		public UserControl8(FormTextIO3 form_)
		{
			this.InitializeComponent();
			this.importForm = form_;
		}

		/// <summary>kind_（給与・賞与）の、firstSlot_ から始まる回 items_ を選ぶ画面にします。</summary>
		protected UserControl8(FormTextIO3 form_, int firstSlot_, string kind_, object[] items_, string name_)
			: this(form_)
		{
			this.firstSlot = firstSlot_;
			this.label1.Text = "読み込む" + kind_ + "の回とインポートするファイルを指定してください。";
			this.groupBox1.Text = kind_ + "の回";
			this.comboBoxSlot.Items.Clear();
			this.comboBoxSlot.Items.AddRange(items_);
			this.Name = name_;
		}

		/// <summary>ページを表示します。</summary>
		public void ShowInitialPanel()
		{
			int i = this.importForm.textImportManager.KyuyoSlot - this.firstSlot;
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
			this.importForm.textImportManager.KyuyoSlot = this.firstSlot + this.comboBoxSlot.SelectedIndex;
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
			this.label1.Text = "読み込む給与の回とインポートするファイルを指定してください。";
			this.groupBox1.Controls.Add(this.comboBoxSlot);
			this.groupBox1.Location = new Point(17, 70);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(620, 60);
			this.groupBox1.Text = "給与の回";
			this.comboBoxSlot.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxSlot.Items.AddRange(new object[] { "1月分", "2月分", "3月分", "4月分", "5月分", "6月分", "7月分", "8月分", "9月分", "10月分", "11月分", "12月分（1回目）", "12月分（2回目）" });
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
			base.Name = "UserControl8";
			base.Size = new Size(668, 465);
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
