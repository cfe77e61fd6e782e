/*
 * Totals the per-payment input (GOTRAN1), builds the category slots of the payment records
 * (HOUSYU1) from it, and totals the retirement-income slip. CalcGOTRAN writes three grand totals
 * and then calls CalcHOUSYU and CalcNHOSYU, so any payment change reaches both the records and the
 * payment slip. CalcHOUSYU refreshes each record's recipient number, name and C173, and calls
 * FillHOUSYU only for records whose C105 is 0. Amounts are read with TyosyoKingaku, which reads
 * DBNull as 0.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 支払調書（HOUSYU）と支払毎入力（GOTRAN）の計算です。
	/// </summary>
	public partial class CalculateMain
	{
		#region 支払毎入力

		/// <summary>
		/// 支払毎入力の合計（支払金額 C309、源泉徴収税額 C310、消費税 C312）を GOTRAN_T_1_1_7 / 8 / 6 に入れ、支払調書と報酬等の納付書を集計し直します。
		/// </summary>
		partial void CalcGOTRAN()
		{
			decimal gt = 0;
			decimal nofuGt = 0;
			decimal shouhiGt = 0;
			foreach (DataRow row in D.T.Tables["GOTRAN1"].Rows)
			{
				gt += TyosyoKingaku(row["C309"]);
				nofuGt += TyosyoKingaku(row["C310"]);
				shouhiGt += TyosyoKingaku(row["C312"]);
			}
			// These keys are overwritten each time, not compared first.
			D["GOTRAN_T_1_1_7"].C = gt;
			D["GOTRAN_T_1_1_8"].C = nofuGt;
			D["GOTRAN_T_1_1_6"].C = shouhiGt;

			// Both calls read GOTRAN1 directly, not the totals just written.
			CalcHOUSYU();
			CalcNHOSYU();
		}

		#endregion

		#region 支払調書

		/// <summary>支払調書の一人分の欄（区分、支払金額、未払金額、源泉徴収税額）の列の番号（C1x1, C1x4, C1x5, C1x6 の x）</summary>
		private static readonly int[] HOUSYU_SLOTS = { 1, 2, 3, 4, 5, 6 };

		/// <summary>
		/// 支払毎入力から集計する受給者（HOUSYU1 の C105 が 0）の支払調書の欄を、その受給者の支払毎入力（GOTRAN1 の C1 が HOUSYU1 の VIEWIDX）から作ります。
		/// 区分（C304）ごと、C106 が 1 なら区分及び細目（C305）ごとに、支払金額（C309）、未払金額（C311）、源泉徴収税額（C310）を合計し、最初の 6 つを欄に入れます。
		/// どの支払調書にも、受給者（KJUKYU1）の受給者番号（C11）・氏名（C15）と、欄の支払金額の計（C173）を入れます
		/// （提出区分の設定、白紙印刷の範囲が読みます）。
		/// </summary>
		partial void CalcHOUSYU()
		{
			DataTable gotran = D.T.Tables["GOTRAN1"];
			foreach (DataRow housyu in D.T.Tables["HOUSYU1"].Rows)
			{
				// The recipient is found by KJUKYU1.C1 equal to the record's VIEWIDX; with no
				// match the number becomes 0 and the name "".
				DataRow[] jukyu = D.T.Tables["KJUKYU1"].Select("C1 = " + Convert.ToInt32(housyu["VIEWIDX"]));
				housyu["C11"] = jukyu.Length > 0 ? jukyu[0]["C11"] : 0m;
				housyu["C15"] = jukyu.Length > 0 ? jukyu[0]["C15"] : "";
				// A DBNull C105 leaves the slots as entered; only an explicit 0 rebuilds them.
				if (housyu["C105"] != DBNull.Value && Convert.ToInt32(housyu["C105"]) == 0) FillHOUSYU(housyu, gotran);
				decimal sum = 0m;
				// The slots give columns C114, C124 … C164.
				foreach (int slot in HOUSYU_SLOTS) sum += TyosyoKingaku(housyu["C1" + slot + "4"]);
				// C173 is summed after any rebuild, so it matches the rebuilt slots; for records
				// that are not rebuilt, it sums the entered slots.
				housyu["C173"] = sum;
			}
		}

		/// <summary>支払調書の欄（区分、支払金額、未払金額、源泉徴収税額）を、その受給者の支払毎入力から作ります。</summary>
		private static void FillHOUSYU(DataRow housyu, DataTable gotran)
		{
			bool saimoku = housyu["C106"] != DBNull.Value && Convert.ToInt32(housyu["C106"]) == 1;

			List<string> keys = new List<string>();
			Dictionary<string, decimal[]> sums = new Dictionary<string, decimal[]>();
			foreach (DataRow g in gotran.Select("C1 = " + Convert.ToInt32(housyu["VIEWIDX"]), "VIEWIDX"))
			{
				string key = Convert.ToString(g["C304"]);
				if (saimoku && Convert.ToString(g["C305"]) != "") key += "　" + Convert.ToString(g["C305"]);
				// A blank-key payment with all three amounts zero is an empty line and is ignored.
				if (key == "" && TyosyoKingaku(g["C309"]) == 0 && TyosyoKingaku(g["C310"]) == 0 && TyosyoKingaku(g["C311"]) == 0) continue;
				if (!sums.ContainsKey(key))
				{
					keys.Add(key);
					// Index 0 holds C309, 1 holds C311 and 2 holds C310, which is the order of
					// slot columns 4, 5 and 6 below.
					sums[key] = new decimal[3];
				}
				sums[key][0] += TyosyoKingaku(g["C309"]);
				sums[key][1] += TyosyoKingaku(g["C311"]);
				sums[key][2] += TyosyoKingaku(g["C310"]);
			}

			// BeginEdit groups the 24 writes into one edit, so row-change events fire once at
			// EndEdit instead of once per cell.
			housyu.BeginEdit();
			for (int i = 0; i < HOUSYU_SLOTS.Length; i++)
			{
				string c = "C1" + HOUSYU_SLOTS[i];
				// Categories beyond the sixth are dropped, and unused slots are cleared to "" and
				// 0.
				bool has = i < keys.Count;
				housyu[c + "1"] = has ? keys[i] : "";
				housyu[c + "4"] = has ? sums[keys[i]][0] : 0m;
				housyu[c + "5"] = has ? sums[keys[i]][1] : 0m;
				housyu[c + "6"] = has ? sums[keys[i]][2] : 0m;
			}
			housyu.EndEdit();
		}

		#endregion

		#region 退職所得の源泉徴収票

		/// <summary>
		/// 退職所得の源泉徴収票の支払金額の計（C81）を、支払金額の一般（C30）、特定役員（C40）、その他（C50）の合計にします（提出区分の設定が読みます）。
		/// </summary>
		partial void CalcTAISYK()
		{
			foreach (DataRow row in D.T.Tables["TAISYK1"].Rows)
			{
				// The total is written on every call, even when it is unchanged.
				row["C81"] = TyosyoKingaku(row["C30"]) + TyosyoKingaku(row["C40"]) + TyosyoKingaku(row["C50"]);
			}
		}

		#endregion

		private static decimal TyosyoKingaku(object value_)
		{
			return value_ == null || value_ == DBNull.Value ? 0m : Convert.ToDecimal(value_);
		}
	}
}
