/*
 * Keeps the salary and bonus detail rows (KMESAI1) and the withholding ledger rows (KOBETU1)
 * consistent and totalled. CalcKSYAIN copies each employee's C11 and C14 onto that employee's
 * ledger and detail rows and then calls CalcNentyo. CalcKMESAI derives the non-input items of
 * every month, fills the per-month totals across employees and then calls CalcTMESAI, which does
 * the same for the ledger and ends in CalcNentyo. CalcKOBETU only forwards to CalcTMESAI, so every
 * entry point ends in the year-end adjustment. Writes go through SetIfChanged, so cells that
 * already hold the value are left untouched, and Sum treats absent columns and DBNull as 0.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Data;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 年末調整（社員情報、個別入力、給与・賞与の明細、源泉徴収簿の月別明細）の計算です。
	/// </summary>
	public partial class CalculateMain
	{
		#region 社員情報

		/// <summary>
		/// 社員（KSYAIN1）の社員No.（C11）と氏名（C14）を、その社員の源泉徴収簿（KOBETU1）と給与・賞与の明細（KMESAI1）の行
		/// （VIEWIDX = 社員の C1）の C11 / C14 に写します。両方の画面はこの 2 列を処理月によらず表示します。
		/// </summary>
		partial void CalcKSYAIN()
		{
			foreach (DataRow syain in D.T.Tables["KSYAIN1"].Rows)
			{
				// Deleted rows are skipped because reading a field of a deleted DataRow throws.
				if (syain.RowState == DataRowState.Deleted) continue;
				foreach (string table in new string[] { "KOBETU1", "KMESAI1" })
				{
					// Rows are matched by VIEWIDX equal to the employee's C1, so every matching
					// row in the table is updated, and an employee with no rows updates nothing.
					foreach (DataRow row in D.T.Tables[table].Select("VIEWIDX = " + Convert.ToString(syain["C1"])))
					{
						// Each value is compared before it is written, so a row whose values
						// already match is not marked as modified.
						if (!Equals(row["C11"], syain["C11"])) row["C11"] = syain["C11"];
						if (!Equals(row["C14"], syain["C14"])) row["C14"] = syain["C14"];
					}
				}
			}
			CalcNentyo();
		}

		#endregion

		#region 給与・賞与の明細

		/// <summary>
		/// 処理月ごとの合計の行：KMESAI_T_1_{処理月 1～18}_{項目} に、全社員の KMESAI1 の C{処理月 + 12}{項目} の合計を入れます。
		/// 項目は 01～09 と 11～15（10 と 16 は合計しません。印刷の合計の行も同じ項目です）。
		/// 源泉徴収簿へコピーした後もこのキーで計算するため、源泉徴収簿の月別明細の合計も計算し直します。
		/// </summary>
		partial void CalcKMESAI()
		{
			// Select("") returns all rows except deleted ones as one array, which both the derive
			// loop and the totals below reuse.
			DataRow[] rows = D.T.Tables["KMESAI1"].Select("");
			// 入力しない項目（テキストの読込が読まない 差引、計、社保控除後、控除額計、差引支給額）を社員・処理月ごとに求めます：
			// 03 差引 = 01 総支給金額 - 02 非課税分、08 計 = 04 + 05 + 06 + 07（社会保険料）、09 社保控除後 = 03 - 08、
			// 14 控除額計 = 08 + 11 所得税 + 12 住民税 + 13 その他控除額、15 差引支給額 = 01 - 14
			foreach (DataRow r in rows)
			{
				// The column prefix tuki runs from 13 to 30, one value for each 処理月 from 1 to 18.
				// For example, 処理月 1 item 3 is C1303 and 処理月 18 item 3 is C3003.
				for (int tuki = 13; tuki <= 30; tuki++)
				{
					// c(k) reads item k of the current month; for example, k = 4 at tuki 15 reads
					// C1504. It is called at once, so it always sees the current tuki, and it
					// throws if the cell is DBNull.
					Func<int, decimal> c = k => Convert.ToDecimal(r["C" + tuki + k.ToString("00")]);
					// The order matters: 03 is written before 09 reads it, 08 before 09 and 14
					// read it, and 14 before 15 reads it. For example, 01 = 300000 and 02 = 10000
					// give 03 = 290000.
					SetIfChanged(r, "C" + tuki + "03", c(1) - c(2));
					SetIfChanged(r, "C" + tuki + "08", c(4) + c(5) + c(6) + c(7));
					SetIfChanged(r, "C" + tuki + "09", c(3) - c(8));
					SetIfChanged(r, "C" + tuki + "14", c(8) + c(11) + c(12) + c(13));
					SetIfChanged(r, "C" + tuki + "15", c(1) - c(14));
				}
			}
			// The totals run only after every row has its derived items, so the sums of 03, 08,
			// 09, 14 and 15 include this pass's results.
			for (int tuki = 1; tuki <= 18; tuki++)
			{
				for (int koumoku = 1; koumoku <= 15; koumoku++)
				{
					if (koumoku == 10) continue;
					// For example, tuki 14 and koumoku 5 read column C2605 into key
					// KMESAI_T_1_14_5.
					string column = string.Format("C{0}{1:00}", tuki + 12, koumoku);
					D[string.Format("KMESAI_T_1_{0}_{1}", tuki, koumoku)].C = Sum(rows, column);
				}
			}
			CalcTMESAI();
		}

		#endregion

		/// <summary>列の型にした値を、変わるときだけ書きます。</summary>
		private static void SetIfChanged(DataRow r, string column, object value)
		{
			// The callers pass decimals; ChangeType turns them into the column's type because a
			// boxed decimal never Equals a boxed int of the same number. Without the conversion
			// every call would rewrite the cell.
			object v = Convert.ChangeType(value, r.Table.Columns[column].DataType);
			if (!Equals(r[column], v)) r[column] = v;
		}

		#region 源泉徴収簿の月別明細

		/// <summary>源泉徴収簿の月別明細の合計 1～4 の列（処理月 1～18 の順）：総支給金額、社会保険料等、控除後の金額、算出税額</summary>
		private static readonly int[] TmesaiGokeiBase = { 141, 161, 191, 231 };

		/// <summary>
		/// 処理月ごとの合計の行：TMESAI_T_1_{処理月 1～18}_{1～4} に、全社員の KOBETU1 の金額の列の合計を入れます。
		/// 列は画面の明細と同じく、処理月 1～13 は C141 / C161 / C191 / C231 + (処理月 - 1)、14 以降は 1 つ先の列（C155 ...）です。
		/// 源泉徴収簿が変わると年末調整も変わるため、続けて年末調整をします。
		/// </summary>
		partial void CalcTMESAI()
		{
			// Select("") leaves out deleted rows; the same array feeds the per-row totals and the
			// cross-employee sums.
			DataRow[] rows = D.T.Tables["KOBETU1"].Select("");
			// 社員ごとに、控除後の金額（C191～C203、C205～C209）= 総支給金額 - 社会保険料等、
			// 給料・手当等と賞与等の計（総支給金額 C154 / C160、社会保険料等 C174 / C180、控除後の金額 C204 / C210、算出税額 C244 / C250）を求めます
			foreach (DataRow r in rows)
			{
				// These accumulators are reset for each employee row.
				decimal kyuyo = 0, syoyo = 0, kyuyoZei = 0, syoyoZei = 0, kyuyoSyaho = 0, syoyoSyaho = 0;
				for (int tuki = 1; tuki <= 18; tuki++)
				{
					// n maps tuki 1–13 to offsets 0–12 and tuki 14–18 to offsets 14–18, leaving
					// offset 13 free. For example, 141 + 13 = C154 holds the salary total and 141
					// + 19 = C160 the bonus total, which is the same layout as C174/C180,
					// C204/C210 and C244/C250.
					int n = tuki - 1 + (tuki > 13 ? 1 : 0);
					decimal sikyu = Convert.ToDecimal(r["C" + (141 + n)]);
					decimal zei = Convert.ToDecimal(r["C" + (231 + n)]);
					decimal syaho = Convert.ToDecimal(r["C" + (161 + n)]);
					// The monthly deduction-after amount is written per cell, while C204 and C210
					// below are computed from the accumulated sums rather than read back from
					// these cells.
					SetIfChanged(r, "C" + (191 + n), sikyu - syaho);
					// 処理月 1 to 13 feed the 給料・手当等 totals and 14 to 18 feed the 賞与等 totals.
					if (tuki <= 13) { kyuyo += sikyu; kyuyoZei += zei; kyuyoSyaho += syaho; } else { syoyo += sikyu; syoyoZei += zei; syoyoSyaho += syaho; }
				}
				SetIfChanged(r, "C154", kyuyo);
				SetIfChanged(r, "C160", syoyo);
				SetIfChanged(r, "C174", kyuyoSyaho);
				SetIfChanged(r, "C180", syoyoSyaho);
				SetIfChanged(r, "C204", kyuyo - kyuyoSyaho);
				SetIfChanged(r, "C210", syoyo - syoyoSyaho);
				SetIfChanged(r, "C244", kyuyoZei);
				SetIfChanged(r, "C250", syoyoZei);
			}
			for (int tuki = 1; tuki <= 18; tuki++)
			{
				for (int i = 0; i < TmesaiGokeiBase.Length; i++)
				{
					// This uses the same offset rule as the row loop; for example, i = 2 and tuki
					// 14 give 191 + 14 = C205.
					string column = "C" + (TmesaiGokeiBase[i] + tuki - 1 + (tuki > 13 ? 1 : 0));
					D[string.Format("TMESAI_T_1_{0}_{1}", tuki, i + 1)].C = Sum(rows, column);
				}
			}
			CalcNentyo();
		}

		#endregion

		#region 個別入力

		/// <summary>
		/// 個別入力の 給料・手当等 のタブは源泉徴収簿（KOBETU1）を入力するため、源泉徴収簿の月別明細の合計を計算し直し、
		/// 年末調整をします（CalcTMESAI）。
		/// </summary>
		partial void CalcKOBETU()
		{
			CalcTMESAI();
		}

		#endregion

		/// <summary>rows の column の合計（空は 0）です。</summary>
		private static decimal Sum(DataRow[] rows, string column)
		{
			// Rows whose table lacks the column add nothing instead of throwing, and an empty
			// array yields 0.
			decimal sum = 0;
			foreach (DataRow row in rows)
			{
				if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value) continue;
				sum += Convert.ToDecimal(row[column]);
			}
			return sum;
		}
	}
}
