/*
 * Hosts seven MynumberGrid tabs where the user enters, checks and deletes My Number values for the
 * people held in a DataManager, then writes those values back through each grid's slots. OnLoad
 * fills every grid from D and runs CheckAll. Each cell edit is checked for shape and normalized,
 * then CheckAll runs again to mark check-digit errors and duplicates across all tabs. Delete
 * clears a number and stamps today's date, and OK calls SaveData, which stores each row through
 * its MynumberSlot and then drops encrypted numbers that no item refers to. Preview passes
 * MakeDataSet's output to MynumberCfmListPreview, and both are empty here for derived forms to
 * fill.
 */
namespace Hand.Fendevio.Lambda.MyNumberInput
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;
	using Hand.Fendevio.FendevioCommon2;
	using Infragistics.Win.UltraWinDataSource;

	/// <summary>
	/// マイナンバー入力の画面の基底です。区分ごとの一覧（mynumberGrid1～7）にマイナンバーを入力し、
	/// OK でデータに暗号化して保存します。一覧表プレビューは MakeDataSet で作った表を MynumberCfmListPreview に渡します。
	/// </summary>
	public class FormMyNumberBase : FormBase
	{
		#region メッセージ ID

		/// <summary>マイナンバーの桁数・文字の誤り</summary>
		public const string MSG_FORMAT = "MYNUM001";
		/// <summary>チェックデジットの誤り</summary>
		public const string MSG_CHECKDIGIT = "MYNUM002";
		/// <summary>削除の確認</summary>
		public const string MSG_DELETE = "MYNUM003";
		/// <summary>一覧表のエラー</summary>
		public const string MSG_ERROR = "MYNUM004";

		/// <summary>備考：チェックデジットの誤り</summary>
		public const string BIKOU_CHECKDIGIT = "チェックデジットエラー";
		/// <summary>備考：重複</summary>
		public const string BIKOU_DUPLICATE = "マイナンバーが重複しています";

		#endregion

		#region フィールド

		protected IContainer components;
		protected MynumberGrid mynumberGrid1;
		protected MynumberGrid mynumberGrid2;
		protected MynumberGrid mynumberGrid3;
		protected MynumberGrid mynumberGrid4;
		protected MynumberGrid mynumberGrid5;
		protected MynumberGrid mynumberGrid6;
		protected MynumberGrid mynumberGrid7;
		protected TabControl tabControl1;
		protected Button buttonDelete;
		protected Button buttonPreview;
		protected Button buttonOK;
		protected Button buttonCancel;
		/// <summary>
		/// Maps each grid to the tab page that holds it; AddPage fills this map and ActiveGrid
		/// searches it to find the grid on the selected tab.
		/// </summary>
		private readonly Dictionary<MynumberGrid, TabPage> _pages = new Dictionary<MynumberGrid, TabPage>();

		#endregion

		#region コンストラクタ

		public FormMyNumberBase()
		{
			// Messages are registered after the controls are built; MSG_DELETE and MSG_ERROR take
			// one argument that fills {0} when shown.
			InitializeComponent();
			MessageMan.MessageSettings.Add(new MessageSetting { MessageID = MSG_FORMAT, Message = "マイナンバーは 12 桁の数字で入力してください。", MessageButton = new MessageButton { Buttons = MessageBoxButtons.OK }, Icon = MessageBoxIcon.Warning });
			MessageMan.MessageSettings.Add(new MessageSetting { MessageID = MSG_CHECKDIGIT, Message = "マイナンバーのチェックデジットが正しくありません。\n番号を確かめてください。", MessageButton = new MessageButton { Buttons = MessageBoxButtons.OK }, Icon = MessageBoxIcon.Warning });
			MessageMan.MessageSettings.Add(new MessageSetting { MessageID = MSG_DELETE, Message = "{0} のマイナンバーを削除しますか。", MessageButton = new MessageButton { Buttons = MessageBoxButtons.YesNo }, Icon = MessageBoxIcon.Question });
			MessageMan.MessageSettings.Add(new MessageSetting { MessageID = MSG_ERROR, Message = "{0}", MessageButton = new MessageButton { Buttons = MessageBoxButtons.OK }, Icon = MessageBoxIcon.Error });
		}

		/// <summary>データ d_ のマイナンバーを入力します。</summary>
		public FormMyNumberBase(DataManager d_)
			: this()
		{
			// D must be set before the form loads, because OnLoad reads it to build the rows; with
			// D null the grids stay empty and SaveData does nothing.
			D = d_;
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.tabControl1 = new TabControl();
			this.mynumberGrid1 = new MynumberGrid();
			this.mynumberGrid2 = new MynumberGrid();
			this.mynumberGrid3 = new MynumberGrid();
			this.mynumberGrid4 = new MynumberGrid();
			this.mynumberGrid5 = new MynumberGrid();
			this.mynumberGrid6 = new MynumberGrid();
			this.mynumberGrid7 = new MynumberGrid();
			this.buttonDelete = new Button();
			this.buttonPreview = new Button();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			// 
			// tabControl1（一覧表と同じ順）
			// 
			this.tabControl1.Location = new Point(8, 8);
			this.tabControl1.Size = new Size(776, 440);
			this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tabControl1.Name = "tabControl1";
			AddPage(this.mynumberGrid3, "基本情報");
			AddPage(this.mynumberGrid1, "社員情報");
			AddPage(this.mynumberGrid4, "退職所得");
			AddPage(this.mynumberGrid5, "報酬料金等");
			AddPage(this.mynumberGrid6, "不動産");
			AddPage(this.mynumberGrid7, "非居住者等");
			AddPage(this.mynumberGrid2, "配当等");
			this.mynumberGrid1.Name = "mynumberGrid1";
			this.mynumberGrid2.Name = "mynumberGrid2";
			this.mynumberGrid3.Name = "mynumberGrid3";
			this.mynumberGrid4.Name = "mynumberGrid4";
			this.mynumberGrid5.Name = "mynumberGrid5";
			this.mynumberGrid6.Name = "mynumberGrid6";
			this.mynumberGrid7.Name = "mynumberGrid7";
			this.mynumberGrid2.IsFamilyVisible = false;
			this.mynumberGrid3.IsFamilyVisible = false;
			this.mynumberGrid4.IsFamilyVisible = false;
			this.mynumberGrid5.IsFamilyVisible = false;
			this.mynumberGrid6.IsFamilyVisible = false;
			this.mynumberGrid7.IsFamilyVisible = false;
			// 
			// buttons
			// 
			this.buttonDelete.Text = "削除(&D)";
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Location = new Point(8, 458);
			this.buttonDelete.Size = new Size(100, 28);
			this.buttonDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
			this.buttonPreview.Text = "一覧表プレビュー(&P)";
			this.buttonPreview.Name = "buttonPreview";
			this.buttonPreview.Location = new Point(116, 458);
			this.buttonPreview.Size = new Size(150, 28);
			this.buttonPreview.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonPreview.Click += new EventHandler(this.buttonPreview_Click);
			this.buttonOK.Text = "OK";
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Location = new Point(576, 458);
			this.buttonOK.Size = new Size(100, 28);
			this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(684, 458);
			this.buttonCancel.Size = new Size(100, 28);
			this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			// 
			// FormMyNumberBase
			// 
			this.ClientSize = new Size(792, 494);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.buttonPreview);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.CancelButton = this.buttonCancel;
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "マイナンバー入力";
			this.Name = "FormMyNumberBase";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Every grid passes through here, so all seven share the same validating and end-edit
		/// handlers and each fills its tab page completely.
		/// </summary>
		private void AddPage(MynumberGrid grid_, string text_)
		{
			TabPage page = new TabPage(text_);
			page.Name = "tabPage" + text_;
			grid_.Dock = DockStyle.Fill;
			grid_.CellValidating += new DataGridViewCellValidatingEventHandler(this.Grid_CellValidating);
			grid_.CellEndEdit += new DataGridViewCellEventHandler(this.Grid_CellEndEdit);
			page.Controls.Add(grid_);
			this.tabControl1.TabPages.Add(page);
			_pages[grid_] = page;
		}

		#endregion

		#region プロパティ

		/// <summary>データ</summary>
		public DataManager D { get; set; }

		/// <summary>区分の一覧（一覧表の順）</summary>
		protected MynumberGrid[] Grids
		{
			// Returns a fresh array in tab order; CheckAll and SaveData walk the grids in this
			// order, so grid 3 comes first and grid 2 last.
			get { return new MynumberGrid[] { mynumberGrid3, mynumberGrid1, mynumberGrid4, mynumberGrid5, mynumberGrid6, mynumberGrid7, mynumberGrid2 }; }
		}

		/// <summary>表示している区分の一覧</summary>
		public MynumberGrid ActiveGrid
		{
			get
			{
				foreach (KeyValuePair<MynumberGrid, TabPage> p in _pages)
				{
					if (p.Value == tabControl1.SelectedTab) return p.Key;
				}
				// Null when no tab is selected or the selected tab holds no grid;
				// buttonDelete_Click then does nothing.
				return null;
			}
		}

		#endregion

		#region 表示

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Grids are filled only after base loading and only when there is data. Each LoadRows
			// reads the grid's Targets and Families, so those lists must be set before this point.
			if (D == null) return;
			foreach (MynumberGrid g in Grids) g.LoadRows(D);
			// Marks check-digit errors and duplicates already present in the stored numbers before
			// the user edits anything.
			CheckAll();
		}

		#endregion

		#region 入力の確認

		/// <summary>
		/// 個人番号（12 桁）のチェックデジットが正しいかを返します。
		/// 上 11 桁の右から n 桁目を Pn、重み Qn を n が 1～6 なら n+1、7～11 なら n-5 として、
		/// 11 - Σ(Pn×Qn) mod 11（余りが 0 か 1 なら 0）が 12 桁目です。
		/// </summary>
		public static bool IsValidKojinNumber(string number_)
		{
			// Rejects null, any length but 12 and any non-digit before the weighted sum, so the
			// loop only meets ASCII digits.
			if (number_ == null || number_.Length != 12 || !IsDigits(number_)) return false;
			int sum = 0;
			for (int n = 1; n <= 11; n++)
			{
				// Index 11 - n walks leftwards from the 11th character: n = 1 reads index 10, and
				// n = 11 reads index 0.
				int p = number_[11 - n] - '0';
				int q = n <= 6 ? n + 1 : n - 5;
				sum += p * q;
			}
			int r = sum % 11;
			// Example: for 12345678901 the weighted sum is 212, 212 mod 11 is 3, and the check
			// digit is 11 - 3 = 8, so 123456789018 passes. A remainder of 0 or 1 gives 0 instead
			// of 11 or 10.
			int check = r <= 1 ? 0 : 11 - r;
			return check == number_[11] - '0';
		}

		/// <summary>
		/// 法人番号（13 桁）のチェックデジットが正しいかを返します。
		/// 下 12 桁の右から n 桁目を Pn、重み Qn を n が奇数なら 1、偶数なら 2 として、9 - Σ(Pn×Qn) mod 9 が 1 桁目です。
		/// </summary>
		public static bool IsValidHoujinNumber(string number_)
		{
			if (number_ == null || number_.Length != 13 || !IsDigits(number_)) return false;
			int sum = 0;
			for (int n = 1; n <= 12; n++)
			{
				// Index 13 - n reads leftwards from the last character, so the first character is
				// never summed and is only compared.
				int p = number_[13 - n] - '0';
				sum += p * (n % 2 == 1 ? 1 : 2);
			}
			// The result is always 1 to 9, so a number starting with 0 never passes. Example:
			// 000000000001 after the first digit sums to 1, giving 8, so 8000000000001 passes.
			return 9 - sum % 9 == number_[0] - '0';
		}

		private static bool IsDigits(string s_)
		{
			foreach (char c in s_)
			{
				// Only ASCII digits count, so full-width digits must go through Normalize first.
				if (c < '0' || c > '9') return false;
			}
			return true;
		}

		/// <summary>全角の数字を半角にし、空白とハイフンを除きます。</summary>
		private static string Normalize(string s_)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (char c in s_ ?? string.Empty)
			{
				// Full-width ０ to ９ map to ASCII by offset, so ５ becomes 5. Half- and full-width
				// spaces, hyphens and long-vowel marks are dropped, so 1234-5678-9018 becomes
				// 123456789018. Other characters, such as letters, are kept so that validation can
				// reject them.
				if (c >= '０' && c <= '９') sb.Append((char)('0' + (c - '０')));
				else if (c != ' ' && c != '　' && c != '-' && c != 'ー' && c != '－') sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>マイナンバーの入力は空か 12 桁の数字（番号そのものを持つ行は 13 桁の法人番号も）だけです。</summary>
		private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			MynumberGrid grid = (MynumberGrid)sender;
			// Only the Number column is checked, and only while its cell is being edited, so
			// values set in code never raise the message.
			if (grid.Columns[e.ColumnIndex].Name != "Number" || !grid.IsCurrentCellInEditMode) return;
			string text = Normalize(Convert.ToString(e.FormattedValue));
			// Slots is in row order, so the row index picks the slot of the row being edited; only
			// direct rows may hold 13 digits.
			bool direct = grid.Slots[e.RowIndex].IsDirect;
			// An empty entry is allowed and means no number. Anything else must be 12 digits after
			// normalizing, or 13 on a direct row.
			if (text.Length == 0 || (IsDigits(text) && (text.Length == 12 || (direct && text.Length == 13)))) return;
			MessageMan.MessageShow(MSG_FORMAT);
			// Cancelling keeps the cell in edit mode until the input is corrected or emptied.
			e.Cancel = true;
		}

		private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			MynumberGrid grid = (MynumberGrid)sender;
			if (grid.Columns[e.ColumnIndex].Name != "Number") return;
			UltraDataRow row = grid.Uds.Rows[e.RowIndex];
			string number = Normalize(Convert.ToString(row["Number"]));
			// The normalized text is written back only when it differs, so a value typed with
			// full-width digits or hyphens is stored as plain digits.
			if (Convert.ToString(row["Number"]) != number) row["Number"] = number;
			// 入力し直した番号は削除の記録を消す
			if (number.Length > 0) row["DeleteDay"] = string.Empty;
			// CheckAll must run before Bikou is read below, because it sets the check-digit remark
			// for this row.
			CheckAll();
			// The message is shown only for a non-empty number whose check digit fails; a
			// duplicate gets a remark but no message.
			if (number.Length > 0 && Convert.ToString(row["Bikou"]) == BIKOU_CHECKDIGIT)
			{
				MessageMan.MessageShow(MSG_CHECKDIGIT);
			}
		}

		/// <summary>すべての行の備考（チェックデジットの誤り、重複）を付け直します。</summary>
		protected void CheckAll()
		{
			// The first pass counts each non-empty number across all grids, so the same number on
			// two tabs counts twice and both rows get the duplicate remark.
			Dictionary<string, int> count = new Dictionary<string, int>();
			foreach (MynumberGrid g in Grids)
			{
				foreach (UltraDataRow r in g.Uds.Rows)
				{
					string n = Convert.ToString(r["Number"]);
					if (n.Length == 0) continue;
					int c;
					count.TryGetValue(n, out c);
					count[n] = c + 1;
				}
			}
			// The second pass sets each row's remark. A check-digit error takes precedence over a
			// duplicate, and an empty number clears the remark.
			foreach (MynumberGrid g in Grids)
			{
				foreach (UltraDataRow r in g.Uds.Rows)
				{
					string n = Convert.ToString(r["Number"]);
					string bikou = string.Empty;
					if (n.Length > 0)
					{
						// A 13-character number is checked as a corporate number, and any other
						// length as an individual one.
						if (!(n.Length == 13 ? IsValidHoujinNumber(n) : IsValidKojinNumber(n))) bikou = BIKOU_CHECKDIGIT;
						else if (count[n] > 1) bikou = BIKOU_DUPLICATE;
					}
					// The remark is written only when it changes, so rows that are already right
					// are left untouched.
					if (Convert.ToString(r["Bikou"]) != bikou) r["Bikou"] = bikou;
				}
			}
		}

		#endregion

		#region ボタン

		/// <summary>選んでいる行のマイナンバーを削除し、削除日（今日）を記録します。</summary>
		private void buttonDelete_Click(object sender, EventArgs e)
		{
			MynumberGrid grid = ActiveGrid;
			// Needs a grid on the selected tab and a current cell; the whole row is used,
			// whichever column is selected.
			if (grid == null || grid.CurrentCell == null) return;
			UltraDataRow row = grid.Uds.Rows[grid.CurrentCell.RowIndex];
			// A row with no number has nothing to delete, so no date is recorded.
			if (Convert.ToString(row["Number"]).Length == 0) return;
			// The confirmation names the family member when shimei2 is set, and the person
			// otherwise; any answer but Yes leaves the row as it is.
			if (MessageMan.MessageShow(MSG_DELETE, Convert.ToString(row["shimei2"]).Length > 0 ? Convert.ToString(row["shimei2"]) : Convert.ToString(row["shimei"])) != "Yes") return;
			row["Number"] = string.Empty;
			// The date is written as yyyy/MM/dd in the invariant culture, which is the format
			// SetDeleteDate parses for the list.
			row["DeleteDay"] = DateTime.Today.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
			CheckAll();
		}

		/// <summary>入力中の内容で確認一覧を作り、プレビューします。</summary>
		private void buttonPreview_Click(object sender, EventArgs e)
		{
			try
			{
				DataSet ds = new DataSet();
				MakeDataSet(ds);
				// Both steps are virtual and empty here, so the base form previews nothing; any
				// exception from them is shown as a message instead of leaving the handler.
				MynumberCfmListPreview(ds);
			}
			catch (Exception ex)
			{
				// When there is an inner exception, its message is added on a second line.
				MessageMan.MessageShow(MSG_ERROR, ex.Message + (ex.InnerException == null ? "" : "\n" + ex.InnerException.Message));
			}
		}

		/// <summary>入力したマイナンバーを暗号化してデータに保存し、閉じます。</summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// If SaveData throws, the lines that set the result and close the form do not run.
			SaveData();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>入力したマイナンバーをデータに保存し、どの項目からも使われなくなったマイナンバーを取り除きます。</summary>
		protected void SaveData()
		{
			// Without data there is nothing to write, and the OK handler still closes the form.
			if (D == null) return;
			foreach (MynumberGrid g in Grids)
			{
				// LoadRows added Slots and Uds rows together, so index i names the same row in
				// both.
				for (int i = 0; i < g.Slots.Count; i++)
				{
					UltraDataRow r = g.Uds.Rows[i];
					g.Slots[i].Save(D, Convert.ToString(r["Number"]), Convert.ToString(r["DeleteDay"]));
				}
			}
			// Runs last, so IDs just created by Save are already written into their items and
			// counted as used.
			D.CipherD.RemoveUnusedNumbers();
		}

		#endregion

		#region 一覧表

		/// <summary>一覧表のデータ（表 CFMLST）を作ります。</summary>
		protected virtual void MakeDataSet(DataSet dataSet_)
		{
		}

		/// <summary>一覧表をプレビューします。</summary>
		protected virtual void MynumberCfmListPreview(DataSet dataSet_)
		{
		}

		/// <summary>
		/// 削除日（yyyy/MM/dd）を一覧表の行の Year（和暦の元号と年）、Month、Day にします。削除日がなければ何もしません。
		/// </summary>
		protected void SetDeleteDate(string deleteDay_, ref DataRow dr_)
		{
			DateTime day;
			// Nothing is set when the date is empty or not exactly yyyy/MM/dd, so the row keeps
			// whatever Year, Month and Day it had.
			if (string.IsNullOrEmpty(deleteDay_) || !DateTime.TryParseExact(deleteDay_, "yyyy/MM/dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out day)) return;
			string era;
			int year;
			// Example: 2020/03/15 gives 令和 and 2020 - 2018 = 2, so Year is 令和2. 2019/05/01 gives
			// year 1, written as 元, and a 1989 date before 01/08 gives 昭和64.
			if (day >= new DateTime(2019, 5, 1)) { era = "令和"; year = day.Year - 2018; }
			else if (day >= new DateTime(1989, 1, 8)) { era = "平成"; year = day.Year - 1988; }
			else { era = "昭和"; year = day.Year - 1925; }
			dr_["Year"] = era + (year == 1 ? "元" : year.ToString(CultureInfo.InvariantCulture));
			// Month and Day are written without leading zeros, for example 3 and 5.
			dr_["Month"] = day.Month.ToString(CultureInfo.InvariantCulture);
			dr_["Day"] = day.Day.ToString(CultureInfo.InvariantCulture);
		}

		#endregion
	}
}
