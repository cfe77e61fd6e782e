/*
 * Builds a search dialog with a left column of condition panels, a result list and a row of
 * buttons. Search lists the data files in the folder, keeps those that Match accepts, and shows
 * them with a year column read from NenbunItem. It recurses into subfolders unless the visible
 * subfolder box is cleared. Match tests the name text, then the update date, then the year range,
 * and reads the file only for that last test. Panels for conditions this base does not test are
 * created hidden so that derived forms can show and fill them. Opening a row sets FileName and
 * returns DialogResult OK.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using Infragistics.Win.Misc;

	/// <summary>
	/// データファイルの検索画面の基底です。フォルダ（とサブフォルダ）のデータファイルを、
	/// ファイル名、年分（年月）、更新日で絞り込み、選ばれたファイルを FileName に返します。
	/// 製品ごとに使わない条件のパネルは派生クラスで隠します。
	/// </summary>
	public class FormSearchBase : Form
	{
		#region コントロール
		protected Panel panel_Folder, panel_SubDirectoryCheck, panel_HojinName, panel_Date, panel_LastWriteTime;
		protected Panel panel_StartDate, panel_EndDate, panel_SinkokuKubun, panel_SinkokuKind, panel_Aosiro, panel_Number, panel_HojinKubun, panel_SosinKubun;
		protected UltraGroupBox ultraGroupBoxName, ultraGroupBoxDate, ultraGroupBoxLastWrite, ultraGroupBoxNendoFrom, ultraGroupBoxNendoTo;
		protected UltraGroupBox ultraGroupBoxKubun, ultraGroupBoxSinkokuKind, ultraGroupBoxAosiro, ultraGroupBoxNumber, ultraGroupBoxHojinKubun;
		protected NumericUpDown textDateStartYY, textDateStartMM, textDateEndYY, textDateEndMM;
		protected Label label15, label16, label17, label22;
		private TextBox textFolder, textName;
		private CheckBox checkSub;
		private DateTimePicker dateLastFrom, dateLastTo;
		private CheckBox checkLastWrite;
		private UCDataList listResult;
		private Button buttonSearch, buttonOpen, buttonCancel, buttonFolder;
		#endregion

		public FormSearchBase()
		{
			Text = "データ検索";
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			FlowLayoutPanel conditions = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 330, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
			panel_Folder = MakePanel(conditions, "フォルダ", out ultraGroupBoxNumber);
			// The search starts in the user's Documents folder until Folder is set.
			textFolder = new TextBox { Location = new Point(8, 20), Width = 230, Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) };
			buttonFolder = new Button { Text = "参照...", Location = new Point(244, 18), Width = 60 };
			buttonFolder.Click += delegate
			{
				using (FolderBrowserDialog fbd = new FolderBrowserDialog { SelectedPath = textFolder.Text })
				{
					if (fbd.ShowDialog(this) == DialogResult.OK) textFolder.Text = fbd.SelectedPath;
				}
			};
			ultraGroupBoxNumber.Controls.AddRange(new Control[] { textFolder, buttonFolder });
			panel_SubDirectoryCheck = new Panel { Size = new Size(310, 26) };
			// Checked by default, so subfolders are searched unless the user clears the box.
			checkSub = new CheckBox { Text = "サブフォルダも検索する", Location = new Point(8, 4), AutoSize = true, Checked = true };
			panel_SubDirectoryCheck.Controls.Add(checkSub);
			conditions.Controls.Add(panel_SubDirectoryCheck);
			panel_HojinName = MakePanel(conditions, "ファイル名（含む文字）", out ultraGroupBoxName);
			textName = new TextBox { Location = new Point(8, 20), Width = 290 };
			ultraGroupBoxName.Controls.Add(textName);
			panel_Date = MakePanel(conditions, "年月", out ultraGroupBoxDate);
			// Year boxes accept 0 to 9999 and month boxes 0 to 12; a year of 0 leaves that bound
			// of the range open (see Match).
			textDateStartYY = MakeNumber(ultraGroupBoxDate, 8, 0, 9999);
			label15 = MakeLabel(ultraGroupBoxDate, "年", 70);
			textDateStartMM = MakeNumber(ultraGroupBoxDate, 90, 0, 12);
			label16 = MakeLabel(ultraGroupBoxDate, "月 ～", 140);
			textDateEndYY = MakeNumber(ultraGroupBoxDate, 180, 0, 9999);
			label17 = MakeLabel(ultraGroupBoxDate, "年", 242);
			textDateEndMM = MakeNumber(ultraGroupBoxDate, 258, 0, 12);
			label22 = MakeLabel(ultraGroupBoxDate, "月", 300);
			panel_LastWriteTime = MakePanel(conditions, "更新日", out ultraGroupBoxLastWrite);
			// checkLastWrite switches the update-date range on; the pickers default to the year
			// ending today.
			checkLastWrite = new CheckBox { Location = new Point(8, 22), Width = 18 };
			dateLastFrom = new DateTimePicker { Location = new Point(28, 20), Width = 125, Value = DateTime.Today.AddYears(-1) };
			dateLastTo = new DateTimePicker { Location = new Point(170, 20), Width = 125, Value = DateTime.Today };
			ultraGroupBoxLastWrite.Controls.AddRange(new Control[] { checkLastWrite, dateLastFrom, dateLastTo });
			// この製品で使わない条件（派生クラスが表示を決めます）
			panel_StartDate = MakePanel(conditions, "期首", out ultraGroupBoxNendoFrom);
			panel_EndDate = MakePanel(conditions, "期末", out ultraGroupBoxNendoTo);
			panel_SinkokuKubun = MakePanel(conditions, "申告区分", out ultraGroupBoxKubun);
			panel_SinkokuKind = MakePanel(conditions, "申告の種類", out ultraGroupBoxSinkokuKind);
			panel_Aosiro = MakePanel(conditions, "青色・白色", out ultraGroupBoxAosiro);
			panel_HojinKubun = MakePanel(conditions, "法人区分", out ultraGroupBoxHojinKubun);
			panel_Number = new Panel();
			panel_SosinKubun = new Panel();
			// These panels are hidden in the base class; derived classes decide whether to show
			// them.
			foreach (Panel p in new[] { panel_StartDate, panel_EndDate, panel_SinkokuKubun, panel_SinkokuKind, panel_Aosiro, panel_HojinKubun }) p.Visible = false;

			listResult = new UCDataList { Dock = DockStyle.Fill };
			listResult.FileDoubleClick += delegate { OpenSelected(); };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
			// A button DialogResult of Cancel closes the modal dialog without any further code.
			buttonCancel = new Button { Text = "キャンセル", Width = 100, DialogResult = DialogResult.Cancel };
			buttonOpen = new Button { Text = "開く(&O)", Width = 100 };
			buttonSearch = new Button { Text = "検索(&S)", Width = 100 };
			buttonOpen.Click += delegate { OpenSelected(); };
			buttonSearch.Click += delegate { Search(); };
			buttons.Controls.AddRange(new Control[] { buttonCancel, buttonOpen, buttonSearch });
			CancelButton = buttonCancel;
			// Enter runs Search rather than opening a file.
			AcceptButton = buttonSearch;
			Controls.Add(listResult);
			Controls.Add(conditions);
			Controls.Add(buttons);
		}

		private static Panel MakePanel(Control parent, string caption, out UltraGroupBox box)
		{
			Panel p = new Panel { Size = new Size(310, 56) };
			box = new UltraGroupBox { Text = caption, Dock = DockStyle.Fill };
			p.Controls.Add(box);
			parent.Controls.Add(p);
			return p;
		}

		private static NumericUpDown MakeNumber(Control parent, int x, int min, int max)
		{
			// The width is 60 for the year boxes at x 8 and 180, and 45 for the month boxes at x
			// 90 and 258.
			NumericUpDown n = new NumericUpDown { Location = new Point(x, 20), Width = x < 90 || (x >= 180 && x < 250) ? 60 : 45, Minimum = min, Maximum = max };
			parent.Controls.Add(n);
			return n;
		}

		private static Label MakeLabel(Control parent, string text, int x)
		{
			Label l = new Label { Text = text, Location = new Point(x, 23), AutoSize = true };
			parent.Controls.Add(l);
			return l;
		}

		#region プロパティ
		/// <summary>年月を年だけで指定するか（年分）</summary>
		public bool IsNenbun { get; set; }

		/// <summary>年分を持つ単一項目</summary>
		public string NenbunItem { get; set; } = "X_NENBUN";

		/// <summary>検索するフォルダ</summary>
		public string Folder { get { return textFolder.Text; } set { textFolder.Text = value; } }

		/// <summary>選ばれたファイル（なければ空）</summary>
		public string FileName { get; private set; } = "";
		#endregion

		/// <summary>条件に合うデータファイルを一覧にします。</summary>
		public List<string> Search()
		{
			List<string> found = new List<string>();
			if (Directory.Exists(textFolder.Text))
			{
				// When a derived class hides the subfolder panel, subfolders are always searched,
				// whatever the box holds.
				SearchOption opt = panel_SubDirectoryCheck.Visible && !checkSub.Checked ? SearchOption.TopDirectoryOnly : SearchOption.AllDirectories;
				foreach (string f in Directory.GetFiles(textFolder.Text, "*" + LambdaStorage.Extension, opt))
				{
					if (Match(f)) found.Add(f);
				}
			}
			listResult.DataItems.Clear();
			// The column header reads 年分 or 年月 to match how IsNenbun interprets the range.
			listResult.DataItems.Add(new KeyValuePair<string, string>(IsNenbun ? "年分" : "年月", NenbunItem));
			// A folder that does not exist still clears the list and shows an empty result.
			listResult.SetFiles(found);
			return found;
		}

		private bool Match(string f)
		{
			// The name test is a case-insensitive substring match on the file name alone, not on
			// the folder.
			if (textName.Text != "" && Path.GetFileName(f).IndexOf(textName.Text, StringComparison.OrdinalIgnoreCase) < 0) return false;
			if (checkLastWrite.Checked)
			{
				// Compared by date only, so a file written at any time on the end day still
				// matches.
				DateTime t = File.GetLastWriteTime(f).Date;
				if (t < dateLastFrom.Value.Date || t > dateLastTo.Value.Date) return false;
			}
			// The year range applies only when a year box is non-zero; in that case, files whose
			// item is missing or is not an integer are dropped.
			if (textDateStartYY.Value != 0 || textDateEndYY.Value != 0)
			{
				string s;
				if (!UCDataList.ReadItems(f).TryGetValue(NenbunItem, out s)) return false;
				int v;
				if (!int.TryParse(s, out v)) return false;
				// With IsNenbun, the stored value is a bare year scaled by 100, so years 30 to 31
				// give from 3000 and to 3199, and a value of 30 becomes key 3000 and matches.
				// Otherwise the value is compared as-is against year*100+month, so 2018/4 to
				// 2019/3 gives 201804 to 201903, and 201806 matches.
				decimal from = textDateStartYY.Value * 100 + (IsNenbun ? 0 : textDateStartMM.Value);
				// An end year of 0 leaves the top of the range open by using decimal.MaxValue.
				decimal to = textDateEndYY.Value == 0 ? decimal.MaxValue : textDateEndYY.Value * 100 + (IsNenbun ? 99 : textDateEndMM.Value);
				decimal key = IsNenbun ? v * 100 : v;
				if (key < from || key > to) return false;
			}
			return true;
		}

		private void OpenSelected()
		{
			if (listResult.SelectedFile == "") return;
			FileName = listResult.SelectedFile;
			// Setting DialogResult ends ShowDialog with OK, so the caller knows that FileName
			// holds a choice.
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
