/*
 * Computes the tax-payment slips. For each row of NIPPAN1, NNOTOK1 and NHOSYU1 it adds the
 * per-category tax columns into the principal tax and then into the slip total. When
 * KKIHON_T_1_1_5 is 0, CalcNHOSYU first rebuilds each month's category columns from the
 * per-payment input GOTRAN1 through FillNHOSYU. Amounts are read with NofuKingaku, which reads
 * DBNull as 0, and written with SetNofuKingaku or SetNofuValue, which touch a cell only when its
 * value differs.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 納付書（一般用 NIPPAN、納期特例用 NNOTOK、報酬等 NHOSYU）の計算です。
	/// </summary>
	public partial class CalculateMain
	{
		#region 納付書

		/// <summary>
		/// 納付書（一般用）の各月の本税（C72 = 6 区分の税額 C16, C26 ... C66 の計）と
		/// 合計額（C74 = 本税 + 不納付加算税 C78 + 延滞税 C80）を計算します。
		/// </summary>
		partial void CalcNIPPAN()
		{
			foreach (DataRow row in D.T.Tables["NIPPAN1"].Rows)
			{
				decimal honzei = 0;
				for (int n = 1; n <= 6; n++)
				{
					// For n from 1 to 6 the column names are C16, C26 … C66: the digit n followed
					// by 6.
					honzei += NofuKingaku(row["C" + n + "6"]);
				}
				SetNofuKingaku(row, "C72", honzei);
				// The total reuses honzei in memory rather than reading back C72.
				SetNofuKingaku(row, "C74", honzei + NofuKingaku(row["C78"]) + NofuKingaku(row["C80"]));
			}
		}

		/// <summary>
		/// 納付書（納期特例用）の各半期の本税（C74 = 6 区分の税額 C18, C28 ... C68 の計）と合計額（C76）を計算します。
		/// </summary>
		partial void CalcNNOTOK()
		{
			foreach (DataRow row in D.T.Tables["NNOTOK1"].Rows)
			{
				decimal honzei = 0;
				for (int n = 1; n <= 6; n++)
				{
					honzei += NofuKingaku(row["C" + n + "8"]);
				}
				SetNofuKingaku(row, "C74", honzei);
				// C76 receives the same value as C74; this slip adds no penalty or delinquency
				// columns.
				SetNofuKingaku(row, "C76", honzei);
			}
		}

		/// <summary>
		/// 報酬等の納付書の税額の計（C151 = 12 行の税額 C14, C24 ... C124 の計）と
		/// 合計額（C153 = C151 + C152、負なら 0）を計算します。
		/// 明細書作成を行う（基本情報 KKIHON_T_1_1_5 = 0、支払毎入力と連動）ときは、先に各月の行を支払毎入力から作ります。
		/// </summary>
		partial void CalcNHOSYU()
		{
			// The rebuild runs before the summing loop, so the sums see the freshly written C{n}4
			// cells.
			if (D["KKIHON_T_1_1_5"].I == 0) FillNHOSYU();
			foreach (DataRow row in D.T.Tables["NHOSYU1"].Rows)
			{
				decimal zeigaku = 0;
				for (int n = 1; n <= 12; n++)
				{
					zeigaku += NofuKingaku(row["C" + n + "4"]);
				}
				SetNofuKingaku(row, "C151", zeigaku);
				// Math.Max clamps at zero; for example, zeigaku 5000 with C152 = -8000 gives C153
				// = 0 rather than -3000.
				SetNofuKingaku(row, "C153", Math.Max(zeigaku + NofuKingaku(row["C152"]), 0));
			}
		}

		/// <summary>
		/// 報酬等の納付書の各月（VIEWIDX 1～12）の行を、支払毎入力（GOTRAN1）の支払年月日（C301 = 年月日 6 桁）の月の支払から作ります。
		/// 区分（C304）ごとに、人員（C{n}2 = 受給者 C1 の数）、支払額（C{n}3 = 支払金額 C309 の計）、税額（C{n}4 = 源泉徴収税額 C310 の計）を
		/// 最初の 12 区分まで欄（n = 1～12、区分は C{n}1）に入れ、残りの欄は空にします。支払も行もなければ何もしません。
		/// </summary>
		private void FillNHOSYU()
		{
			DataTable gotran = D.T.Tables["GOTRAN1"];
			DataTable nhosyu = D.T.Tables["NHOSYU1"];
			// When both tables are empty there is nothing to read or write; otherwise
			// HoteiUtility.CreateNHOSYURows(D) runs before the month rows are read.
			if (gotran.Rows.Count == 0 && nhosyu.Rows.Count == 0) return;
			HoteiUtility.CreateNHOSYURows(D);
			foreach (DataRow row in nhosyu.Rows)
			{
				// Each row's VIEWIDX is used as its month number, from 1 to 12.
				int month = Convert.ToInt32(row["VIEWIDX"]);
				List<string> keys = new List<string>();
				Dictionary<string, List<int>> persons = new Dictionary<string, List<int>>();
				Dictionary<string, decimal[]> sums = new Dictionary<string, decimal[]>();
				// Payments are sorted by VIEWIDX, so categories keep input order and the first
				// twelve seen take the slots.
				foreach (DataRow g in gotran.Select("", "VIEWIDX"))
				{
					// The month is the middle two of the six digits: dividing by 100 drops the day
					// digits and % 100 drops the year digits. Payments without a date are skipped.
					if (g["C301"] == DBNull.Value || Convert.ToInt32(g["C301"]) / 100 % 100 != month) continue;
					string key = Convert.ToString(g["C304"]);
					// A blank-category line with no amounts is ignored; a blank category that
					// carries amounts is kept under the key "".
					if (key == "" && NofuKingaku(g["C309"]) == 0 && NofuKingaku(g["C310"]) == 0) continue;
					if (!sums.ContainsKey(key))
					{
						keys.Add(key);
						persons[key] = new List<int>();
						sums[key] = new decimal[2];
					}
					// Recipients are counted once per category. A missing C1 counts as recipient
					// 0, so several such payments count as one person.
					int person = g["C1"] == DBNull.Value ? 0 : Convert.ToInt32(g["C1"]);
					if (!persons[key].Contains(person)) persons[key].Add(person);
					sums[key][0] += NofuKingaku(g["C309"]);
					sums[key][1] += NofuKingaku(g["C310"]);
				}
				// Categories beyond the twelfth are not written, and the slots after the last
				// category are cleared to "" and 0.
				for (int n = 1; n <= 12; n++)
				{
					bool has = n <= keys.Count;
					SetNofuValue(row, "C" + n + "1", has ? keys[n - 1] : "");
					SetNofuValue(row, "C" + n + "2", has ? persons[keys[n - 1]].Count : 0);
					SetNofuKingaku(row, "C" + n + "3", has ? sums[keys[n - 1]][0] : 0);
					SetNofuKingaku(row, "C" + n + "4", has ? sums[keys[n - 1]][1] : 0);
				}
			}
		}

		/// <summary>値が変わるときだけ書き込みます（文字と整数の列）。</summary>
		private static void SetNofuValue(DataRow row_, string column_, object value_)
		{
			// Values are compared as text, so a stored byte 3 and an int 3 are equal and DBNull
			// matches "". This keeps unchanged rows unmodified.
			if (!Convert.ToString(row_[column_]).Equals(Convert.ToString(value_))) row_[column_] = value_;
		}

		/// <summary>金額の列の値（空は 0）です。</summary>
		private static decimal NofuKingaku(object value_)
		{
			// Any non-null value goes through Convert.ToDecimal, so non-numeric text throws.
			return value_ == null || value_ == DBNull.Value ? 0 : Convert.ToDecimal(value_);
		}

		/// <summary>値が変わるときだけ書き込みます（変わらない行を変更済みにしないため）。</summary>
		private static void SetNofuKingaku(DataRow row_, string column_, decimal value_)
		{
			// DBNull reads as 0 here, so an empty cell given 0 stays empty rather than becoming 0.
			if (NofuKingaku(row_[column_]) != value_) row_[column_] = value_;
		}

		#endregion
	}
}
