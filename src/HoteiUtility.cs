/*
 * Shared helpers for the 法定調書 screens. They fill the main data-file list, drive the wait cursor
 * from the buttons in progress, add numbered rows to DataManager tables, and rebuild the 提出市町村
 * choices. CreateNewData gives each new row the next free C1 and the next VIEWIDX. For KSYAIN1 it
 * calls CreateSyainDetailRows, which adds any missing detail rows keyed by the employee's C1.
 * _busyButtons is shared static state, so each StartButtonClick needs a matching EndButtonClick
 * before the cursor returns to normal.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Windows.Forms;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 法定調書の共通処理です。
	/// </summary>
	public static partial class HoteiUtility
	{
		#region メイン画面の一覧

		/// <summary>
		/// データファイルの一覧に表示する項目（年分）を設定します。
		/// </summary>
		public static void SetHoteiDataList(UCDataList list, bool isOld)
		{
			// Clearing first means a repeated call leaves only the one 年分 item, which maps to the
			// X_NENBUN single item.
			list.DataItems.Clear();
			list.DataItems.Add(new KeyValuePair<string, string>("年分", "X_NENBUN"));
		}

		/// <summary>
		/// 注意箇所の項目を設定します。
		/// </summary>
		public static void SetCautionIDList(List<string> list)
		{
			list.Clear();
		}

		#endregion

		#region 画面の一覧の幅

		/// <summary>社員の一覧の氏名の幅</summary>
		public static int SYAIN_SIMEI_SIZE = 120;
		/// <summary>受給者（報酬料金等）の一覧の氏名の幅</summary>
		public static int JYUKYUSYA_SIMEI_SIZE = 120;
		/// <summary>受給者（不動産）の一覧の氏名の幅</summary>
		public static int JYUKYUSYAFUDOUSAN_SIMEI_SIZE = 120;
		/// <summary>市町村の一覧の市町村名の幅</summary>
		public static int SITYOUSON_SIMEI_SIZE = 160;
		/// <summary>支払区分（号）の選択欄の一覧の幅</summary>
		public static int GO_LIST_SIZE = 220;
		/// <summary>納付の区分の選択欄の一覧の幅</summary>
		public static int NOFUCODE_LIST_SIZE = 260;

		#endregion

		#region ボタン

		/// <summary>処理中のボタン</summary>
		private static readonly List<Button> _busyButtons = new List<Button>();

		/// <summary>
		/// ボタンの処理を始めます（処理中は砂時計にします）。処理中の同じボタンは押されていないものとして扱うため、呼び出し側は EndButtonClick まで続けます。
		/// </summary>
		public static void StartButtonClick(Button button)
		{
			// A button already in progress is not added again, so one EndButtonClick is enough to
			// remove it.
			if (button != null && !_busyButtons.Contains(button)) _busyButtons.Add(button);
			Cursor.Current = Cursors.WaitCursor;
		}

		/// <summary>ボタンの処理を終えます。</summary>
		public static void EndButtonClick(Button button)
		{
			_busyButtons.Remove(button);
			// The default cursor comes back only when no button is left. Removing a button that is
			// not in the list leaves the count unchanged.
			if (_busyButtons.Count == 0) Cursor.Current = Cursors.Default;
		}

		#endregion

		#region データ

		/// <summary>
		/// テーブル tableName の行が count 件になるまで新しい行を作ります。C1 は使われていない番号、VIEWIDX は最大 + 1 です。
		/// 社員（KSYAIN1）には、その社員の個別入力（KOBETU1～7）と給与明細（KMESAI1）の行を 1 行ずつ作ります（VIEWIDX は社員の C1、C1 は社員の VIEWIDX）。
		/// </summary>
		public static void CreateNewData(DataManager d, int count, string tableName)
		{
			// Events stay off while rows are added, and the earlier setting is restored at the
			// end. This also happens after an exception, because the catch does not rethrow.
			bool invoke = d.InvokeEvent;
			d.InvokeEvent = false;
			try
			{
				DataTable t = d.T.Tables[tableName];
				while (t.Rows.Count < count)
				{
					// C1 takes the smallest free number, so C1 values 1, 2 and 4 give 3. VIEWIDX
					// takes the maximum plus one, so a maximum of 5 gives 6.
					int no = GetUnUsedNo(t.Select("", "C1"), "C1");
					// An empty table skips the maximum, and VIEWIDX starts at 1.
					int viewidx = t.Rows.Count == 0 ? 1 : Convert.ToInt32(t.Compute("Max(VIEWIDX)", null)) + 1;
					DataRow row = t.NewRow();
					row["VIEWIDX"] = viewidx;
					row["C1"] = no;
					t.Rows.Add(row);
					if (tableName == "KSYAIN1") CreateSyainDetailRows(d, no, viewidx);
				}
			}
			catch (Exception e)
			{
				DebugMessageShow(e.ToString());
			}
			d.InvokeEvent = invoke;
		}

		/// <summary>
		/// 社員（C1 が no、VIEWIDX が viewidx）の個別入力（KOBETU1～7）と給与明細（KMESAI1）の行のうち、ないものを作ります。
		/// 社員の並び（viewidx）は KOBETU1 と KMESAI1 の C1 だけが持ちます（テキストの読込は、ほかの表の行を C1 も含めて比べ、最初の空の社員かを見ます）。
		/// </summary>
		public static void CreateSyainDetailRows(DataManager d, int no, int viewidx)
		{
			foreach (string detail in new string[] { "KOBETU1", "KOBETU2", "KOBETU3", "KOBETU4", "KOBETU5", "KOBETU6", "KOBETU7", "KMESAI1" })
			{
				DataTable dt = d.T.Tables[detail];
				// A missing table, or one that already has a row whose VIEWIDX is the employee's
				// C1, is skipped, so repeated calls add no duplicates.
				if (dt == null || dt.Select("VIEWIDX = " + no).Length > 0) continue;
				DataRow r = dt.NewRow();
				r["VIEWIDX"] = no;
				// Only KOBETU1 and KMESAI1 get C1 set to the employee's VIEWIDX.
				if (detail == "KOBETU1" || detail == "KMESAI1") r["C1"] = viewidx;
				dt.Rows.Add(r);
			}
		}

		/// <summary>rows（column の順）で使われていない最小の番号（1 から）を返します。</summary>
		public static int GetUnUsedNo(DataRow[] rows, string column)
		{
			HashSet<int> used = new HashSet<int>();
			foreach (DataRow r in rows)
			{
				// DBNull values are ignored. Used numbers go into a set, so the order of rows does
				// not matter.
				if (r[column] != DBNull.Value) used.Add(Convert.ToInt32(r[column]));
			}
			int no = 1;
			while (used.Contains(no)) no++;
			return no;
		}

		/// <summary>テーブルから行を取り除きます。</summary>
		public static void DeleteRows(DataTable table, DataRow[] rows)
		{
			foreach (DataRow r in rows) table.Rows.Remove(r);
		}

		#endregion

		#region 画面

		/// <summary>一覧（DataGridView）の選ばれている行の位置です（なければ今の行）。</summary>
		public static int GetSelectedIndex(DataGridView grid)
		{
			// When no whole row is selected, the current cell's row is used.
			return grid.SelectedRows.Count > 0 ? grid.SelectedRows[0].Index : grid.CurrentCell.RowIndex;
		}

		/// <summary>社員情報の提出市町村の選択肢を、市町村情報（KSITYO1 の市町村名、VIEWIDX の順）にします。</summary>
		public static void SetComboTeisyutuSityo(DataManager d, Table_KSYAIN form)
		{
			// The typed text is saved and restored after the items are rebuilt, so clearing the
			// list does not lose it.
			string text = form.laComboBox1.Text;
			form.laComboBox1.Items.Clear();
			foreach (DataRow r in d.T.Tables["KSITYO1"].Select("", "VIEWIDX"))
			{
				string name = Convert.ToString(r["C11"]);
				// Blank names and names already added are skipped, so each name appears once, in
				// VIEWIDX order.
				if (name != "" && !form.laComboBox1.Items.Contains(name)) form.laComboBox1.Items.Add(name);
			}
			form.laComboBox1.Text = text;
		}

		/// <summary>開発者向けの情報を出します（利用者には表示しません）。</summary>
		public static void DebugMessageShow(string message)
		{
			// The message goes to the debugger output and to standard error, never to a dialog.
			System.Diagnostics.Debug.WriteLine(message);
			Console.Error.WriteLine(message);
		}

		#endregion
	}
}
