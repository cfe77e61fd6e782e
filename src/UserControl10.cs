/*
 * Wizard page that only chooses between comma and tab delimited input. ShowInitialPanel reflects
 * the manager's IsTab, and CheckInputData writes the choice back and always allows the wizard to
 * continue.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// インポートウィザード：ファイル形式の選択（給与データ・賞与データ）。CSV かタブ区切りかを選びます。
	/// </summary>
	public class UserControl10 : UserControl
	{
		private FormTextIO3 importForm;
		private Panel panel1;
		private Label label1;
		private GroupBox groupBox1;
		public RadioButton radioButton1;
		public RadioButton radioButton2;

		public UserControl10()
		{
			this.InitializeComponent();
		}

		public UserControl10(FormTextIO3 form_)
		{
			this.InitializeComponent();
			this.importForm = form_;
		}

		/// <summary>ページを表示します。</summary>
		public void ShowInitialPanel()
		{
			this.radioButton2.Checked = this.importForm.textImportManager.IsTab;
			// Set explicitly because unchecking radioButton2 does not check radioButton1.
			this.radioButton1.Checked = !this.radioButton2.Checked;
		}

		/// <summary>選んだ形式を記録します。</summary>
		public bool CheckInputData()
		{
			// radioButton2 is the tab option, so its checked state becomes IsTab.
			this.importForm.textImportManager.IsTab = this.radioButton2.Checked;
			return true;
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.groupBox1 = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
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
			this.label1.Text = "インポートするファイルの形式を選択してください。";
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
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.panel1);
			this.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
			base.Name = "UserControl10";
			base.Size = new Size(668, 465);
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
