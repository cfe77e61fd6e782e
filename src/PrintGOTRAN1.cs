/*
 * Prints the GOTRAN1 summary for groups keyed by KJUKYU1 column C1. The outer class makes one
 * DrawGOTRAN1 per selected KJUKYU1 row, passing that row's C1 value. Each drawer copies GOTRAN1,
 * drops trailing empty rows of its group from the copy, counts pages at 27 rows each, and loads
 * KJUKYU1 rows and the trimmed rows into two slots. Zero and JyokenPrint read the second slot for
 * C310 zero handling, page numbers and C309/C310 totals.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 05. 給与支払報告書集計表
	/// **********************************
	/// * [変更来歴] *
	/// * 20090626 ﾄｰﾀﾙ判定用に別table使用
	/// * 20180202 特別徴収対象者の数欄を表示可能にする
	/// **********************************
	/// </summary>
	class PrintGOTRAN1 : PrintClass
	{
		public PrintGOTRAN1(string id_, DataManager dm_) : base(id_, dm_) { }

		public override void SetSelectedItems(int item_)
		{
			DrawGOTRAN1 DrawGOTRAN1_ = new DrawGOTRAN1(ID, "HoteiPrn27.dll", DataManager);
			DrawGOTRAN1_.ViewIndex = item_;
			drawClasses.Add(DrawGOTRAN1_);
		}

		public override void SetSelectedItems(bool[] items_)
		{
			// items_[i] maps to viewRows[i] in VIEWIDX order, so the flags must follow that order
			// and not outnumber the rows.
			DataRow[] viewRows = DataManager.T.Tables["KJUKYU1"].Select(string.Empty, "VIEWIDX");

			if (items_.Length > 0)
			{
				for (int i = 0; i < items_.Length; i++)
				{
					if (items_[i])
					{
						DrawGOTRAN1 DrawGOTRAN1_ = new DrawGOTRAN1(ID, "HoteiPrn27.dll", DataManager);
						// The group's C1 value, not the position i, is passed as the view index.
						DrawGOTRAN1_.ViewIndex = (int)viewRows[i]["C1"];
						drawClasses.Add(DrawGOTRAN1_);
					}
				}
			}
			else
			{
				DrawGOTRAN1 DrawGOTRAN1_ = new DrawGOTRAN1(ID, "HoteiPrn27.dll", DataManager);
				DrawGOTRAN1_.ViewIndex = 1;
				drawClasses.Add(DrawGOTRAN1_);
			}
		}

		private class DrawGOTRAN1 : DrawClass
		{
			/// <summary>
			/// Data rows per page, used to derive MaxPageNo.
			/// </summary>
			private static readonly int _row1 = 27;
			public int ViewIndex { set { SetViewIndex(value); } }

			public DrawGOTRAN1(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
                onJyokenZero += new JyokenZero(Zero);
				onJudgeJyoken += new judgeJyoken(JyokenPrint);
			}

			//引数は画面の層ビュの行番号を渡します。
			public void SetViewIndex(int value_)
			{
				// A copy is used so removing trailing rows leaves the DataManager table intact.
				DataTable vDt = DataManager.T.Tables["GOTRAN1"].Copy();

				string s1 = "C1 = " + value_.ToString();
				string s2 = "VIEWIDX";
				DataRow[] rows = vDt.Select(s1, s2);
				int recCount = rows.Length;

				// Walks back from the last row and stops at the first non-empty one, so empty rows
				// in the middle stay; with rows 1 to 5 where 4 and 5 are empty, only 4 and 5 go.
				for (int i = recCount - 1; i >= 0; i--)
				{
					// 末尾の空行は印刷対象から除外
					if (Table_GOTRAN_0.IsGOTRANEmptyRow(rows[i], DataManager, false))
					{
						vDt.Rows.Remove(rows[i]);
					}
					else
					{
						break;
					}
				}


				int recCount1 = PrintUtility.RecordCount(vDt, s1);
				if (DataManager != null && recCount1 > 0)
				{
					// Ceiling division: 27 rows give 1 page, 28 give (28 + 26) / 27 = 2. With no
					// rows MaxPageNo keeps its earlier value.
					MaxPageNo = (recCount1 + (_row1 - 1)) / _row1;
				}

				DataRows = new DataRow[2][];
				DataRows[0] = DataManager.T.Tables["KJUKYU1"].Select(s1, s2);
				DataRows[1] = vDt.Select(s1, s2);
			}

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				switch (fieldname_.ToString())
				{
					case "GOTRAN_D_2_C310":
						// recno_ indexes the trimmed rows; only the C310 field of a row with
						// nonzero C309 returns true.
						if ((decimal)DataRows[1][recno_]["C309"] != Decimal.Zero)
						{
							return true;
						}
						break;
				}
				return false;
			}

			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				switch (outrec_.FieldName.ToString())
				{
					case "PRINT_PageNo":
						outrec_.Text[0] = CurPageNo.ToString();
						break;
					case "GOTRAN_T_1_1_4":
					case "GOTRAN_T_1_1_5":
						decimal total1 = Decimal.Zero;
						decimal total2 = Decimal.Zero;

						// Sums every trimmed row of the group, not just the current page, and is
						// recomputed each time either field is drawn.
						for (int i = 0; i < DataRows[1].Length; i++)
						{
							total1 += (decimal)DataRows[1][i]["C309"];		// 給与総額
							total2 += (decimal)DataRows[1][i]["C310"];		// 特徴給与総額
						}

						if (outrec_.FieldName.ToString() == "GOTRAN_T_1_1_4")
						{
							// The absolute value is formatted and the sign goes to IsMinus; the
							// C309 total is hidden when zero.
							outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(total1));
							outrec_.IsMinus = (total1 < Decimal.Zero);
							outrec_.IsPrint = (total1 != Decimal.Zero);
						}
						else
						{
							outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(total2));
							outrec_.IsMinus = (total2 < Decimal.Zero);
							// A zero C310 total prints only if the C309 total is nonzero, e.g. 500
							// and 0 prints 0; a nonzero C310 total leaves IsPrint as it was.
							if(total2 == 0)
								outrec_.IsPrint = (total1 != Decimal.Zero);
						}
						break;

					default:
						break;
				}

			}			
		}
	}
}
