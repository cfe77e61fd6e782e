/*
 * Fills the statutory summary table GHOTEI from the individual statement tables. A static table
 * maps each summary row (1–8) to its source table and to the columns for change type, submission
 * flag, payee and amounts. CalcGHOTEI selects the statements for each row and tab by change type.
 * SetGokeiRan then sums them and writes seven result fields through SetGokei, which turns zero
 * into blank text and assigns only text that changed.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 給与所得の源泉徴収票等の法定調書合計表（GHOTEI）の計算です。
	/// </summary>
	public partial class CalculateMain
	{
		#region 法定調書合計表

		/// <summary>
		/// 合計表の欄（GHOTEI_T_タブ_欄_項目 の欄）が集計する調書です。
		/// </summary>
		private class GokeiRan
		{
			/// <summary>欄の番号（1 給与所得 … 8 不動産等のあっせん）</summary>
			public int No;
			/// <summary>調書のテーブル</summary>
			public string Table;
			/// <summary>異動の列（0 異動なし、1 訂正、2 追加、3 無効）</summary>
			public string Ido;
			/// <summary>提出区分の列（0 が提出する。空は提出しない）</summary>
			public string Teisyutu;
			/// <summary>支払を受ける者を表す列（空なら 1 件が 1 人）</summary>
			public string Hito;
			/// <summary>支払金額の列</summary>
			public string[] Kingaku;
			/// <summary>源泉徴収税額の列</summary>
			public string[] Zeigaku;
		}

		/// <summary>合計表の欄と、その欄が集計する調書</summary>
		private static readonly GokeiRan[] GOKEI_RAN =
		{
			// 給与所得の源泉徴収票（社員ごとの源泉徴収票の支払金額・源泉徴収税額）
			new GokeiRan { No = 1, Table = "KOBETU6", Ido = "C1051", Teisyutu = "C1062", Hito = "VIEWIDX", Kingaku = new[] { "C1066" }, Zeigaku = new[] { "C1070" } },
			// 退職所得の源泉徴収票（一般・特定役員・その他）
			new GokeiRan { No = 2, Table = "TAISYK1", Ido = "C21", Teisyutu = "C20", Hito = "", Kingaku = new[] { "C30", "C40", "C50" }, Zeigaku = new[] { "C31", "C41", "C51" } },
			// 報酬、料金、契約金及び賞金の支払調書（受給者ごと）
			new GokeiRan { No = 3, Table = "HOUSYU1", Ido = "C101", Teisyutu = "C103", Hito = "VIEWIDX", Kingaku = new[] { "C173" }, Zeigaku = new[] { "C116", "C126", "C136", "C146", "C156", "C166" } },
			// 非居住者等に支払われる給与、報酬、年金及び賞金の支払調書
			new GokeiRan { No = 4, Table = "HIKYJU1", Ido = "C18", Teisyutu = "C16", Hito = "", Kingaku = new[] { "C84" }, Zeigaku = new[] { "C25", "C35", "C45", "C55" } },
			// 配当、剰余金の分配、金銭の分配及び基金利息の支払調書
			new GokeiRan { No = 5, Table = "HAITOU1", Ido = "C19", Teisyutu = "C16", Hito = "", Kingaku = new[] { "C27" }, Zeigaku = new[] { "C26" } },
			// 不動産の使用料等の支払調書（受給者(不動産)ごと）
			new GokeiRan { No = 6, Table = "SIYORY1", Ido = "C17", Teisyutu = "C16", Hito = "C1", Kingaku = new[] { "C88" }, Zeigaku = new string[0] },
			// 不動産等の譲受けの対価の支払調書
			new GokeiRan { No = 7, Table = "YZRIUK1", Ido = "C17", Teisyutu = "C16", Hito = "C1", Kingaku = new[] { "C98" }, Zeigaku = new string[0] },
			// 不動産等の売買又は貸付けのあっせん手数料の支払調書
			new GokeiRan { No = 8, Table = "ASSENN1", Ido = "C17", Teisyutu = "C16", Hito = "C1", Kingaku = new[] { "C61" }, Zeigaku = new string[0] },
		};

		/// <summary>
		/// 法定調書合計表の各欄の 総額（人員 1、支払金額 2、源泉徴収税額 3）、調書提出分（人員 4、支払金額 5、源泉徴収税額 6）と
		/// 提出枚数（10）を、欄の調書から計算します。支払金額も源泉徴収税額もない調書は数えません。
		/// 訂正分のデータでは、タブ 1（追加）・2（訂正）・3（無効）がその異動の調書、タブ 4（合計）がそのすべてです。
		/// 新規分のデータでは、タブ 4（合計）がすべての調書です。
		/// 災害減免等（7～9）と摘要（11）は入力のままです。
		/// </summary>
		partial void CalcGHOTEI()
		{
			bool teisei = Table_KKIHON.GetDenshiTeisyutuKubun(D) == Table_KKIHON.DenshiTeisyutuKubun.訂正分;
			foreach (GokeiRan ran in GOKEI_RAN)
			{
				// The other tables are read with Select, which returns current rows only (no
				// deleted rows), ordered by VIEWIDX.
				DataRow[] rows = ran.No == 1 ? HoteiUtility.GetSortKOBETU(D, "6") : D.T.Tables[ran.Table].Select(string.Empty, "VIEWIDX");
				// タブ 1 追加（異動 2）、2 訂正（異動 1）、3 無効（異動 3）、4 合計（訂正分は異動のあるもの、新規分はすべて）
				int[] ido = { 2, 1, 3 };
				for (int tab = 1; tab <= 4; tab++)
				{
					List<DataRow> target = new List<DataRow>();
					foreach (DataRow row in rows)
					{
						int i = GokeiInt(row[ran.Ido]);
						// Example: in correction data, a row with change type 1 goes to tab 2 and
						// tab 4, and type 0 goes nowhere. In new data, tabs 1–3 get empty lists,
						// so their fields are cleared, and tab 4 gets every row.
						if (tab == 4 ? !teisei || Array.IndexOf(ido, i) >= 0 : teisei && i == ido[tab - 1]) target.Add(row);
					}
					SetGokeiRan(ran, tab, target);
				}
			}
		}

		/// <summary>合計表のタブ tab_ の欄 ran_ に、調書 rows_ の人員・支払金額・源泉徴収税額と提出枚数を入れます。</summary>
		private void SetGokeiRan(GokeiRan ran_, int tab_, List<DataRow> rows_)
		{
			// Payees are counted as distinct keys. Several statements for one payee count as one
			// person, while each submitted statement still adds one sheet.
			HashSet<string> hito = new HashSet<string>();
			HashSet<string> teisyutuHito = new HashSet<string>();
			decimal kingaku = 0, zeigaku = 0, teisyutuKingaku = 0, teisyutuZeigaku = 0;
			int maisu = 0;
			for (int i = 0; i < rows_.Count; i++)
			{
				DataRow row = rows_[i];
				decimal k = 0, z = 0;
				foreach (string c in ran_.Kingaku) k += TyosyoKingaku(row[c]);
				foreach (string c in ran_.Zeigaku) z += TyosyoKingaku(row[c]);
				if (k == 0 && z == 0) continue;
				// 1 件が 1 人の調書は行ごとに 1 人です
				string h = ran_.Hito == "" ? i.ToString() : Convert.ToString(row[ran_.Hito]);
				// Example: three HOUSYU1 rows for two VIEWIDX values, all with a nonzero amount
				// and all submitted, give 人員 2 and 提出枚数 3.
				hito.Add(h);
				kingaku += k;
				zeigaku += z;
				// Only submission flag "0" counts toward fields 4–6 and the sheet count. Any other
				// value, including empty, counts only toward the totals.
				if (Convert.ToString(row[ran_.Teisyutu]) != "0") continue;
				teisyutuHito.Add(h);
				teisyutuKingaku += k;
				teisyutuZeigaku += z;
				maisu++;
			}
			// Example: tab 4, row 3 gives the fields GHOTEI_T_4_3_1 through GHOTEI_T_4_3_6 and
			// GHOTEI_T_4_3_10.
			string t = "GHOTEI_T_" + tab_ + "_" + ran_.No + "_";
			SetGokei(t + "1", hito.Count);
			SetGokei(t + "2", kingaku);
			SetGokei(t + "3", zeigaku);
			SetGokei(t + "4", teisyutuHito.Count);
			SetGokei(t + "5", teisyutuKingaku);
			SetGokei(t + "6", teisyutuZeigaku);
			SetGokei(t + "10", maisu);
		}

		/// <summary>合計表の項目に値を入れます。0 は空欄です。</summary>
		private void SetGokei(string name_, decimal value_)
		{
			string s = value_ == 0 ? string.Empty : value_.ToString();
			// The text is assigned only when it differs from the current value.
			if (D[name_].S != s) D[name_].S = s;
		}

		private static int GokeiInt(object value_)
		{
			// Null and DBNull count as change type 0, which matches no tab in correction data.
			return value_ == null || value_ == DBNull.Value ? 0 : Convert.ToInt32(value_);
		}

		#endregion
	}
}
