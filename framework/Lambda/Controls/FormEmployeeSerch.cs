/*
 * Searches the KSYAIN1 rows, in VIEWIDX order, for one whose chosen column contains the condition
 * text, ignoring case and character width. The search steps forward or back from the grid's
 * current row. A match is selected on the owning form and this window is reactivated; no match
 * shows a message. OnLoad restores the last position, item and text from FormMain, and
 * OnFormClosing stores them back, so those FormMain fields carry the state between openings.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;
	using Hand.Fendevio.Hotei27;

	/// <summary>
	/// 社員の検索（モードレス、最前面）です。選んだ項目（社員No.・所属・フリガナ・氏名）に条件の文字を含む社員を、
	/// 一覧の今の行の次（前）から探して選びます。位置・項目・条件は FormMain に覚え、次に開いたときに戻します。
	/// </summary>
	public class FormEmployeeSerch : Form
	{
		private static readonly string[] Items = { "社員No.", "所属", "フリガナ", "氏名" };
		/// <summary>
		/// Parallel to Items: index 0 searches C11 and index 3 searches C14, and the combo's
		/// SelectedIndex picks from both arrays.
		/// </summary>
		private static readonly string[] Columns = { "C11", "C12", "C13", "C14" };

		private readonly FormMDIBaseHotei _mdi;
		private readonly ComboBox comboBox1 = new ComboBox();
		private readonly TextBox textBox1 = new TextBox();

		public FormEmployeeSerch(FormMDIBaseHotei mdi_)
		{
			_mdi = mdi_;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Label label1 = new Label();
			Label label2 = new Label();
			Button buttonPrev = new Button();
			Button buttonNext = new Button();
			Button buttonClose = new Button();
			SuspendLayout();
			label1.Text = "検索する項目";
			label1.Location = new Point(12, 16);
			label1.AutoSize = true;
			comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox1.Items.AddRange(Items);
			comboBox1.Location = new Point(110, 12);
			comboBox1.Width = 160;
			label2.Text = "条件";
			label2.Location = new Point(12, 48);
			label2.AutoSize = true;
			textBox1.Location = new Point(110, 44);
			textBox1.Width = 230;
			buttonPrev.Text = "前へ検索(&K)";
			buttonPrev.Location = new Point(40, 84);
			buttonPrev.Size = new Size(100, 28);
			buttonPrev.Click += delegate { Search(false); };
			buttonNext.Text = "次へ検索(&Z)";
			buttonNext.Location = new Point(146, 84);
			buttonNext.Size = new Size(100, 28);
			buttonNext.Click += delegate { Search(true); };
			buttonClose.Text = "閉じる(&C)";
			buttonClose.Location = new Point(252, 84);
			buttonClose.Size = new Size(100, 28);
			buttonClose.Click += delegate { Close(); };
			Controls.AddRange(new Control[] { label1, comboBox1, label2, textBox1, buttonPrev, buttonNext, buttonClose });
			AcceptButton = buttonNext;
			ClientSize = new Size(364, 124);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			Text = "社員の検索";
			ResumeLayout(false);
		}

		/// <summary>前に閉じた位置・項目・条件に戻します（初めては親の右下に置きます）。</summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The first item is selected before any early return, so a form not hosted under
			// FormMain still has a valid item.
			comboBox1.SelectedIndex = 0;
			FormMain fm = _mdi.MdiParentForm as FormMain;
			if (fm == null) return;
			StartPosition = FormStartPosition.Manual;
			if (fm.IsFirstEmployeeSerch)
			{
				Form f = _mdi.MdiParent;
				// Aligns this window's bottom-right corner with the parent's, with each coordinate
				// clamped at 0. For example, a parent at (100,50) sized 800×600 and a 380×160
				// window give (520,490).
				DesktopLocation = new Point(Math.Max(0, f.DesktopLocation.X + f.Width - Width), Math.Max(0, f.DesktopLocation.Y + f.Height - Height));
				fm.IsFirstEmployeeSerch = false;
			}
			else
			{
				DesktopLocation = fm.EmployeeSerchLocation;
			}
			// A stored index out of range, such as -1, keeps item 0.
			if (fm.EmployeeSerchItem >= 0 && fm.EmployeeSerchItem < Items.Length) comboBox1.SelectedIndex = fm.EmployeeSerchItem;
			textBox1.Text = fm.EmployeeSerchJyoken;
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			FormMain fm = _mdi.MdiParentForm as FormMain;
			if (fm != null)
			{
				fm.EmployeeSerchLocation = DesktopLocation;
				fm.EmployeeSerchItem = comboBox1.SelectedIndex;
				fm.EmployeeSerchJyoken = textBox1.Text;
			}
			base.OnFormClosing(e);
		}

		/// <summary>一覧の今の行の次（前）から探します。見つからなければ HOTEI003（HOTEI002）を表示します。</summary>
		private void Search(bool forward_)
		{
			try
			{
				if (comboBox1.SelectedIndex < 0 || textBox1.Text.Trim() == "") return;
				string column = Columns[comboBox1.SelectedIndex];
				CompareInfo ci = CultureInfo.CurrentCulture.CompareInfo;
				DataRow[] rows = _mdi.D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
				// The grid row index is used as a position in the VIEWIDX-sorted rows, so the grid
				// must list rows in VIEWIDX order. With no current row, start is -1: a forward
				// search begins at row 0, and a backward search checks nothing.
				int start = _mdi.dataGridView1.CurrentRow == null ? -1 : _mdi.dataGridView1.CurrentRow.Index;
				for (int i = start + (forward_ ? 1 : -1); i >= 0 && i < rows.Length; i += forward_ ? 1 : -1)
				{
					// This is a substring match, and IgnoreWidth lets half-width and full-width
					// forms of the same character match each other.
					if (ci.IndexOf(Convert.ToString(rows[i][column], CultureInfo.InvariantCulture), textBox1.Text, CompareOptions.IgnoreCase | CompareOptions.IgnoreWidth) != -1)
					{
						_mdi.SelectReDraw(Convert.ToInt32(rows[i]["VIEWIDX"]));
						Activate();
						return;
					}
				}
				_mdi.D.MessageManKobetu.MessageShow(forward_ ? "HOTEI003" : "HOTEI002", "社員");
			}
			catch (Exception ex)
			{
				// Any exception goes to the debug message display instead of escaping the button
				// handler.
				HoteiUtility.DebugMessageShow(ex.ToString());
			}
		}
	}
}
