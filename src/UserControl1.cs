/*
 * Wizard page that takes the file format and the import file, and loads the file into the form's
 * textImportManager. ShowInitialPanel fills the page from the manager. CheckInputData passes the
 * chosen path and tab flag to ReadImportFile, which stores them in the manager, reads the file and
 * refuses a missing, unreadable or empty file. ReadImportFile and SelectFile are static, so other
 * wizard pages can reuse them.
 */
namespace Hand.Fendevio.Hotei27
{
	using Hand.Fendevio.FendevioCommon2;
	using Hand.Fendevio.Lambda;
	using System;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	/// <summary>
	/// インポートウィザード：インポートファイルの指定（市町村・社員・受給者）。ファイルの形式（CSV かタブ区切り）とファイルを選びます。
	/// </summary>
	public class UserControl1 : UserControl
	{
		/// <summary>
		/// Set only by the form_ constructor; ShowInitialPanel and CheckInputData dereference it,
		/// so the parameterless constructor is not enough for them.
		/// </summary>
		private FormTextIO3 importForm;
		private Panel panel1;
		private Label label1;
		private GroupBox groupBox1;
		public RadioButton radioButton1;
		public RadioButton radioButton2;
		private GroupBox groupBox2;
		private TextBox textBoxFile;
		private Button buttonFile;

		public UserControl1()
		{
			this.InitializeComponent();
		}

		public UserControl1(FormTextIO3 form_)
		{
			this.InitializeComponent();
			this.importForm = form_;
		}

		/// <summary>ページを表示します。</summary>
		public void ShowInitialPanel()
		{
			this.radioButton2.Checked = this.importForm.textImportManager.IsTab;
			// Setting radioButton2 to false does not check radioButton1 by itself, so both are set
			// to leave exactly one checked.
			this.radioButton1.Checked = !this.radioButton2.Checked;
			this.textBoxFile.Text = this.importForm.textImportManager.FileName;
		}

		/// <summary>ファイルを読み込みます（読めなければ false）。</summary>
		public bool CheckInputData()
		{
			return ReadImportFile(this.importForm, this.textBoxFile.Text, this.radioButton2.Checked);
		}

		/// <summary>インポートファイル path_ を読み込みます。ファイルがない、読めない、空のときはメッセージを表示して false です。</summary>
		internal static bool ReadImportFile(FormTextIO3 form_, string path_, bool isTab_)
		{
			// A blank path such as "  " or a path to no existing file stops here before the
			// manager is changed.
			if (path_.Trim() == "" || !File.Exists(path_))
			{
				form_.M.MessageShow("HOTEI036");
				return false;
			}
			// FileName and IsTab are stored before reading, so the manager keeps this choice even
			// when the read or the row check below fails.
			form_.textImportManager.FileName = path_;
			form_.textImportManager.IsTab = isTab_;
			try
			{
				form_.textImportManager.ReadFile();
			}
			catch (Exception ex)
			{
				// Only the wrapper's detail string is used; the exception text itself comes from
				// ex.Message.
				LambdaException e = new LambdaException("", ex);
				form_.M.MessageShow("HOTEI032", ex.Message, e.GetExceptionDetailString());
				return false;
			}
			// A file that reads without error but yields no rows in ImportTable is also rejected.
			if (form_.textImportManager.ImportTable.Rows.Count == 0)
			{
				form_.M.MessageShow("HOTEI025");
				return false;
			}
			return true;
		}

		/// <summary>ファイルを選ぶダイアログを開きます。</summary>
		internal static void SelectFile(TextBox textBox_, bool isTab_)
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				// With tab format the filter starts at *.txt, otherwise at *.csv; both keep an
				// all-files choice.
				ofd.Filter = isTab_ ? "テキストファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*" : "CSV ファイル (*.csv)|*.csv|すべてのファイル (*.*)|*.*";
				if (textBox_.Text != "") ofd.FileName = textBox_.Text;
				// The text box changes only when the dialog ends with OK; Cancel keeps the old
				// path.
				if (ofd.ShowDialog() == DialogResult.OK) textBox_.Text = ofd.FileName;
			}
		}

		private void buttonFile_Click(object sender, EventArgs e)
		{
			SelectFile(this.textBoxFile, this.radioButton2.Checked);
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.groupBox1 = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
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
			this.label1.Text = "インポートするファイルの形式とファイルを指定してください。";
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Location = new Point(17, 70);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(620, 60);
			this.groupBox1.Text = "ファイルの形式";
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new Point(20, 25);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(250, 24);
			this.radioButton1.Text = "CSV形式（カンマ区切り）";
			this.radioButton2.Location = new Point(300, 25);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(250, 24);
			this.radioButton2.Text = "テキスト形式（タブ区切り）";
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
			base.Name = "UserControl1";
			base.Size = new Size(668, 465);
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
