/*
 * Static helpers used while laying out forms. They cover print-setting item names and writers, My
 * Number masking, row orders that follow the employee or recipient list, age and date text,
 * choice-name printing, and sizing of the remarks box. Each helper works either on a DataManager's
 * tables or on one OutRecClass passed by ref, whose Text, IsPrint and Font are changed in place.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Text;
	using System.Text.RegularExpressions;
	using Hand.Fendevio.Lambda;
	using Hand.Fendevio.Lambda.Print;

	/// <summary>
	/// 法定調書の共通処理のうち、帳票の印刷が使うものです。
	/// </summary>
	public static partial class HoteiUtility
	{
		#region 印字設定の項目名

		// 印字設定（InjiControl）の値を持つ単一項目の名前です。

		/// <summary>源泉徴収票・総括表のマイナンバーの印字（0 印字する、1 伏せ字、2 印字しない）</summary>
		public const string PRINT12 = "PRINT_T_0_12";
		/// <summary>扶養控除等申告書の本人のマイナンバーの印字（0 印字する、1 伏せ字、2 印字しない）</summary>
		public const string PRINT13 = "PRINT_T_0_13";
		/// <summary>扶養控除等申告書の家族のマイナンバーの印字（0 印字する、1 伏せ字、2 印字しない）</summary>
		public const string PRINT14 = "PRINT_T_0_14";
		/// <summary>配当の支払調書の 1 組目で個人番号を印字する枚数の区切り</summary>
		public const string PRINT15 = "PRINT_T_0_15";
		/// <summary>配当の支払調書の 2 組目で個人番号を印字する枚数の区切り</summary>
		public const string PRINT16 = "PRINT_T_0_16";
		/// <summary>配当の支払調書のその他の組で個人番号を印字する枚数の区切り</summary>
		public const string PRINT17 = "PRINT_T_0_17";
		/// <summary>配当の支払調書で個人番号を印字しない用紙の扱い（0 印字しない、それ以外は伏せ字）</summary>
		public const string PRINT18 = "PRINT_T_0_18";
		/// <summary>合計表の税理士の署名（0 か空は印字する、1 印字しない）</summary>
		public const string PRINT7 = "PRINT_T_0_7";
		/// <summary>合計表の税理士事務所名（0 か空は印字する、1 印字しない）</summary>
		public const string PRINT8 = "PRINT_T_0_8";
		/// <summary>カラーの総括表を一覧に出すか（0 出す、1 出さない）</summary>
		public const string PRINT10 = "PRINT_T_0_10";

		/// <summary>
		/// 合計表の税理士の印字の選択（values_[0] 署名、values_[1] 事務所名。0 印字する、1 印字しない）を PRINT7・PRINT8 に書きます。
		/// </summary>
		/// <param name="d">データ</param>
		/// <param name="values_">選択</param>
		/// <param name="isZeirishi_">税理士の項目か（このとき PRINT7・PRINT8 に書きます）</param>
		public static void SetUserData(DataManager d, int[] values_, bool isZeirishi_)
		{
			// Writes nothing unless isZeirishi_ is set and values_ is present; a one-element array
			// writes only PRINT7.
			if (!isZeirishi_ || values_ == null) return;
			if (values_.Length > 0) SetPrintSetting(d, PRINT7, values_[0]);
			if (values_.Length > 1) SetPrintSetting(d, PRINT8, values_[1]);
		}

		/// <summary>印刷の設定の単一項目 name_ に、値が変わったときだけ value_ を書きます（同じ値ではデータを変更しません）。</summary>
		public static void SetPrintSetting(DataManager d, string name_, int value_)
		{
			// Comparing first means an unchanged value never touches the data, so nothing is
			// marked changed.
			if (d[name_].I != value_) d[name_].I = value_;
		}

		/// <summary>
		/// 白紙印刷のヘッダー・フッターの既定（ヘッダーは印字しない、フッターは中央に製品名）を設定します。
		/// </summary>
		public static void SetHeaderFooter(HandHeaderFooter headerFooter_)
		{
			if (headerFooter_ == null) return;
			headerFooter_.HeaderAlign = System.Drawing.StringAlignment.Near;
			headerFooter_.FooterAlign = System.Drawing.StringAlignment.Center;
			// The footer text is filled only when empty, so a text the user set is kept.
			if (string.IsNullOrEmpty(headerFooter_.FooterText)) headerFooter_.FooterText = FormBase.ProductName;
		}

		#endregion

		#region マイナンバー

		/// <summary>
		/// マイナンバーの印字を設定どおりにします。setting_ が 1 なら数字を * に、2 なら印字しません。
		/// </summary>
		/// <param name="id_">帳票 ID</param>
		/// <param name="outrec_">マイナンバーの出力レコード</param>
		/// <param name="setting_">印字設定の値</param>
		public static void MaskMynumberPRINT(string id_, ref OutRecClass outrec_, int setting_)
		{
			// Any other setting, such as 0, leaves the record as it is.
			switch (setting_)
			{
				case 1:
					for (int i = 0; i < outrec_.Text.Length; i++)
					{
						// Both half-width and full-width digits are replaced and null entries
						// become empty; for example "1234 5678" becomes "**** ****".
						outrec_.Text[i] = Regex.Replace(outrec_.Text[i] ?? string.Empty, "[0-9０-９]", "*");
					}
					break;
				case 2:
					// Turns printing off for the record only; its text is left unchanged.
					outrec_.IsPrint = false;
					break;
			}
		}

		#endregion

		#region 並べ替え

		/// <summary>
		/// 個別入力の表 KOBETU&lt;no_&gt; を、社員（KSYAIN1）の表示順に並べて返します（KOBETUn の VIEWIDX が社員の C1）。
		/// </summary>
		public static DataRow[] GetSortKOBETU(DataManager d, string no_)
		{
			// Collects rows employee by employee in KSYAIN1 VIEWIDX order; KOBETU rows whose
			// VIEWIDX matches no employee C1 are left out, and several matches keep table order.
			List<DataRow> rows = new List<DataRow>();
			DataTable kobetu = d.T.Tables["KOBETU" + no_];
			foreach (DataRow syain in d.T.Tables["KSYAIN1"].Select(string.Empty, "VIEWIDX"))
			{
				rows.AddRange(kobetu.Select("VIEWIDX = " + syain["C1"].ToString()));
			}
			return rows.ToArray();
		}

		/// <summary>社員（KSYAIN1）の C1 が viewidx_ の社員の氏名（C14）を返します。いなければ空です。</summary>
		public static string SyainName(DataManager d, int viewidx_)
		{
			DataRow[] r = d.T.Tables["KSYAIN1"].Select("C1 = " + viewidx_);
			// The first matching employee wins.
			return r.Length == 0 ? string.Empty : r[0]["C14"].ToString();
		}

		/// <summary>
		/// 合計表（kind_: GHOTEI 法定調書、GHAITO 配当、GHKYJU 非居住者）の部分 part_（0 追加分、1 訂正分、2 無効分、3 合計分）に
		/// 印刷するものがあるかを返します。合計表が集計する表に行があれば印刷するものがあります。
		/// </summary>
		public static bool Gokei_Check(string part_, string kind_, DataManager d)
		{
			// Chooses the tables that feed the total sheet for kind_; any kind other than GHAITO
			// and GHKYJU uses the six general tables.
			string[] tables;
			switch (kind_)
			{
				case "GHAITO": tables = new[] { "HAITOU1" }; break;
				case "GHKYJU": tables = new[] { "HIKYJU1" }; break;
				default: tables = new[] { "KOBETU6", "TAISYK1", "HOUSYU1", "SIYORY1", "YZRIUK1", "ASSENN1" }; break;
			}
			foreach (string t in tables)
			{
				DataTable dt = d.T.Tables[t];
				// Tables missing from the data set are skipped, and the first table with a row
				// decides true.
				if (dt != null && dt.Rows.Count > 0) return true;
			}
			return false;
		}

		/// <summary>
		/// 報酬・料金の支払調書（HOUSYU1）を、受給者（KJUKYU1）の表示順に並べて返します（HOUSYU1 の VIEWIDX が受給者の C1）。
		/// </summary>
		public static DataRow[] GetSortHOUSYU(DataManager d)
		{
			List<DataRow> rows = new List<DataRow>();
			DataTable housyu = d.T.Tables["HOUSYU1"];
			// Same ordering as GetSortKOBETU, keyed on recipients instead of employees.
			foreach (DataRow jukyu in d.T.Tables["KJUKYU1"].Select(string.Empty, "VIEWIDX"))
			{
				rows.AddRange(housyu.Select("VIEWIDX = " + jukyu["C1"].ToString()));
			}
			return rows.ToArray();
		}

		#endregion

		#region 年齢

		/// <summary>
		/// 和暦の生年月日（元号 明・大・昭・平）から、年分（平成の年）の 12 月 31 日の年齢を返します。生年月日がなければ -1 です。
		/// </summary>
		/// <param name="gengo_">元号</param>
		/// <param name="year_">年</param>
		/// <param name="month_">月</param>
		/// <param name="day_">日</param>
		/// <param name="nenbun_">年分（平成の年）</param>
		public static int GetNenrei(string gengo_, int year_, int month_, int day_, int nenbun_)
		{
			int baseYear;
			// An era other than the four listed, including null or blank, gives -1.
			switch ((gengo_ ?? string.Empty).Trim())
			{
				case "明": case "明治": baseYear = 1867; break;
				case "大": case "大正": baseYear = 1911; break;
				case "昭": case "昭和": baseYear = 1925; break;
				case "平": case "平成": baseYear = 1988; break;
				default: return -1;
			}
			// Only a year above 0, month 1–12 and day 1–31 pass; month and day are checked but do
			// not change the result.
			if (year_ <= 0 || month_ < 1 || month_ > 12 || day_ < 1 || day_ > 31) return -1;
			// Example: 昭和 50 with nenbun_ 27 gives (1988 + 27) − (1925 + 50) = 40.
			int age = (1988 + nenbun_) - (baseYear + year_);
			// A birth after the target year gives -1 rather than a negative age.
			return age < 0 ? -1 : age;
		}

		#endregion

		#region 年月日

		/// <summary>
		/// 6 桁の数字で入力した年月日（平成の年・月・日、例 270201）を「平成27年02月01日」にして返します（支払毎の明細の支払年月日と同じ書き方）。ほかの書き方はそのままです。
		/// </summary>
		public static string ToHeiseiDate(string ymd_)
		{
			string s = (ymd_ ?? string.Empty).Trim();
			// Example: "270201" becomes 平成27年02月01日; any other input, including null, is returned
			// exactly as passed.
			return Regex.IsMatch(s, "^[0-9]{6}$") ? "平成" + s.Substring(0, 2) + "年" + s.Substring(2, 2) + "月" + s.Substring(4, 2) + "日" : ymd_;
		}

		#endregion

		#region 選択の項目

		/// <summary>
		/// 選択の項目の値（画面の選択肢の位置 0, 1, ...）を、画面のその選択肢の名前 names_ で印字します（0 の選択肢も印字します。
		/// 画面と同じく、空の値は 0 の選択肢です）。名前が null の値（異動区分の「異動なし」など）とほかの値はそのままです。
		/// </summary>
		public static void PrintSentakuName(ref OutRecClass outrec_, params string[] names_)
		{
			int k;
			// A failed parse leaves k at 0, so an empty or non-numeric text prints the first name.
			int.TryParse(outrec_.Text[0], out k);
			// Example: Text[0] "2" with names {"A","B","C"} prints "C"; "5" or a null name leaves
			// the record alone.
			if (k < 0 || k >= names_.Length || names_[k] == null) return;
			outrec_.Text[0] = names_[k];
			// Printing is forced on, so a choice printed by name shows even if the record was
			// switched off.
			outrec_.IsPrint = true;
		}

		#endregion

		#region 摘要

		/// <summary>
		/// 源泉徴収票の摘要の書き方を返します。3 行の欄（line1_～line3_）だけなら 3、2 行の欄（line4_、line5_）だけなら 2、両方なら 5 です。
		/// </summary>
		public static int GetTekiyoHyoji(DataRow row_, string line1_, string line2_, string line3_, string line4_, string line5_)
		{
			bool three = HasText(row_, line1_) || HasText(row_, line2_) || HasText(row_, line3_);
			bool two = HasText(row_, line4_) || HasText(row_, line5_);
			if (three && two) return 5;
			// When neither group has text the result is 3.
			return two ? 2 : 3;
		}

		/// <summary>
		/// 摘要の欄（空でない列を 1 行ずつ）を印字の文字にし、範囲の幅に入らなければ文字を小さくします。
		/// </summary>
		public static void JudgeTekiyoFontSize(DataRow row_, ref OutRecClass outrec_, string line1_, string line2_, string line3_)
		{
			List<string> lines = new List<string>();
			foreach (string col in new string[] { line1_, line2_, line3_ })
			{
				if (HasText(row_, col)) lines.Add(row_[col].ToString());
			}
			// Guarantees at least one line so Text is never empty.
			if (lines.Count == 0) lines.Add(string.Empty);
			outrec_.Text = lines.ToArray();
			int units = 0;
			// Width is the widest line in half-width units, measured by GetStringByteSize.
			foreach (string l in lines) units = Math.Max(units, GetStringByteSize(l));
			if (outrec_.Font == null || outrec_.Range.Width <= 0 || units == 0) return;
			// 半角 1 字の幅を文字の大きさの半分とみなす
			float size = Math.Min(outrec_.Font.Size, outrec_.Range.Width / (units * 0.5f));
			// Each line also needs to fit an equal share of the height.
			if (outrec_.Range.Height > 0) size = Math.Min(size, outrec_.Range.Height / lines.Count);
			if (size < outrec_.Font.Size)
			{
				// A new Font is made only when shrinking, keeping family, style, unit and GDI
				// settings.
				outrec_.Font = new Font(outrec_.Font.FontFamily, size, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
			}
		}

		/// <summary>文字列を length_ 字ごとに改行します（元の改行はそのままです）。</summary>
		public static string MojiLineChanges(string value_, int length_)
		{
			// Null becomes empty, and a length of 0 or less returns the text unchanged.
			if (string.IsNullOrEmpty(value_) || length_ <= 0) return value_ ?? string.Empty;
			List<string> lines = new List<string>();
			foreach (string src in value_.Replace("\r\n", "\n").Split('\n'))
			{
				// i == 0 keeps an empty source line as one empty line; "abcdefg" at 3 gives "abc",
				// "def", "g".
				for (int i = 0; i < src.Length || i == 0; i += length_)
				{
					lines.Add(src.Length - i > length_ ? src.Substring(i, length_) : src.Substring(i));
				}
			}
			return string.Join(Environment.NewLine, lines.ToArray());
		}

		/// <summary>文字列の幅（半角 1、全角 2）を返します。</summary>
		public static int GetStringByteSize(string value_)
		{
			int n = 0;
			foreach (char ch in value_ ?? string.Empty)
			{
				// Characters below U+0100 and half-width katakana (U+FF61–U+FF9F) count 1; all
				// others count 2.
				n += ch < 0x100 || (ch >= 0xFF61 && ch <= 0xFF9F) ? 1 : 2;
			}
			return n;
		}

		private static bool HasText(DataRow row_, string column_)
		{
			// True only for a named, existing column whose value is not DBNull and not blank after
			// trimming.
			return !string.IsNullOrEmpty(column_) && row_.Table.Columns.Contains(column_) && row_[column_] != DBNull.Value && row_[column_].ToString().Trim().Length > 0;
		}

		#endregion
	}
}
