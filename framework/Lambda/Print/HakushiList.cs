/*
 * Builds and drives the report lists of the blank-form print dialogs. HakushiList reads
 * ReportList.txt from the print DLL and fills one HandDataGridView per tab, with nine cells per
 * row in the grid's column order. It also wires each grid's range button to a callback. SelectRows
 * and CheckedRows write and read the print and 控用 checks across all grids, and CreateDocument
 * turns the checked rows into a HandDocument of draw classes. Range data filled through the
 * isRange_ callback stays in DBTableName and RangeItems across list rebuilds.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinTabControl;

	/// <summary>
	/// 白紙印刷のダイアログのタブに並ぶ帳票の一覧です。
	/// 列は 0 番号、1 タブ名、2 帳票名、3 印刷（提出用）、4 範囲、5 控用、6 提出用の有無、7 控用の有無、8 帳票 ID（最後の列）です。
	/// 帳票の一覧は印刷用の DLL の「ReportList.txt」（タブ名・ID・帳票名・提出用・控用）です。
	/// </summary>
	public class HandDataGridView : DataGridView
	{
		/// <summary>印刷の列</summary>
		public const int COL_PRINT = 3;
		/// <summary>範囲の列</summary>
		public const int COL_RANGE = 4;
		/// <summary>控用の列</summary>
		public const int COL_HIKAE = 5;
		/// <summary>帳票 ID の列</summary>
		public const int COL_ID = 8;

		/// <summary>作ります（列を作ります）。</summary>
		public HandDataGridView()
		{
			// Rows are fixed and selection is one full row. Rows come only from SetHandGridView,
			// which must add its cells in exactly this column order so that the COL_ constants
			// stay valid.
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			RowHeadersVisible = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			MultiSelect = false;
			BackgroundColor = Color.White;
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "No", Width = 36, ReadOnly = true });
			Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "区分", Visible = false, ReadOnly = true });
			Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "帳票名", Width = 360, ReadOnly = true });
			// The print and 控用 columns use DataGridViewDisableCheckBoxColumn, so each cell's
			// VisibleCell and Enabled can hide or lock its check; the overrides below read those
			// two flags.
			Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "印刷", Width = 44 });
			Columns.Add(new DataGridViewButtonColumn { HeaderText = "範囲", Width = 64, Text = "範囲", UseColumnTextForButtonValue = true });
			Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "控用", Width = 44 });
			Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "提出用", Visible = false, ReadOnly = true });
			Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "控用の有無", Visible = false, ReadOnly = true });
			Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "ID", Visible = false, ReadOnly = true });
			Columns[COL_PRINT].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		}

		/// <summary>選べないセルのクリックは無視します。</summary>
		protected override void OnCellContentClick(DataGridViewCellEventArgs e)
		{
			// Header clicks (index -1) skip the check. For a hidden or disabled check cell the
			// base call is skipped, so CellContentClick handlers, including the range handler
			// added in LayoutPages, never see that click.
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				DataGridViewDisableCheckBoxCell c = Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewDisableCheckBoxCell;
				if (c != null && (!c.VisibleCell || !c.Enabled)) return;
			}
			base.OnCellContentClick(e);
		}

		/// <summary>チェックボックスはクリックですぐ値を確定します。</summary>
		protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
		{
			base.OnCurrentCellDirtyStateChanged(e);
			// Commits a check box edit at once, so its Value already holds the new bool when
			// SelectRows, CheckedRows or IsChecked read it. Other cell types keep their normal
			// edit cycle.
			if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell) CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		/// <summary>選べないチェックボックスは編集させません。</summary>
		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			DataGridViewDisableCheckBoxCell c = Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewDisableCheckBoxCell;
			// Cancelling here keeps a hidden or disabled check out of edit mode, so its value
			// cannot be toggled by editing.
			if (c != null && (!c.VisibleCell || !c.Enabled)) e.Cancel = true;
			base.OnCellBeginEdit(e);
		}
	}

	/// <summary>
	/// 白紙印刷のダイアログ（HandPrintHakushiDialog と HoteiPrintHakushiDialog）が共に使う、帳票の一覧の作成と印刷の処理です。
	/// </summary>
	public class HakushiList
	{
		#region フィールド

		/// <summary>
		/// Filter deciding which report IDs appear on a tab; it is called for every line of the
		/// matching tab on each rebuild.
		/// </summary>
		private readonly Func<string, string, bool> _isID;
		/// <summary>
		/// Called only for IDs not yet in DBTableName or RangeItems, so whatever it adds to those
		/// tables is added once per ID.
		/// </summary>
		private readonly Func<string, bool> _isRange;

		#endregion

		/// <param name="isID_">帳票を一覧に出すか（ID, タブ名）</param>
		/// <param name="isRange_">範囲を選べるか（ID）。選べる帳票は DBTableName と RangeItems を作ります</param>
		public HakushiList(Func<string, string, bool> isID_, Func<string, bool> isRange_)
		{
			_isID = isID_;
			_isRange = isRange_;
		}

		#region プロパティ

		/// <summary>帳票 ID → 範囲を選ぶ表の名前</summary>
		public Hashtable DBTableName { get; } = new Hashtable();

		/// <summary>帳票 ID → 範囲（bool[] または RangeData）</summary>
		public Hashtable RangeItems { get; } = new Hashtable();

		#endregion

		#region 一覧

		/// <summary>印刷用の DLL の帳票の一覧を読みます（タブ名・ID・帳票名・提出用・控用）。</summary>
		public static List<string[]> ReadList(string printdll_)
		{
			List<string[]> list = new List<string[]>();
			string text = PrintLayout.ReadText(printdll_, "ReportList.txt");
			// A missing list gives an empty list, so the caller gets an empty grid rather than an
			// error.
			if (text == null) return list;
			foreach (string raw in text.Split('\n'))
			{
				// Splits on LF and trims a trailing CR, so both CRLF and LF files parse. Blank
				// lines and lines starting with # are skipped. Lines with fewer than five tab
				// fields are dropped, while extra fields are kept.
				string line = raw.TrimEnd('\r');
				if (line.Length == 0 || line.StartsWith("#")) continue;
				string[] c = line.Split('\t');
				if (c.Length >= 5) list.Add(c);
			}
			return list;
		}

		/// <summary>
		/// タブ名 form_ の帳票を grid_ に並べます。IsID が false の帳票は出さず、IsRange が false の帳票は範囲のボタンを使えなくします。
		/// </summary>
		public void SetHandGridView(DataGridView grid_, string form_, string printdll_)
		{
			// The list file is read again and the grid cleared on every call. No counts only the
			// rows that are shown, so filtered lines leave no gaps in the numbering.
			grid_.Rows.Clear();
			int no = 0;
			foreach (string[] c in ReadList(printdll_))
			{
				if (c[0] != form_) continue;
				if (!_isID(c[1], form_)) continue;
				// For a new ID neither table has an entry, so _isRange decides. If it returned
				// true and filled RangeItems, later rebuilds take the next line instead and show
				// the button without calling _isRange again. An ID found only in DBTableName gets
				// no button.
				bool range = !DBTableName.ContainsKey(c[1]) && !RangeItems.ContainsKey(c[1]) && _isRange(c[1]);
				if (!range && RangeItems.ContainsKey(c[1])) range = true;
				// セルは型を決めて作る（Mono は列の CellTemplate の型でセルを作らないことがある）
				DataGridViewRow r = new DataGridViewRow();
				r.Cells.Add(new DataGridViewTextBoxCell { Value = ++no });
				r.Cells.Add(new DataGridViewTextBoxCell { Value = c[0] });
				r.Cells.Add(new DataGridViewTextBoxCell { Value = c[2] });
				// Both checks start unchecked. The 控用 check is visible only when field 4 of the
				// list line is "1".
				r.Cells.Add(new DataGridViewDisableCheckBoxCell { Value = false });
				// A row without a range gets an empty text cell instead of a button, and the
				// LayoutPages handler ignores it.
				r.Cells.Add(range ? (DataGridViewCell)new DataGridViewButtonCell { Value = "範囲" } : new DataGridViewTextBoxCell { Value = string.Empty });
				r.Cells.Add(new DataGridViewDisableCheckBoxCell { Value = false, VisibleCell = c[4] == "1" });
				r.Cells.Add(new DataGridViewTextBoxCell { Value = c[3] });
				r.Cells.Add(new DataGridViewTextBoxCell { Value = c[4] });
				r.Cells.Add(new DataGridViewTextBoxCell { Value = c[1] });
				grid_.Rows.Add(r);
				if (!range) r.Cells[HandDataGridView.COL_RANGE].ReadOnly = true;
			}
		}

		#endregion

		#region 選択

		/// <summary>grids_ のうち条件に合う行の印刷を選びます（all_=false ならすべて外します）。</summary>
		public static void SelectRows(IEnumerable<DataGridView> grids_, Func<DataGridViewRow, bool> match_, int column_)
		{
			foreach (DataGridView g in grids_)
			{
				// EndEdit runs first so that a pending cell edit cannot later overwrite the value
				// written here.
				g.EndEdit();
				foreach (DataGridViewRow r in g.Rows)
				{
					if (!r.Visible) continue;
					DataGridViewDisableCheckBoxCell c = r.Cells[column_] as DataGridViewDisableCheckBoxCell;
					if (c == null || !c.VisibleCell) continue;
					// Writes the match result itself, so non-matching visible checks are cleared
					// rather than left as they were. Hidden rows and hidden cells keep their
					// values.
					c.Value = match_(r);
				}
			}
		}

		/// <summary>印刷に選ばれた行（印刷か控用にチェックのある行）を返します。</summary>
		public static List<DataGridViewRow> CheckedRows(IEnumerable<DataGridView> grids_)
		{
			List<DataGridViewRow> rows = new List<DataGridViewRow>();
			foreach (DataGridView g in grids_)
			{
				g.EndEdit();
				foreach (DataGridViewRow r in g.Rows)
				{
					if (!r.Visible) continue;
					// A row is added once even when both its print and 控用 checks are set.
					if (IsChecked(r.Cells[HandDataGridView.COL_PRINT]) || IsChecked(r.Cells[HandDataGridView.COL_HIKAE])) rows.Add(r);
				}
			}
			return rows;
		}

		/// <summary>チェックボックスのセルにチェックがあるか</summary>
		public static bool IsChecked(DataGridViewCell c_)
		{
			DataGridViewDisableCheckBoxCell c = c_ as DataGridViewDisableCheckBoxCell;
			// A hidden cell never counts, even when its Value is true, and a null or non-bool
			// Value counts as unchecked.
			return c != null && c.VisibleCell && c.Value is bool && (bool)c.Value;
		}

		#endregion

		#region 文書

		/// <summary>
		/// 選ばれた行の帳票の印刷クラスを読み（load_）、範囲を渡し（select_）、描画クラスを文書に並べます。
		/// flags_ は行と印刷のセルから描画クラスの印刷対象のビットを決めます。印刷するものがなければ null です。
		/// </summary>
		public static HandDocument CreateDocument(List<DataGridViewRow> rows_, Func<string, PrintClass> load_, Action<PrintClass, string> select_, Func<DataGridViewRow, DataGridViewCell, int> flags_)
		{
			HandDocument doc = new HandDocument();
			foreach (DataGridViewRow r in rows_)
			{
				// Rows are handled in the given order, so reports print in the order CheckedRows
				// returned them. A null from load_ drops the row.
				string id = Convert.ToString(r.Cells[HandDataGridView.COL_ID].Value);
				PrintClass pc = load_(id);
				if (pc == null) continue;
				select_(pc, id);
				int flags = 0;
				// The bits from flags_ are used only when the print check is set, the 控用 check ORs
				// in 4, and every draw class of the report gets the same combined value.
				if (IsChecked(r.Cells[HandDataGridView.COL_PRINT])) flags |= flags_(r, r.Cells[HandDataGridView.COL_PRINT]);
				if (IsChecked(r.Cells[HandDataGridView.COL_HIKAE])) flags |= 4;
				foreach (DrawClass d in pc.DrawClasses)
				{
					d.TargetFlags = flags;
					doc.DrawClassList.Add(d);
				}
				// The first row's 帳票名 replaces an empty name or the PrintDocument default
				// "document", so the document is named after its first report.
				if (string.IsNullOrEmpty(doc.DocumentName) || doc.DocumentName == "document") doc.DocumentName = Convert.ToString(r.Cells[2].Value);
			}
			// Returns null when no row produced a draw class, so callers can skip printing.
			return doc.DrawClassList.Count == 0 ? null : doc;
		}

		#endregion

		#region 画面

		/// <summary>
		/// ダイアログの panel3 に帳票の一覧を置きます：タブ（pages_、一覧 grids_ のないタブは隠します）、その下に
		/// カラーを除く（panel4_ の exceptColor_）とプレビュー（preview_）。範囲のボタンが押されたら rangeClick_（ID, 帳票名）です。
		/// </summary>
		public static void LayoutPages(Panel panel3_, UltraTabControl tab_, UltraTabPageControl[] pages_, HandDataGridView[] grids_,
			Panel panel4_, UltraCheckEditor exceptColor_, UltraButton preview_, Action<string, string> rangeClick_)
		{
			// One tab per page, titled 帳票1, 帳票2 and so on. Pages beyond the number of grids are
			// still added but their tabs are hidden.
			UltraTab[] tabs = new UltraTab[pages_.Length];
			for (int i = 0; i < pages_.Length; i++)
			{
				tabs[i] = new UltraTab();
				tabs[i].TabPage = pages_[i];
				tabs[i].Text = "帳票" + (i + 1);
				tabs[i].Visible = i < grids_.Length;
				pages_[i].Name = "tabPage" + (i + 1);
				tab_.Controls.Add(pages_[i]);
				if (i < grids_.Length)
				{
					grids_[i].Dock = DockStyle.Fill;
					grids_[i].Name = "handDataGridView" + (i + 1);
					// The handler acts only on button cells in the range column and passes that
					// row's ID and 帳票名.
					grids_[i].CellContentClick += (sender, e) =>
					{
						DataGridView g = (DataGridView)sender;
						if (e.RowIndex < 0 || e.ColumnIndex != HandDataGridView.COL_RANGE) return;
						if (!(g.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewButtonCell)) return;
						rangeClick_(Convert.ToString(g.Rows[e.RowIndex].Cells[HandDataGridView.COL_ID].Value), Convert.ToString(g.Rows[e.RowIndex].Cells[2].Value));
					};
					pages_[i].Controls.Add(grids_[i]);
				}
			}
			tab_.Dock = DockStyle.Fill;
			tab_.Name = "tabPrintList";
			tab_.Tabs.AddRange(tabs);
			exceptColor_.AutoSize = true;
			exceptColor_.Location = new Point(8, 6);
			exceptColor_.Name = "checkBoxExceptColor";
			exceptColor_.Text = "カラーの帳票を除く";
			panel4_.Controls.Add(exceptColor_);
			panel4_.Dock = DockStyle.Bottom;
			panel4_.Name = "panel4";
			panel4_.Size = new Size(618, 32);
			preview_.Dock = DockStyle.Bottom;
			preview_.Name = "buttonPreview";
			preview_.Size = new Size(618, 32);
			preview_.Text = "プレビュー(&V)";
			// The Fill-docked tab control is added first, so it is docked last and takes the space
			// left above the two bottom-docked controls. The preview button, added last, sits at
			// the very bottom.
			panel3_.Controls.Add(tab_);
			panel3_.Controls.Add(panel4_);
			panel3_.Controls.Add(preview_);
		}

		/// <summary>選んでいるタブの一覧です（なければ null）。</summary>
		public static DataGridView CurrentGrid(UltraTabControl tab_)
		{
			if (tab_.SelectedTab == null || tab_.SelectedTab.TabPage == null) return null;
			// Returns the first DataGridView placed directly on the selected page, or null when
			// there is none.
			foreach (Control c in tab_.SelectedTab.TabPage.Controls)
			{
				if (c is DataGridView) return (DataGridView)c;
			}
			return null;
		}

		#endregion
	}
}
