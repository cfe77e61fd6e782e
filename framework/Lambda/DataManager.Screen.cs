/*
 * Adds row creation and reordering for list screens, where the VIEWIDX column holds each row's
 * display position. CreateInitDBRows pads a table with new rows numbered after the current
 * maximum. DBRowEdit deletes a row, or moves it one step, by working on the rows sorted by
 * VIEWIDX.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Data;
	using Hand.Fendevio.Lambda.Controls;

	/// <summary>
	/// 画面が使う行の作成と編集です。VIEWIDX は表示の順（1, 2, ...）です。
	/// </summary>
	public partial class DataManager
	{
		/// <summary>テーブル tableName_ の行が count_ 件になるまで、既定値の行を加えます（VIEWIDX は最大 + 1）。</summary>
		public void CreateInitDBRows(string tableName_, int count_)
		{
			CreateInitDBRows(_t.Tables.IndexOf(tableName_), count_);
		}

		/// <summary>tableIndex_ 番目のテーブルの行が count_ 件になるまで、既定値の行を加えます（VIEWIDX は最大 + 1）。</summary>
		public void CreateInitDBRows(int tableIndex_, int count_)
		{
			DataTable t = _t.Tables[tableIndex_];
			bool hasView = t.Columns.Contains("VIEWIDX");
			while (t.Rows.Count < count_)
			{
				DataRow r = t.NewRow();
				if (hasView)
				{
					object max = t.Rows.Count == 0 ? null : t.Compute("Max(VIEWIDX)", null);
					// For example, existing values 1, 2 and 5 give the new row 6, and an empty
					// table gives 1.
					r["VIEWIDX"] = max == null || max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1;
				}
				t.Rows.Add(r);
			}
		}

		/// <summary>
		/// 行を編集します。ROW_DELETE は行を削除して後ろの行の VIEWIDX を 1 つ詰め、ROW_UP / ROW_DOWN は VIEWIDX の順で隣の行と VIEWIDX を入れ替えます。
		/// </summary>
		public void DBRowEdit(DataRow row_, DBEditType type_)
		{
			DataTable t = row_.Table;
			DataRow[] rows = t.Select("", "VIEWIDX");
			int i = Array.IndexOf(rows, row_);
			// A row that is not found among the sorted rows is left alone, and Modified is not
			// set.
			if (i < 0) return;
			switch (type_)
			{
				case DBEditType.ROW_DELETE:
					int view = Convert.ToInt32(row_["VIEWIDX"]);
					t.Rows.Remove(row_);
					for (int j = i + 1; j < rows.Length; j++)
					{
						// Only rows numbered above the removed one shift down. For example, with
						// 1, 2 and 3, deleting 2 turns 3 into 2.
						if (Convert.ToInt32(rows[j]["VIEWIDX"]) > view) rows[j]["VIEWIDX"] = Convert.ToInt32(rows[j]["VIEWIDX"]) - 1;
					}
					break;
				case DBEditType.ROW_UP:
					if (i == 0) throw new InvalidOperationException("先頭の行は上へ移動できません。");
					// Moving swaps only the VIEWIDX values; the rows keep their place in the
					// table.
					Swap(rows[i - 1], row_);
					break;
				case DBEditType.ROW_DOWN:
					if (i == rows.Length - 1) throw new InvalidOperationException("最後の行は下へ移動できません。");
					Swap(row_, rows[i + 1]);
					break;
			}
			Modified = true;
		}

		private static void Swap(DataRow a_, DataRow b_)
		{
			object v = a_["VIEWIDX"];
			a_["VIEWIDX"] = b_["VIEWIDX"];
			b_["VIEWIDX"] = v;
		}
	}
}
