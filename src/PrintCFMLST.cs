/*
 * Prints the confirmation list from a CFMLST table built outside the DataManager. The constructor
 * creates the only drawing class, which copies the kept source rows into a new table of columns
 * C11 to C18 and sets the page count at 25 rows per page. The print settings decide which rows are
 * kept and, while drawing, whether the number column is masked.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// マイナンバー確認一覧（CFMLST）の印刷クラスです。
	/// マイナンバー入力の画面が作った表 CFMLST（VIEWIDX, Target, No, Name, FuyoName, Zokugara, Mynumber, Year, Month, Day, Error）を一覧にします。
	/// </summary>
	class PrintCFMLST : PrintClass
	{
		#region コンストラクタ

		/// <summary>
		/// 一覧を作ります。描画クラスはここで作るので、SetSelectedItems を呼ぶ必要はありません。
		/// </summary>
		/// <param name="id_">帳票 ID（CFMLST）</param>
		/// <param name="ds_">表 CFMLST を持つデータ</param>
		/// <param name="dm_">データ</param>
		/// <param name="injiItem_">印字設定</param>
		public PrintCFMLST(string id_, DataSet ds_, DataManager dm_, InjiSetteiItemCFMLST injiItem_)
			: base(id_, dm_)
		{
			DrawCFMLST draw = new DrawCFMLST(id_, "HoteiPrn27.dll", dm_, ds_, injiItem_);
			this.drawClasses.Add(draw);
		}

		#endregion

		#region 描画クラス

		/// <summary>
		/// 一覧の描画クラスです。1 ページに 25 行です。
		/// </summary>
		private class DrawCFMLST : DrawClass
		{
			/// <summary>1 ページの行数</summary>
			private static readonly int _row1 = 25;
			private readonly InjiSetteiItemCFMLST _injiItem;

			public DrawCFMLST(string id_, string printdll_, DataManager dm_, DataSet ds_, InjiSetteiItemCFMLST injiItem_)
				: base(id_, printdll_, dm_)
			{
				// A null settings object falls back to defaults, so IsTarget and JyokenPrint
				// always have settings to read.
				this._injiItem = injiItem_ ?? new InjiSetteiItemCFMLST();
				this.DataSetManager = ds_;
				this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
				this.SetData();
			}

			/// <summary>
			/// 印字対象の行を、列 C11～C18（対象、番号、氏名、扶養親族の氏名、続柄、マイナンバー、削除日、エラー）の表にします。
			/// </summary>
			private void SetData()
			{
				DataTable table = new DataTable("CFMLST");
				table.Columns.Add("VIEWIDX", typeof(int));
				for (int c = 11; c <= 18; c++)
				{
					table.Columns.Add("C" + c.ToString(), typeof(string));
				}
				DataTable source = this.DataSetManager == null ? null : this.DataSetManager.Tables["CFMLST"];
				if (source != null)
				{
					foreach (DataRow r in source.Select(string.Empty, "VIEWIDX"))
					{
						string number = Text(r, "Mynumber");
						string error = Text(r, "Error");
						if (!this.IsTarget(number, error)) continue;
						DataRow row = table.NewRow();
						// Kept rows are renumbered 1, 2, 3 in source VIEWIDX order, so rows that
						// were filtered out leave no gaps.
						row["VIEWIDX"] = table.Rows.Count + 1;
						row["C11"] = Text(r, "Target");
						row["C12"] = Text(r, "No");
						row["C13"] = Text(r, "Name");
						row["C14"] = Text(r, "FuyoName");
						row["C15"] = Text(r, "Zokugara");
						row["C16"] = number;
						string y = Text(r, "Year");
						// Year, Month and Day are joined into the 年/月/日 text only when Year is
						// non-empty; Month and Day are not checked.
						row["C17"] = y.Length == 0 ? string.Empty : string.Format("{0}年{1}月{2}日", y, Text(r, "Month"), Text(r, "Day"));
						row["C18"] = error;
						table.Rows.Add(row);
					}
				}
				this.DataRows = new DataRow[1][];
				this.DataRows[0] = table.Select(string.Empty, "VIEWIDX");
				// The page count is the row count divided by 25, rounded up, with a floor of one.
				// For example, 26 rows give (26 + 24) / 25 = 2 pages, and 0 rows still give 1.
				this.MaxPageNo = Math.Max(1, (this.DataRows[0].Length + (_row1 - 1)) / _row1);
			}

			/// <summary>
			/// 印字設定の対象（0 すべて、1 未登録、2 エラー）に合う行かを返します。
			/// エラーのうち「重複」を含むものは重複のエラー、それ以外は番号のエラーです。
			/// </summary>
			private bool IsTarget(string number_, string error_)
			{
				switch (this._injiItem.InjiTarget)
				{
					case 1:
						return number_.Length == 0;
					case 2:
						// Setting 2 needs both an error and a number. An error containing 重複 is
						// then kept by the duplicate flag and any other by the number-error flag;
						// settings other than 1 and 2 keep every row.
						if (error_.Length == 0 || number_.Length == 0) return false;
						return error_.IndexOf("重複") >= 0 ? this._injiItem.IsDuplicateError : this._injiItem.IsNumberError;
					default:
						return true;
				}
			}

			private static string Text(DataRow r_, string column_)
			{
				// A missing column and DBNull both read as an empty string, which is why the
				// filters test Length.
				return r_.Table.Columns.Contains(column_) && r_[column_] != DBNull.Value ? r_[column_].ToString() : string.Empty;
			}

			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				switch (outrec_.FieldName.ToString())
				{
					case "PRINT_PageNo":
						// For example, this shows "2 / 3" on page two of three.
						outrec_.Text[0] = string.Format("{0} / {1}", this.CurPageNo, this.MaxPageNo);
						break;
					case "CFMLST_D_1_C16":
						// マイナンバーを印字しない設定では数字を * にする
						if (!this._injiItem.IsPrintMynumber)
						{
							// Half-width and full-width digits both become *, while other
							// characters stay and the text keeps its length.
							outrec_.Text[0] = Regex.Replace(outrec_.Text[0], "[0-9０-９]", "*");
						}
						break;
				}
			}
		}

		#endregion
	}
}
