/*
 * Computes each employee's year-end tax adjustment from the withholding ledger, the dependent
 * declaration and the insurance deduction rows, and writes the results into KOBETU5. When the
 * employee's withholding slip is linked, it copies amounts and check marks into KOBETU6 and locks
 * those columns. CalcNentyo finds the employee's rows by VIEWIDX and calls the single-employee
 * overload. That overload derives salary income, deductions, taxable income and annual tax through
 * the static band functions. RendoGENHYO must run afterwards because it reads the KOBETU5 values
 * just written. JintekiKojo also writes the spouse and dependent deduction amounts back into
 * KOBETU2.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 年末調整（平成27年分）の計算です。社員ごとに、源泉徴収簿（KOBETU1）の給与・賞与と税額、扶養控除等（KOBETU2）、
	/// 保険料控除等（KOBETU3）または保険料控除申告書（KOBETU4）から、年末調整（KOBETU5）を求め、
	/// 源泉徴収票（KOBETU6）が 連動する（C1053 = 0）ときはその金額を写します。
	/// </summary>
	public partial class CalculateMain
	{
		#region 年末調整

		/// <summary>年末調整をする上限の給与総額</summary>
		public const decimal NentyoJogen = 20000000m;

		/// <summary>
		/// すべての社員（KSYAIN1）の年末調整をします。
		/// KOBETU5：C1005 給与総額、C1006 徴収税額、C1007 給与所得控除後の給与等の金額、C1009 生命保険料の控除額、
		/// C1017 所得控除額の合計額、C1018 差引課税給与所得金額、C1044 算出所得税額、C1023 年調年税額、C1024 差引超過額又は不足額（C1023 - C1006）。
		/// 年末調整は 甲欄（KOBETU2 C401 = 0）で給与総額が 2,000 万円以下の社員だけで、それ以外は C1005 と C1006 だけを求めます。
		/// </summary>
		private void CalcNentyo()
		{
			foreach (DataRow syain in D.T.Tables["KSYAIN1"].Rows)
			{
				// Values of a deleted row cannot be read, so such employees are skipped.
				if (syain.RowState == DataRowState.Deleted) continue;
				string where = "VIEWIDX = " + Convert.ToString(syain["C1"]);
				DataRow k1 = First("KOBETU1", where), k2 = First("KOBETU2", where), k5 = First("KOBETU5", where);
				// KOBETU3 and KOBETU4 may be missing, since the overload reads absent rows as 0,
				// but KOBETU1, KOBETU2 and KOBETU5 are required.
				if (k1 == null || k2 == null || k5 == null) continue;
				decimal jisin, jutaku, tokubetu;
				decimal syaho = CalcNentyo(k1, k2, First("KOBETU3", where), First("KOBETU4", where), k5, out jisin, out jutaku, out tokubetu);
				DataRow k6 = First("KOBETU6", where);
				// Without a slip row, neither the linked copy nor the input locks are touched.
				if (k6 == null) continue;
				bool isRendo = Convert.ToInt32(k6["C1053"]) == 0;
				if (isRendo)
				{
					RendoGENHYO(k2, k5, k6, syaho);
					RendoGENHYORan(k2, k6, jisin, jutaku, tokubetu, D["X_NENBUN"].I);
				}
				// 連動するときの金額と欄は入力できません
				foreach (string col in RendoColumns)
				{
					// Each A_ flag is set to 1 for linked slips and 0 otherwise, and is written
					// only when it differs.
					if (Convert.ToByte(k6["A_" + col]) != (isRendo ? 1 : 0)) k6["A_" + col] = (byte)(isRendo ? 1 : 0);
				}
			}
		}

		/// <summary>table の where の最初の行（なければ null）です。</summary>
		private DataRow First(string table, string where)
		{
			DataRow[] rows = D.T.Tables[table].Select(where);
			return rows.Length == 0 ? null : rows[0];
		}

		/// <summary>
		/// 1 人の年末調整です。社会保険料等の金額（小規模企業共済等掛金を含む。年末調整をしない社員は 0）を返します。
		/// jisin_ は地震保険料の控除額、jutaku_ は算出所得税額から差し引いた住宅借入金等特別控除の額、tokubetu_ は配偶者特別控除の額です（年末調整をしない社員は 0）。
		/// </summary>
		private decimal CalcNentyo(DataRow k1, DataRow k2, DataRow k3, DataRow k4, DataRow k5, out decimal jisin_, out decimal jutaku_, out decimal tokubetu_)
		{
			// Missing rows and DBNull cells count as 0, so absent insurance tables contribute
			// nothing.
			Func<DataRow, string, decimal> c = (r, col) => r == null || r[col] == DBNull.Value ? 0m : Convert.ToDecimal(r[col]);
			// 給料・手当等の計（C154）と賞与等の計（C160）、前職分（C326 支払金額、C327 徴収税額、C328 社会保険料等）
			decimal kyuyo = c(k1, "C154") + c(k1, "C160") + c(k1, "C326");
			decimal zei = c(k1, "C244") + c(k1, "C250") + c(k1, "C327");
			SetIfChanged(k5, "C1005", kyuyo);
			SetIfChanged(k5, "C1006", zei);

			decimal kojogo = 0, seimeiKojo = 0, kojo = 0, kazei = 0, sansyutu = 0, nencho = 0, nenzei = 0, syahoKojo = 0;
			// C401 0 is the 甲 column. Any other column, or a total above the limit, gets only
			// C1005 and C1006, and zeros elsewhere.
			bool isNentyo = Convert.ToInt32(k2["C401"]) == 0 && kyuyo <= NentyoJogen;
			if (isNentyo)
			{
				kojogo = KyuyoShotoku(kyuyo);
				SetIfChanged(k5, "C1007", kojogo);
				// 寡婦と勤労学生の区分は合計所得（給与所得）で決まります
				Table_KOBETU.InputKafuCheckExecute(new DataRow[] { k2 }, new DataRow[] { k5 }, D, true);
				Table_KOBETU.InputKinroCheckExecute(new DataRow[] { k2 }, new DataRow[] { k5 }, D, true);

				// 社会保険料等：給与等から（各月の C161～C173、C175～C179 と前職分）と申告による分（保険料控除申告書の 3 行 C905/C915/C925 の
				// 控除の対象（C906/C916/C926）が 1 のもの、または保険料控除等の C761）、小規模企業共済等掛金
				decimal syaho = c(k1, "C328");
				for (int col = 161; col <= 179; col++) if (col != 174) syaho += c(k1, "C" + col);
				// KKIHON_T_1_1_4 = 0 selects the declaration form (KOBETU4) over the deduction
				// table (KOBETU3) for social insurance, small-enterprise mutual aid and earthquake
				// premiums.
				bool isSinkokusyo = D["KKIHON_T_1_1_4"].I == 0;
				foreach (int n in new int[] { 90, 91, 92 }) if (isSinkokusyo && c(k4, "C" + n + "6") == 1) syaho += c(k4, "C" + n + "5");
				if (!isSinkokusyo) syaho += c(k3, "C761");
				decimal syokibo = isSinkokusyo ? c(k4, "C892") : c(k3, "C758");
				// 生命保険料：C801 一般（新）、C802 一般（旧）、C803 介護医療、C804 個人年金（新）、C805 個人年金（旧）
				seimeiKojo = Math.Min(120000m,
					SeimeiKubun(c(k4, "C801"), c(k4, "C802")) + SeimeiKubun(c(k4, "C803"), 0) + SeimeiKubun(c(k4, "C804"), c(k4, "C805")));
				// 地震保険料（C1455、保険料控除等は C753）と旧長期損害保険料（C1456、保険料控除等は C768）
				decimal jisin = isSinkokusyo ? c(k4, "C1455") : c(k3, "C753"), kyucyoki = isSinkokusyo ? c(k4, "C1456") : c(k3, "C768");
				// Each part is capped before adding, and the sum is capped again at 50,000.
				// Example: 30,000 of earthquake premium and 15,000 of old long-term premium give
				// 30,000 + 12,500 = 42,500.
				decimal jisinKojo = Math.Min(50000m, Math.Min(50000m, jisin) + KyucyokiKojo(kyucyoki));
				syahoKojo = syaho + syokibo;
				// JintekiKojo also sets tokubetu_, and writes C434 and C636 into KOBETU2.
				kojo = syahoKojo + seimeiKojo + jisinKojo + JintekiKojo(k2, kojogo, out tokubetu_);
				// Example: 1,220,000 of salary income less 760,000 of deductions gives 460,000. A
				// negative difference becomes 0.
				kazei = Math.Max(0, Math.Floor((kojogo - kojo) / 1000m) * 1000m);
				sansyutu = Zeigaku(kazei);
				nencho = Math.Max(0, sansyutu - c(k2, "C637"));
				// Example: a net tax of 202,500 times 1.021 is 206,752.5, which is floored to
				// 206,700.
				nenzei = Math.Floor(nencho * 1.021m / 100m) * 100m;
				jisin_ = jisinKojo;
				// jutaku_ is the part of the C637 housing loan credit that was actually used.
				// Example: a calculated tax of 50,000 with 80,000 of credit gives a net tax of 0
				// and jutaku_ 50,000.
				jutaku_ = sansyutu - nencho;
			}
			else
			{
				jisin_ = 0;
				jutaku_ = 0;
				tokubetu_ = 0;
			}
			// These writes run in both branches, so a non-adjusted employee's earlier results are
			// reset to 0.
			SetIfChanged(k5, "C1007", kojogo);
			SetIfChanged(k5, "C1009", seimeiKojo);
			SetIfChanged(k5, "C1017", kojo);
			SetIfChanged(k5, "C1018", kazei);
			SetIfChanged(k5, "C1044", sansyutu);
			SetIfChanged(k5, "C1023", nenzei);
			// A positive value is tax still owed and a negative one a refund. Example: 206,700 of
			// annual tax against 220,000 withheld gives -13,300.
			SetIfChanged(k5, "C1024", isNentyo ? nenzei - zei : 0);
			// This is 0 for employees without an adjustment, because syahoKojo keeps its initial
			// value.
			return syahoKojo;
		}

		/// <summary>
		/// 源泉徴収票（KOBETU6）の金額：C1066 支払金額、C1068 給与所得控除後の金額、C1067 所得控除の額の合計額、
		/// C1070 源泉徴収税額（年末調整をした社員は年調年税額、しない社員は徴収税額）、C1086 社会保険料等の金額（syaho_）、C1087 生命保険料の控除額。
		/// </summary>
		private static void RendoGENHYO(DataRow k2, DataRow k5, DataRow k6, decimal syaho_)
		{
			// isNentyo is derived again from the stored C1005, so this must run after CalcNentyo
			// has written it.
			bool isNentyo = Convert.ToInt32(k2["C401"]) == 0 && Convert.ToDecimal(k5["C1005"]) <= NentyoJogen;
			SetIfChanged(k6, "C1066", Convert.ToDecimal(k5["C1005"]));
			SetIfChanged(k6, "C1068", Convert.ToDecimal(k5["C1007"]));
			SetIfChanged(k6, "C1067", Convert.ToDecimal(k5["C1017"]));
			SetIfChanged(k6, "C1070", Convert.ToDecimal(k5[isNentyo ? "C1023" : "C1006"]));
			SetIfChanged(k6, "C1086", syaho_);
			SetIfChanged(k6, "C1087", Convert.ToDecimal(k5["C1009"]));
		}

		/// <summary>
		/// 連動するとき年末調整が埋め、入力できない源泉徴収票（KOBETU6）の列：金額、控除対象配偶者の有無等と人数、本人の欄（外国人・死亡退職・災害者・中途就・退職を除く）、
		/// 受給者生年月日、控除対象配偶者・控除対象扶養親族・16歳未満の扶養親族の氏名と個人番号（フリガナと区分は入力します）。
		/// </summary>
		private static readonly string[] RendoColumns = {
			"C1066", "C1067", "C1068", "C1070", "C1086", "C1087",
			"C1071", "C1072", "C1073", "C1074", "C1075", "C1076", "C1077", "C1078", "C1079", "C1080", "C1081", "C1082", "C1083", "C1084", "C1088", "C1089",
			"C1095", "C1099", "C1100", "C1101", "C1102", "C1103", "C1104", "C1105", "C1113", "C1114", "C1115", "C1116",
			"C1193", "C1194", "C1197", "C1198", "C1201", "C1202", "C1205", "C1206", "C1209", "C1210", "C1213", "C1214", "C1217", "C1218", "C1221", "C1222", "C1225", "C1226" };

		/// <summary>
		/// 源泉徴収票（KOBETU6）の欄を個別入力（扶養控除等 KOBETU2）から埋めます（nenbun_ は年分）。
		/// 控除対象配偶者（氏名があり所得の見積額が 38 万円以下）：甲欄は C1071 有・C1072 無、乙欄は C1073 従有・C1074 従無、区分が老人なら C1075 老人。
		/// C1076 配偶者特別控除の額、控除対象扶養親族の数（所得の見積額が 38 万円以下）：C1077 特定、C1078 老人の内 同居の老親等、C1079 老人（老人と老親等）、C1080 その他（一般）、
		/// C1081 16歳未満扶養親族の数（年少）、障害者の数（控除対象配偶者と扶養親族）：C1082 同居の特別障害者、C1083 特別障害者、C1084 その他、
		/// C1088 地震保険料の控除額、C1089 住宅借入金等特別控除の額。
		/// 本人：C1095 未成年者、C1099 乙欄、C1100 特別障害者、C1101 その他の障害者、C1102 寡婦、C1103 特別の寡婦、C1104 寡夫、C1105 勤労学生、
		/// C1113～C1116 生年月日（元号の頭文字 明・大・昭・平、年、月、日）。
		/// 氏名と個人番号（マイナンバーの ID）を 4 列ごとの +1、+2 に：C1192～ 控除対象配偶者、C1196～ 控除対象扶養親族 4 人、C1212～ 16歳未満の扶養親族 4 人（家族情報の順）。
		/// </summary>
		private static void RendoGENHYORan(DataRow k2, DataRow k6, decimal jisin_, decimal jutaku_, decimal tokubetu_, int nenbun_)
		{
			Func<string, string> s = col => Convert.ToString(k2[col]);
			int[] ninzu = new int[8];
			// Spouse marks follow the column choice: C401 0 or 1 fills the 甲 pair and 2 fills the
			// 乙 pair. C1075 depends only on the spouse being 老人.
			bool isHaigusya = IsKojoTaisyo(k2, 420);
			int hyo = Convert.ToInt32(k2["C401"]);
			SetIfChanged(k6, "C1071", hyo <= 1 && isHaigusya ? "○" : "");
			SetIfChanged(k6, "C1072", hyo <= 1 && !isHaigusya ? "○" : "");
			SetIfChanged(k6, "C1073", hyo == 2 && isHaigusya ? "○" : "");
			SetIfChanged(k6, "C1074", hyo == 2 && !isHaigusya ? "○" : "");
			SetIfChanged(k6, "C1075", isHaigusya && s("C429") == "老人" ? "○" : "");
			SetIfChanged(k6, "C1076", tokubetu_);
			List<int> fuyo = new List<int>(), nensyo = new List<int>();
			// The spouse's disability is counted only when the spouse is a deduction target.
			if (isHaigusya) Syogaisya(ninzu, s("C430"), s("C428"));
			for (int n = 0; n < 10; n++)
			{
				// Dependent n uses columns from 440 + 20n: n = 0 has its name in C441 and its
				// disability in C450, and n = 9 starts at 620.
				int b = 440 + 20 * n;
				if (!IsKojoTaisyo(k2, b)) continue;
				string kubun = s("C" + (b + 9)), dokyo = s("C" + (b + 8));
				switch (kubun)
				{
					case "特定": ninzu[0]++; break;
					// 老親等 also counts as 老人, and in addition as living together when 同居.
					case "老親等": ninzu[2]++; if (dokyo == "同居") ninzu[1]++; break;
					case "老人": ninzu[2]++; break;
					case "一般": ninzu[3]++; break;
					case "年少": ninzu[4]++; break;
				}
				// A dependent with an empty class gets no count and no name slot, but its
				// disability is still counted.
				if (kubun == "年少") nensyo.Add(b);
				else if (kubun != "") fuyo.Add(b);
				Syogaisya(ninzu, s("C" + (b + 10)), dokyo);
			}
			// ninzu[0] through ninzu[7] go to C1077 through C1084, in order.
			for (int i = 0; i < ninzu.Length; i++) SetIfChanged(k6, "C" + (1077 + i), ninzu[i]);
			SetIfChanged(k6, "C1088", jisin_);
			SetIfChanged(k6, "C1089", jutaku_);
			int nenrei = HoteiUtility.GetNenrei(s("C402"), Convert.ToInt32(k2["C403"]), Convert.ToInt32(k2["C404"]), Convert.ToInt32(k2["C405"]), nenbun_);
			// The code treats a negative age as unknown, which also leaves the era and birth date
			// fields blank or 0.
			SetIfChanged(k6, "C1095", nenrei >= 0 && nenrei < 20 ? "○" : "");
			SetIfChanged(k6, "C1099", hyo == 2 ? "○" : "");
			SetIfChanged(k6, "C1100", Convert.ToInt32(k2["C410"]) == 1 ? "○" : "");
			// A special disability excludes the general mark.
			SetIfChanged(k6, "C1101", Convert.ToInt32(k2["C410"]) != 1 && Convert.ToInt32(k2["C409"]) == 1 ? "○" : "");
			SetIfChanged(k6, "C1102", s("C411") == "寡婦" ? "○" : "");
			SetIfChanged(k6, "C1103", s("C411") == "特別の寡婦" ? "○" : "");
			SetIfChanged(k6, "C1104", s("C411") == "寡夫" ? "○" : "");
			SetIfChanged(k6, "C1105", Convert.ToInt32(k2["C413"]) == 1 ? "○" : "");
			// 元号は年齢を求められる（明治～平成の）ときだけ、その頭文字
			SetIfChanged(k6, "C1113", nenrei >= 0 ? s("C402").Trim().Substring(0, 1) : "");
			SetIfChanged(k6, "C1114", nenrei >= 0 ? k2["C403"] : 0);
			SetIfChanged(k6, "C1115", nenrei >= 0 ? k2["C404"] : 0);
			SetIfChanged(k6, "C1116", nenrei >= 0 ? k2["C405"] : 0);
			// 氏名のある人を、控除対象配偶者、控除対象扶養親族、16歳未満の扶養親族の欄の順に
			for (int i = 0; i < 9; i++)
			{
				// Slot 0 is the spouse, slots 1–4 the first four listed dependents and slots 5–8
				// the first four under-16 dependents. Further dependents get no slot, and unused
				// slots are cleared.
				int b = i == 0 ? (isHaigusya ? 420 : -1) : i <= 4 ? (i - 1 < fuyo.Count ? fuyo[i - 1] : -1) : (i - 5 < nensyo.Count ? nensyo[i - 5] : -1);
				// Example: slot 1 writes the name (b + 1) to C1197 and the number (b + 2) to
				// C1198; slot 5 uses C1213 and C1214.
				SetIfChanged(k6, "C" + (1193 + 4 * i), b < 0 ? "" : s("C" + (b + 1)));
				SetIfChanged(k6, "C" + (1194 + 4 * i), b < 0 ? "" : s("C" + (b + 2)));
			}
		}

		/// <summary>
		/// 扶養控除等（KOBETU2）の配偶者（b_ = 420）か扶養親族（b_ = 440 + 20 × n）が控除の対象か：氏名があり、所得の見積額（b_ + 7）が 38 万円以下です。
		/// </summary>
		internal static bool IsKojoTaisyo(DataRow k2, int b_)
		{
			return Convert.ToString(k2["C" + (b_ + 1)]) != "" && Convert.ToDecimal(k2["C" + (b_ + 7)]) <= 380000m;
		}

		/// <summary>障害者の数（ninzu_[5] 同居の特別障害者、[6] 特別障害者、[7] その他）に、1 人の障害者の入力（特別を含めば特別障害者）を数えます。</summary>
		private static void Syogaisya(int[] ninzu_, string syogai_, string dokyo_)
		{
			// An empty entry counts nowhere. Text containing 特別 is a special disability, and any
			// other text is a general one.
			if (syogai_ == "") return;
			if (syogai_.IndexOf("特別") < 0)
			{
				ninzu_[7]++;
				return;
			}
			ninzu_[6]++;
			if (dokyo_ == "同居") ninzu_[5]++;
		}

		/// <summary>給与所得控除後の給与等の金額（所得税法別表第五、平成27年分）です。</summary>
		public static decimal KyuyoShotoku(decimal kyuyo)
		{
			// Example: 1,000,000 gives 350,000. The fixed amounts cover 1,619,000 to 1,627,999.
			if (kyuyo < 651000m) return 0;
			if (kyuyo < 1619000m) return kyuyo - 650000m;
			if (kyuyo < 1620000m) return 969000m;
			if (kyuyo < 1622000m) return 970000m;
			if (kyuyo < 1624000m) return 972000m;
			if (kyuyo < 1628000m) return 974000m;
			// From 1,628,000 to 6,599,999, the salary is first floored to a multiple of 4,000.
			// Example: 2,000,000 stays 2,000,000 and gives 2,000,000 × 0.7 − 180,000 = 1,220,000.
			decimal a = Math.Floor(kyuyo / 4000m) * 4000m;
			if (kyuyo < 1800000m) return a * 0.6m;
			if (kyuyo < 3600000m) return a * 0.7m - 180000m;
			if (kyuyo < 6600000m) return a * 0.8m - 540000m;
			// From 6,600,000 up, the exact salary is used. Example: 12,000,000 gives 11,400,000 −
			// 1,700,000 = 9,700,000.
			if (kyuyo < 10000000m) return Math.Floor(kyuyo * 0.9m) - 1200000m;
			if (kyuyo < 15000000m) return Math.Floor(kyuyo * 0.95m) - 1700000m;
			return kyuyo - 2450000m;
		}

		/// <summary>生命保険料の 1 つの区分の控除額：新契約と旧契約の合計は 40,000 円まで、旧契約だけの額が大きければそれ（50,000 円まで）。</summary>
		private static decimal SeimeiKubun(decimal sin, decimal kyu)
		{
			// Each contract type is scaled by its own bands, with fractions rounded up. Example:
			// new 60,000 gives 35,000, and old-only 80,000 gives 45,000, which the 40,000 cap on
			// the sum cannot lower.
			decimal s = sin <= 20000m ? sin : sin <= 40000m ? sin / 2 + 10000m : sin <= 80000m ? sin / 4 + 20000m : 40000m;
			decimal k = kyu <= 25000m ? kyu : kyu <= 50000m ? kyu / 2 + 12500m : kyu <= 100000m ? kyu / 4 + 25000m : 50000m;
			return Math.Max(Math.Ceiling(k), Math.Min(40000m, Math.Ceiling(s) + Math.Ceiling(k)));
		}

		/// <summary>旧長期損害保険料の控除額です。</summary>
		private static decimal KyucyokiKojo(decimal kyu)
		{
			// Example: 15,000 gives 7,500 + 5,000 = 12,500; anything above 20,000 gives 15,000.
			return Math.Ceiling(kyu <= 10000m ? kyu : kyu <= 20000m ? kyu / 2 + 5000m : 15000m);
		}

		/// <summary>
		/// 配偶者控除、配偶者特別控除、扶養控除、障害者・寡婦（寡夫）・勤労学生控除と基礎控除の合計です（shotoku は本人の合計所得）。
		/// 配偶者特別控除は本人の合計所得が 1,000 万円以下のときだけです（その額を tokubetu_ に返します）。
		/// 配偶者：C421 氏名、C427 所得の見積額、C428 同居、C429 区分（一般・老人）、C430 障害者（一般・特別）。
		/// 扶養親族 10 人：C440 + 20 × n から、+1 氏名、+7 所得の見積額、+8 同居、+9 区分（一般・特定・老人・老親等・年少）、+10 障害者。
		/// 本人：C409 一般の障害者、C410 特別障害者、C411 寡婦・特別の寡婦・寡夫、C413 勤労学生（控除を受ける）。
		/// </summary>
		private static decimal JintekiKojo(DataRow k2, decimal shotoku, out decimal tokubetu_)
		{
			// The total starts from the 380,000 basic deduction.
			decimal kojo = 380000m, haiKojo = 0;
			tokubetu_ = 0;
			decimal haiShotoku = Convert.ToDecimal(k2["C427"]);
			if (Convert.ToString(k2["C421"]) != "")
			{
				// A spouse with income at or under 380,000 brings the spouse deduction plus that
				// spouse's disability deduction. A higher spouse income brings the special
				// deduction instead, and only while the taxpayer's own income is at most
				// 10,000,000.
				if (haiShotoku <= 380000m)
				{
					haiKojo = Convert.ToString(k2["C429"]) == "老人" ? 480000m : 380000m;
					kojo += haiKojo;
					kojo += Syogai(Convert.ToString(k2["C430"]), Convert.ToString(k2["C428"]));
				}
				else if (shotoku <= 10000000m)
				{
					tokubetu_ = HaigusyaTokubetu(haiShotoku);
					kojo += tokubetu_;
				}
			}
			// 配偶者控除の額（C434）
			SetIfChanged(k2, "C434", haiKojo);
			decimal fuyo = 0;
			for (int n = 0; n < 10; n++)
			{
				int b = 440 + 20 * n;
				if (!IsKojoTaisyo(k2, b)) continue;
				// 年少 adds no dependent deduction, but that dependent's disability is still added.
				switch (Convert.ToString(k2["C" + (b + 9)]))
				{
					case "一般": fuyo += 380000m; break;
					case "特定": fuyo += 630000m; break;
					case "老人": fuyo += 480000m; break;
					case "老親等": fuyo += 580000m; break;
				}
				kojo += Syogai(Convert.ToString(k2["C" + (b + 10)]), Convert.ToString(k2["C" + (b + 8)]));
			}
			// 扶養控除の額（C636）
			SetIfChanged(k2, "C636", fuyo);
			kojo += fuyo;
			// A special disability (C410 = 1) takes precedence over the general one.
			kojo += Convert.ToInt32(k2["C410"]) == 1 ? 400000m : Convert.ToInt32(k2["C409"]) == 1 ? 270000m : 0;
			switch (Convert.ToString(k2["C411"]))
			{
				case "寡婦":
				case "寡夫": kojo += 270000m; break;
				case "特別の寡婦": kojo += 350000m; break;
			}
			if (Convert.ToInt32(k2["C413"]) == 1) kojo += 270000m;
			// Example: one 一般 dependent and nothing else gives 380,000 + 380,000 = 760,000.
			return kojo;
		}

		/// <summary>配偶者・扶養親族の障害者控除：特別（同居なら同居特別障害者）か、それ以外の入力は一般の障害者です。</summary>
		private static decimal Syogai(string syogai, string dokyo)
		{
			if (syogai == "") return 0;
			if (syogai.IndexOf("特別") >= 0) return dokyo == "同居" ? 750000m : 400000m;
			return 270000m;
		}

		/// <summary>配偶者特別控除の額（配偶者の合計所得から）です。</summary>
		public static decimal HaigusyaTokubetu(decimal haiShotoku)
		{
			// The result is 0 at or below 380,000, where the spouse deduction applies instead, and
			// at or above 760,000.
			if (haiShotoku <= 380000m || haiShotoku >= 760000m) return 0;
			if (haiShotoku < 400000m) return 380000m;
			// From 400,000 to 749,999 the step formula applies. Example: 520,000 gives 360,000 − 2
			// × 50,000 = 260,000.
			if (haiShotoku >= 750000m) return 30000m;
			// 40 万円から 5 万円ごとに 36 万円から 5 万円ずつ減ります
			return 360000m - Math.Floor((haiShotoku - 400000m) / 50000m) * 50000m;
		}

		/// <summary>課税給与所得金額（1,000 円未満切捨て後）の算出所得税額（速算表）です。</summary>
		public static decimal Zeigaku(decimal kazei)
		{
			// Example: 3,000,000 falls in the second band and gives 300,000 − 97,500 = 202,500.
			// Because kazei is a multiple of 1,000, every band gives whole yen.
			if (kazei <= 1950000m) return kazei * 0.05m;
			if (kazei <= 3300000m) return kazei * 0.1m - 97500m;
			if (kazei <= 6950000m) return kazei * 0.2m - 427500m;
			if (kazei <= 9000000m) return kazei * 0.23m - 636000m;
			if (kazei <= 18000000m) return kazei * 0.33m - 1536000m;
			if (kazei <= 40000000m) return kazei * 0.4m - 2796000m;
			return kazei * 0.45m - 4796000m;
		}

		#endregion
	}
}
