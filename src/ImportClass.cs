/*
 * Checks every line of an import file against the item definitions and writes them into the data
 * only if no line has an error. Execute reads rows through ReadRecord, which joins split items and
 * collects messages through CheckValue. After a clean pass, WriteRecord finds or creates the
 * target row and SetValues copies each value with SetValue, with data events off, followed by one
 * full recalculation. Existing rows are matched with FindRow and SameValue; new rows come from
 * HoteiUtility.CreateNewData.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Text;
	using System.Windows.Forms;
	using Hand.Fendevio.FendevioCommon2;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// インポートウィザードの読込です。インポート形式の対応に従ってファイルの各行を検査し、エラーがなければ
	/// 市町村・社員・受給者・給与明細のテーブルに書き込みます（エラーがあれば一行も書き込まず、エラーを表示します）。
	/// 市町村は市町村名、社員と受給者は番号と氏名で既存の行を探し、なければ作ります。給与・賞与は社員No.と氏名の社員の明細に書き込みます。
	/// </summary>
	public class ImportClass
	{
		private readonly TextImportManager M;
		private readonly DataManager D;

		public ImportClass(TextImportManager m_, DataManager d_)
		{
			M = m_;
			D = d_;
		}

		/// <summary>一行分の読込の値（項目名ごと、結合済み）です。</summary>
		private class Record
		{
			public int LineNo;
			public Dictionary<string, string> Values = new Dictionary<string, string>();
			/// <summary>
			/// Set only for pay and bonus imports, after the row passed its other checks.
			/// </summary>
			public DataRow Syain;
		}

		/// <summary>読込を行います。</summary>
		/// <returns>読み込んだか（検査のエラーで読み込まなかったときは false）</returns>
		public bool Execute()
		{
			List<string> errors = new List<string>();
			List<Record> records = new List<Record>();
			// File lines are taken in the order of the 行番号 column.
			DataRow[] rows = M.ImportTable.Select("", "行番号");
			// When the pattern has a totals row, the last line is not read.
			int end = rows.Length - (M.ImportPatern.IsGokeiRow ? 1 : 0);

			for (int r = M.ImportPatern.StartRowIndex; r < end; r++)
			{
				// Messages use the one-based position r + 1.
				Record rec = ReadRecord(rows[r], r + 1, errors);
				if (rec != null) records.Add(rec);
			}

			// Any error on any line stops the import before a single value is written.
			if (errors.Count > 0)
			{
				StringBuilder sb = new StringBuilder("インポートファイルに次のエラーがあるため、読込を中止しました。" + Environment.NewLine + Environment.NewLine);
				foreach (string e in errors) sb.AppendLine("・" + e);
				MessageManager.ShowProc(sb.ToString(), FormBase.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			bool invoke = D.InvokeEvent;
			D.InvokeEvent = false;
			// Events stay off while writing and are restored in finally even if a write throws;
			// AllExecute then recalculates once for all records.
			try
			{
				foreach (Record rec in records) WriteRecord(rec);
				CalculateMain.AllExecute(D, EventArgs.Empty);
			}
			finally
			{
				D.InvokeEvent = invoke;
			}
			// Marked modified only after a successful write.
			D.Modified = true;
			return true;
		}

		#region 検査
		/// <summary>ファイルの一行を項目の値にして検査します。空の行は null です。</summary>
		private Record ReadRecord(DataRow row_, int lineNo_, List<string> errors_)
		{
			Record rec = new Record { LineNo = lineNo_ };
			// 項目名ごとの値（姓と名、上段と下段は結合文字でつなぎます）
			Dictionary<string, List<string>> parts = new Dictionary<string, List<string>>();
			Dictionary<string, string[]> defs = new Dictionary<string, string[]>();
			bool isEmpty = true;
			int errCount = errors_.Count;

			foreach (MappingItem mi in M.ImportPatern.MappingData.Items)
			{
				// Hidden items and mappings beyond the file's columns are ignored.
				if (M.IsHiddenRow(mi.Index) || mi.ColumnIndex >= row_.Table.Columns.Count) continue;
				string[] def = M.GetItemDef(mi.Index);
				string v = row_[mi.ColumnIndex] == DBNull.Value ? "" : row_[mi.ColumnIndex].ToString();
				// Tabs and line breaks inside a cell are removed before checks.
				v = v.Replace("\t", "").Replace("\r", "").Replace("\n", "").Trim();
				if (v != "") isEmpty = false;

				// def[4] is the type code handled in CheckValue: numbers lose their commas and
				// strings get their spaces converted.
				if (def[4] == "n") v = v.Replace(",", "");
				if (def[4] == "s") v = Utility.SpaceConvert(v);
				// Each part is checked by itself, before parts are joined.
				CheckValue(def, v, lineNo_, errors_);

				// Parts sharing a name (def[0]) collect in one list, and the first definition seen
				// is kept; empty parts are not added, so joining adds no stray separators.
				if (!parts.ContainsKey(def[0]))
				{
					parts.Add(def[0], new List<string>());
					defs.Add(def[0], def);
				}
				if (v != "") parts[def[0]].Add(v);
			}
			// Null only when every mapped cell is empty.
			if (isEmpty) return null;

			foreach (KeyValuePair<string, List<string>> kv in parts)
			{
				// def[6] is the join text; "\n" becomes the platform new line.
				string join = defs[kv.Key][6] == "\n" ? Environment.NewLine : defs[kv.Key][6];
				string v = string.Join(join, kv.Value.ToArray());
				// 結合した値も桁を超えてはいけません
				if (kv.Value.Count > 1 && defs[kv.Key][4] == "s") CheckValue(defs[kv.Key], v.Replace(Environment.NewLine, ""), lineNo_, errors_);
				rec.Values[kv.Key] = v;
			}

			// キー項目（★）は空にできません
			string[,] items = M.ImportItems;
			for (int i = 0; i < items.GetLength(0); i++)
			{
				// items[i, 2] "true" marks a key item that must not be empty.
				if (items[i, 2] == "true" && (!rec.Values.ContainsKey(items[i, 0]) || rec.Values[items[i, 0]] == ""))
				{
					errors_.Add(lineNo_ + "行目：必須項目「" + items[i, 1] + "」が入力されていません。");
				}
			}

			// 給与・賞与は社員が登録されていなければなりません
			if ((M.ImportType == TextImportManager.InputType.給与データ || M.ImportType == TextImportManager.InputType.賞与データ)
				&& errors_.Count == errCount)
			{
				// Looked up only when this row added no errors, matching on employee number C11
				// and name C14.
				rec.Syain = FindRow("KSYAIN1", "C11", rec.Values["KSYAIN_D_1_C11"], "C14", rec.Values["KSYAIN_D_1_C14"]);
				if (rec.Syain == null)
				{
					errors_.Add(lineNo_ + "行目：社員No.「" + rec.Values["KSYAIN_D_1_C11"] + "」氏名「" + rec.Values["KSYAIN_D_1_C14"] + "」の社員が登録されていません。");
				}
			}
			return rec;
		}

		/// <summary>値を項目の型と桁で検査します。</summary>
		private void CheckValue(string[] def_, string v_, int lineNo_, List<string> errors_)
		{
			// Empty values are never a type or length error.
			if (v_ == "") return;
			string head = lineNo_ + "行目「" + def_[1] + "」：";
			switch (def_[4])
			{
				case "s":
					// Byte length is compared to the limit in def_[5].
					if (Lambda.Controls.Row.ByteLength(v_) > Convert.ToInt32(def_[5]))
					{
						errors_.Add(head + "文字数が上限（半角" + def_[5] + "文字）を超えています。");
					}
					break;
				case "n":
					decimal d;
					// Invariant culture with NumberStyles.Number accepts a sign, thousands
					// separators and a decimal point.
					if (!decimal.TryParse(v_, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d))
					{
						errors_.Add(head + "数値に変換できません。");
						break;
					}
					string[] digits = def_[5].Split('.');
					// Example: limit "9.2" and "-1234.50": the sign is ignored, 4 integer digits ≤
					// 9 and "50" trims to "5", 1 ≤ 2, so it passes.
					string[] vs = Math.Abs(d).ToString(System.Globalization.CultureInfo.InvariantCulture).Split('.');
					if (vs[0].Length > Convert.ToInt32(digits[0])
						|| (vs.Length > 1 && vs[1].TrimEnd('0').Length > (digits.Length > 1 ? Convert.ToInt32(digits[1]) : 0)))
					{
						errors_.Add(head + "桁数が上限（" + def_[5] + "桁）を超えています。");
					}
					break;
				case "y":
					if (SplitYubin(v_) == null) errors_.Add(head + "郵便番号の形式（123-4567）ではありません。");
					break;
				case "d":
					if (ParseDate(v_) == null) errors_.Add(head + "日付の形式が正しくありません。");
					break;
			}
		}

		/// <summary>郵便番号 1 列を前 3 桁と後 4 桁にします（形式が違えば null）。</summary>
		private static string[] SplitYubin(string v_)
		{
			// The postal mark is dropped, and full-width hyphen and long-vowel marks count as
			// dashes.
			string s = v_.Replace("〒", "").Replace("－", "-").Replace("ー", "-").Trim();
			string[] p = s.Split('-');
			// Seven digits with no dash are split 3 + 4, so "1234567" gives "123" and "4567".
			if (p.Length == 1 && p[0].Length == 7) p = new string[] { p[0].Substring(0, 3), p[0].Substring(3) };
			if (p.Length != 2 || p[0].Length != 3 || p[1].Length != 4) return null;
			// Only ASCII digits are accepted after splitting.
			foreach (char c in p[0] + p[1]) if (c < '0' || c > '9') return null;
			return p;
		}

		/// <summary>
		/// 日付を元号（明・大・昭・平）と年・月・日にします（形式が違えば null）。和暦は「昭和63年1月1日」「S63.1.1」「昭630101」、
		/// 西暦は「1988/1/1」「19880101」の形です（インポート形式の Date）。
		/// </summary>
		private string[] ParseDate(string v_)
		{
			string s = v_.Trim();
			List<int> nums = new List<int>();
			string era = "";
			// With Date 0 an era prefix is required; with Date 1 the era is worked out from a
			// Western date.
			if (M.ImportPatern.Date == 0)
			{
				// Full names come before one-letter forms so the whole name is removed;
				// ToUpperInvariant lets "s63.1.1" match "S".
				string[,] eras = { { "明治", "明" }, { "大正", "大" }, { "昭和", "昭" }, { "平成", "平" }, { "明", "明" }, { "大", "大" }, { "昭", "昭" }, { "平", "平" }, { "M", "明" }, { "T", "大" }, { "S", "昭" }, { "H", "平" } };
				for (int i = 0; i < eras.GetLength(0); i++)
				{
					if (s.ToUpperInvariant().StartsWith(eras[i, 0], StringComparison.Ordinal)) { era = eras[i, 1]; s = s.Substring(eras[i, 0].Length); break; }
				}
				if (era == "") return null;
			}
			// Undelimited years are 2 digits for era dates and 4 for Western ones.
			nums = SplitNumbers(s, M.ImportPatern.Date == 0 ? 2 : 4);
			if (nums == null) return null;
			int y = nums[0], mo = nums[1], da = nums[2];
			if (M.ImportPatern.Date == 1)
			{
				DateTime dt;
				try { dt = new DateTime(y, mo, da); } catch { return null; }
				// Dates before 1868-01-25 are rejected; later dates are split at each era's first
				// day.
				if (dt < new DateTime(1868, 1, 25)) return null;
				// Example: 1989/1/8 gives 平 1, while 1988/12/31 gives 昭 63.
				if (dt >= new DateTime(1989, 1, 8)) { era = "平"; y -= 1988; }
				else if (dt >= new DateTime(1926, 12, 25)) { era = "昭"; y -= 1925; }
				else if (dt >= new DateTime(1912, 7, 30)) { era = "大"; y -= 1911; }
				else { era = "明"; y -= 1867; }
			}
			// Only years 1–99, months 1–12 and days 1–31 are accepted; whether the day exists in
			// that month is not checked here.
			if (y < 1 || y > 99 || mo < 1 || mo > 12 || da < 1 || da > 31) return null;
			return new string[] { era, y.ToString(), mo.ToString(), da.ToString() };
		}

		/// <summary>年・月・日の数を取り出します（区切りがなければ 年 yearLen_ 桁 + 月 2 桁 + 日 2 桁）。</summary>
		private static List<int> SplitNumbers(string s_, int yearLen_)
		{
			List<int> nums = new List<int>();
			StringBuilder cur = new StringBuilder();
			// The appended "/" flushes the last number, and full-width digits count as ASCII.
			foreach (char ch in s_ + "/")
			{
				char c = ch >= '０' && ch <= '９' ? (char)(ch - '０' + '0') : ch;
				if (c >= '0' && c <= '9') cur.Append(c);
				else if (cur.Length > 0) { nums.Add(int.Parse(cur.ToString())); cur.Clear(); }
			}
			// A single run of digits is split by fixed width: "630101" with yearLen_ 2 gives 63,
			// 1, 1.
			if (nums.Count == 1)
			{
				string d = s_.Trim();
				if (d.Length != yearLen_ + 4) return null;
				nums = new List<int> { int.Parse(d.Substring(0, yearLen_)), int.Parse(d.Substring(yearLen_, 2)), int.Parse(d.Substring(yearLen_ + 2, 2)) };
			}
			// Anything other than exactly three numbers fails.
			return nums.Count == 3 ? nums : null;
		}
		#endregion

		#region 書込み
		/// <summary>一行分を書き込みます。</summary>
		private void WriteRecord(Record rec_)
		{
			switch (M.ImportType)
			{
				case TextImportManager.InputType.市町村情報:
					{
						// Municipalities match by name C11 only, and a new row is added when none
						// matches.
						DataRow r = FindRow("KSITYO1", "C11", rec_.Values["KSITYO_D_1_C11"], null, null) ?? NewRow("KSITYO1");
						SetValues(r, rec_, "KSITYO_D_1_");
					}
					break;
				case TextImportManager.InputType.社員情報:
					{
						DataRow r = FindRow("KSYAIN1", "C11", rec_.Values["KSYAIN_D_1_C11"], "C14", rec_.Values["KSYAIN_D_1_C14"]) ?? NewRow("KSYAIN1");
						SetValues(r, rec_, "KSYAIN_D_1_");
						// The employee's KOBETU2 row is the one whose VIEWIDX equals the
						// employee's C1.
						DataRow[] k = D.T.Tables["KOBETU2"].Select("VIEWIDX = " + r["C1"]);
						if (k.Length > 0 && rec_.Values.ContainsKey("KOBETU_D_2_C402"))
						{
							// A blank value clears the era and zeros the year, month and day;
							// otherwise ParseDate splits it into era, year, month and day.
							string[] date = rec_.Values["KOBETU_D_2_C402"] == "" ? new string[] { "", "0", "0", "0" } : ParseDate(rec_.Values["KOBETU_D_2_C402"]);
							k[0]["C402"] = date[0];
							k[0]["C403"] = Convert.ToInt32(date[1]);
							k[0]["C404"] = Convert.ToInt32(date[2]);
							k[0]["C405"] = Convert.ToInt32(date[3]);
						}
					}
					break;
				case TextImportManager.InputType.受給者情報:
					{
						DataRow r = FindRow("KJUKYU1", "C11", rec_.Values["KJUKYU_D_1_C11"], "C15", rec_.Values["KJUKYU_D_1_C15"]) ?? NewRow("KJUKYU1");
						SetValues(r, rec_, "KJUKYU_D_1_");
					}
					break;
				case TextImportManager.InputType.給与データ:
				case TextImportManager.InputType.賞与データ:
					{
						// The pay detail row is found by the employee's C1; with none, the record
						// writes nothing.
						DataRow[] k = D.T.Tables["KMESAI1"].Select("VIEWIDX = " + rec_.Syain["C1"]);
						if (k.Length > 0) SetValues(k[0], rec_, "KMESAI_D_1_");
					}
					break;
			}
		}

		/// <summary>項目名が prefix_ で始まる値を行に書き込みます（郵便番号 1 列は前と後の列に分けます）。</summary>
		private void SetValues(DataRow r_, Record rec_, string prefix_)
		{
			foreach (KeyValuePair<string, string> kv in rec_.Values)
			{
				// Only items of the target table are written; other items in the record are
				// ignored.
				if (!kv.Key.StartsWith(prefix_, StringComparison.Ordinal)) continue;
				string col = Utility.GetColumnName(kv.Key);
				int idx = FindItemIndex(kv.Key);
				if (idx >= 0 && M.GetItemDef(idx)[4] == "y")
				{
					string[] y = kv.Value == "" ? new string[] { "", "" } : SplitYubin(kv.Value);
					SetValue(r_, col, y[0]);
					// A postal code item fills its own column and the next one, e.g. C21 and C22.
					SetValue(r_, "C" + (Convert.ToInt32(col.Substring(1)) + 1), y[1]);
					continue;
				}
				SetValue(r_, col, kv.Value);
			}
		}

		private int FindItemIndex(string field_)
		{
			string[,] items = M.ImportItems;
			for (int i = 0; i < items.GetLength(0); i++)
			{
				// The first visible item with that name is used.
				if (items[i, 0] == field_ && !M.IsHiddenRow(i)) return i;
			}
			return -1;
		}

		/// <summary>列の型に合わせて値を書き込みます（空の数値は 0）。</summary>
		private static void SetValue(DataRow r_, string col_, string v_)
		{
			Type t = r_.Table.Columns[col_].DataType;
			if (t == typeof(string)) r_[col_] = v_;
			else r_[col_] = Convert.ChangeType(v_ == "" ? "0" : v_, t, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>列 col1_ が v1_（と列 col2_ が v2_）の最初の行（なければ null）。</summary>
		private DataRow FindRow(string table_, string col1_, string v1_, string col2_, string v2_)
		{
			DataTable t = D.T.Tables[table_];
			// Candidates are tried in VIEWIDX order, so the first match on screen wins.
			foreach (DataRow r in t.Select("", "VIEWIDX"))
			{
				if (!SameValue(r[col1_], v1_)) continue;
				if (col2_ != null && !SameValue(r[col2_], v2_)) continue;
				return r;
			}
			return null;
		}

		private static bool SameValue(object o_, string v_)
		{
			// Decimal columns compare by value, so "0012" matches 12 and an empty value matches 0.
			if (o_ is decimal)
			{
				decimal d;
				return decimal.TryParse(v_ == "" ? "0" : v_, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d) && d == (decimal)o_;
			}
			return (o_ == DBNull.Value ? "" : o_.ToString()) == v_;
		}

		/// <summary>新しい行を作ります（社員には個別入力と給与明細の行も作ります）。</summary>
		private DataRow NewRow(string table_)
		{
			DataTable t = D.T.Tables[table_];
			// Asking for one more row than exist adds exactly one, with VIEWIDX max + 1, so
			// sorting VIEWIDX descending returns it; employees get their detail rows too.
			HoteiUtility.CreateNewData(D, t.Rows.Count + 1, table_);
			return t.Select("", "VIEWIDX DESC")[0];
		}
		#endregion
	}
}
