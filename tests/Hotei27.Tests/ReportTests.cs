/*
 * Checks what each report draws for data typed into the tables. Documents are built through
 * PrintHotei or PrintClass, and every page is drawn into throwaway bitmaps. Draw hooks onInjiColor
 * on each DrawClass and collects every drawn item per field name, with its text, print flag and
 * colour. Printed then reduces that to the texts that print. Tests put in rows with Add and
 * AddSyain and choose records with a bool array or SetSelectedItems. Some also hook onJudgeJyoken
 * to read positions, labels or slots, and layout tests render at 10 pixels per millimetre and
 * count dark or red pixels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Hotei27;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Xunit;

namespace Hotei27.Tests
{
	/// <summary>帳票（Print* クラス）: 印刷のダイアログや画面から PrintHotei を通して、入力したデータのページを描きます。</summary>
	[TestEnv.DialogCheck]
	public class ReportTests
	{
		/// <summary>描いた 1 項目（判定処理の後の文字・印字するか・色）</summary>
		public class Drawn
		{
			/// <summary>
			/// Holds all text lines of the item, joined with newlines.
			/// </summary>
			public string Text;
			public bool IsPrint;
			public Color Color;
		}

		/// <summary>表 table に行を 1 つ加えます（VIEWIDX と C1 は viewidx、ほかは values の 列, 値 の組）。</summary>
		private static DataRow Add(DataManager d, string table, int viewidx, params object[] values)
		{
			DataTable t = d.T.Tables[table];
			DataRow r = t.NewRow();
			r["VIEWIDX"] = viewidx;
			// C1 is written before values, so a C1 passed in values overrides this copy.
			if (t.Columns.Contains("C1")) r["C1"] = viewidx;
			// values alternates column name and value. Each value is converted to the column's
			// type with the invariant culture, so 111111 or "270201" fit numeric and string
			// columns alike. An odd count throws on the missing value.
			for (int i = 0; i < values.Length; i += 2) r[(string)values[i]] = Convert.ChangeType(values[i + 1], t.Columns[(string)values[i]].DataType, System.Globalization.CultureInfo.InvariantCulture);
			t.Rows.Add(r);
			return r;
		}

		/// <summary>
		/// 文書の描画クラスを印刷のとおり 1 ページずつ Bitmap に描き、項目ごとに最後に描いた結果を返します（同じ項目はページの順に後のもの）。
		/// </summary>
		internal static Dictionary<string, List<Drawn>> Draw(IEnumerable<DrawClass> draws)
		{
			// Items are appended in draw order, so a field drawn on several pages or slots keeps
			// one entry per draw.
			Dictionary<string, List<Drawn>> result = new Dictionary<string, List<Drawn>>();
			foreach (DrawClass dc in draws)
			{
				// Fires with each item's final Text, IsPrint and Color. A null Text becomes an
				// empty string.
				dc.onInjiColor += (ref OutRecClass o) =>
				{
					string key = o.FieldName.ToString();
					if (!result.ContainsKey(key)) result[key] = new List<Drawn>();
					result[key].Add(new Drawn { Text = string.Join("\n", o.Text ?? new string[0]), IsPrint = o.IsPrint, Color = o.Color });
				};
				dc.PrintAction = PrintAction.PrintToPreview;
				// Draws at least one page even when MaxPageNo is 0. A 3-page report is drawn with
				// CurPageNo 1, 2 and 3.
				for (int p = 1; p <= Math.Max(1, dc.MaxPageNo); p++)
				{
					dc.CurPageNo = p;
					// The bitmap only gives Draw a surface, and its pixels are discarded.
					using (Bitmap bmp = new Bitmap(600, 850))
					using (Graphics g = Graphics.FromImage(bmp))
					{
						dc.Draw(g);
					}
				}
			}
			return result;
		}

		/// <summary>PrintHotei の文書（プレビューと同じもの）を描きます。</summary>
		internal static Dictionary<string, List<Drawn>> Draw(DataManager d, string id, int index, bool[] items)
		{
			HandDocument doc = new PrintHotei(d).CreateDocument(id, index, items);
			// An id with no document fails here rather than later with a null reference.
			Assert.NotNull(doc);
			return Draw(doc.DrawClassList.Cast<DrawClass>());
		}

		/// <summary>項目 field の印字した文字（印字しないものは除く）</summary>
		internal static string[] Printed(Dictionary<string, List<Drawn>> drawn, string field)
		{
			List<Drawn> l;
			// An unknown field gives an empty array, so DoesNotContain passes there while Equal
			// against expected texts fails.
			return drawn.TryGetValue(field, out l) ? l.Where(x => x.IsPrint).Select(x => x.Text).ToArray() : new string[0];
		}

		/// <summary>社員（KSYAIN1, C1 = VIEWIDX = viewidx）と年末調整の表（KOBETU1-7）の行を入れます（社員の画面が作る行）。</summary>
		private static void AddSyain(DataManager d, int viewidx, string name, decimal tax)
		{
			Add(d, "KSYAIN1", viewidx, "C14", name);
			// Each yearly table gets a row with the same index so the employee joins across them.
			// Only KOBETU6 gets the tax, in C1066.
			foreach (string t in new[] { "KOBETU1", "KOBETU2", "KOBETU3", "KOBETU4", "KOBETU5", "KOBETU7" }) Add(d, t, viewidx);
			Add(d, "KOBETU6", viewidx, "C1066", tax);
		}

		[Theory]
		[InlineData("GENHYO", "KOBETU_D_2_C1066")]
		[InlineData("GENHYO_9", "KOBETU_D_2_C1066")]
		[InlineData("GENHYO_5", "KOBETU_D_2_C1066")]
		[InlineData("GENHYO_1", "KOBETU_D_2_C1066")]
		[InlineData("GENHYO_2", "KOBETU_D_2_C1066")]
		[InlineData("GENHYO_3", "KOBETU_D_2_C1066")]
		[InlineData("GENHYO_7", "KOBETU_D_2_C1066")]
		[InlineData("GENHYO_8", "KOBETU_D_2_C1066")]
		[InlineData("KGENBO_2", "KOBETU_D_6_C1066")]
		[InlineData("SHUYOU_1", null)]
		[InlineData("SHOKEN", null)]
		public void EmployeeReportsPrintTheSelectedEmployee(string id, string taxField)
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddSyain(f.DataManager, 1, "山田太郎", 345678m);
				AddSyain(f.DataManager, 2, "鈴木花子", 12000m);
				// 2 人目だけを選ぶ
				var drawn = Draw(f.DataManager, id, -1, new[] { false, true });
				Assert.Contains("鈴木花子", Printed(drawn, "KSYAIN_D_1_C14"));
				Assert.DoesNotContain("山田太郎", Printed(drawn, "KSYAIN_D_1_C14"));
				// The tax of 12000 must print as 12,000.
				if (taxField != null) Assert.Contains("12,000", Printed(drawn, taxField));
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void DependantsFormPrintsEachDependantAsEnteredInKobetu()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Add(f.DataManager, "KSYAIN1", 1, "C14", "SATO TARO");
				// 個別入力の扶養親族：年齢、氏名、生年月日（元号・年・月・日）、障害者。1 人目は 16 歳以上、2 人目は 16 歳未満
				// 個人番号の列はマイナンバーの ID（番号を引かない帳票は ID を印字しない）
				Add(f.DataManager, "KOBETU2", 1, "C440", 17, "C441", "SATO HANAKO", "C442", "0f1e2d3c", "C443", "平成", "C444", 10, "C445", 4, "C446", 2, "C450", "一般",
					"C460", 10, "C461", "SATO JIRO", "C463", "平成", "C464", 17, "C465", 6, "C466", 3);
				var drawn = Draw(f.DataManager, "SHUYOU", -1, new[] { true });
				Assert.Equal(new[] { "SATO HANAKO" }, Printed(drawn, "KOBETU_D_3_C441"));
				// C442 holds an ID, and the printed texts must not contain it.
				Assert.DoesNotContain("0f1e2d3c", Printed(drawn, "KOBETU_D_3_C442"));
				// Reads C443-C446 and C450 in that order, so the expected array follows that
				// column order.
				Assert.Equal(new[] { "平成", "10", "4", "2", "一般" }, new[] { 443, 444, 445, 446, 450 }.SelectMany(c => Printed(drawn, "KOBETU_D_3_C" + c)).ToArray());
				// The second dependant goes into the next block, KOBETU_D_4, with the same column
				// numbers as the first.
				Assert.Equal(new[] { "SATO JIRO" }, Printed(drawn, "KOBETU_D_4_C441"));
				Assert.Equal(new[] { "平成", "17", "6", "3" }, new[] { 443, 444, 445, 446 }.SelectMany(c => Printed(drawn, "KOBETU_D_4_C" + c)).ToArray());
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void GenhyoFourToASheetAndTheDecisionNoticeInPairs()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// Five employees with taxes from 1000 to 5000.
				for (int i = 1; i <= 5; i++) AddSyain(f.DataManager, i, "社員" + i, 1000m * i);
				HandDocument doc = new PrintHotei(f.DataManager).CreateDocument("GENHYO_1", -1, new[] { true, true, true, true, true });
				// 4 人で 1 枚、5 人目は 2 枚目（1 人目の欄）
				Assert.Equal(2, doc.DrawClassList.Count);
				// Skip(1) draws only the second sheet.
				var drawn = Draw(doc.DrawClassList.Cast<DrawClass>().Skip(1));
				Assert.Equal(new[] { "社員5" }, Printed(drawn, "KSYAIN_D_1_C14"));
				// 1 枚目の欄は上から 1～4 人目（空きの欄をはさまない）
				Dictionary<string, float> top = new Dictionary<string, float>();
				DrawClass first = doc.DrawClassList.Cast<DrawClass>().First();
				// Records each printed name's Y position on the first sheet. Sorted top to bottom,
				// the names must follow employee order.
				first.onJudgeJyoken += (ref OutRecClass o, DataManager d, int r) => { if (o.FieldName.要素３ == "14" && o.IsPrint) top[o.Text[0]] = o.Range.Y; };
				Draw(new[] { first });
				Assert.Equal(new[] { "社員1", "社員2", "社員3", "社員4" }, top.OrderBy(x => x.Value).Select(x => x.Key).ToArray());
				// 決定通知書（GENHYO_5）は 1 人ずつ 2 枚目（GENHYO_6）と組にする
				doc = new PrintHotei(f.DataManager).CreateDocument("GENHYO_5", -1, new[] { true, false, true });
				// Employees 1 and 3 are chosen, and each gets a GENHYO_5 page followed by a
				// GENHYO_6 page.
				Assert.Equal(new[] { "GENHYO_5", "GENHYO_6", "GENHYO_5", "GENHYO_6" }, doc.DrawClassList.Cast<DrawClass>().Select(x => x.ID).ToArray());
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void GenhyoConditionsZeroTaxInvalidMarkAndCorrectionColor()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				AddSyain(d, 1, "山田太郎", 0m);
				AddSyain(d, 2, "鈴木花子", 5000m);
				// 支払金額が 0 の人の源泉徴収税額（C1070）は空欄、支払金額のある人は 0 を印字する
				Assert.Empty(Printed(Draw(d, "GENHYO", 1, null), "KOBETU_D_2_C1070"));
				Assert.Equal(new[] { "0" }, Printed(Draw(d, "GENHYO", 2, null), "KOBETU_D_2_C1070"));
				// 区分（C1050）の「無　効」は訂正分のデータ（KKIHON_T_1_1_7 = 1）でだけ「無効」と赤で印字する
				d.T.Tables["KOBETU6"].Rows[0]["C1050"] = "無　効";
				Assert.Empty(Printed(Draw(d, "GENHYO_1", -1, new[] { true }), "KOBETU_D_2_C1050"));
				// With KKIHON_T_1_1_7 set to 1, the same draw prints 無効 in red.
				d["KKIHON_T_1_1_7"].I = 1;
				List<Drawn> kubun = Draw(d, "GENHYO_1", -1, new[] { true })["KOBETU_D_2_C1050"];
				Assert.Equal("無効", kubun[0].Text);
				Assert.Equal(Color.Red, kubun[0].Color);
			}
			finally { f.Dispose(); }
		}

		/// <summary>源泉徴収票は控除対象配偶者の有無等の ○ と扶養親族の数を印字し、生年月日の元号は 4 つの枠のうちその元号の枠にだけ ○ を印字します。</summary>
		[Fact]
		public void GenhyoPrintsTheFamilyBoxesAndTheBirthEra()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddSyain(f.DataManager, 1, "山田太郎", 1000m);
				DataRow k6 = f.DataManager.T.Tables["KOBETU6"].Rows[0];
				k6["C1071"] = "○"; k6["C1077"] = 1; k6["C1113"] = "昭"; k6["C1114"] = 45;
				DrawClass dc = new PrintHotei(f.DataManager).CreateDocument("GENHYO_1", -1, new[] { true }).DrawClassList.Cast<DrawClass>().First();
				List<string> eras = new List<string>();
				// Each of the four era boxes is judged separately. Recording the condition value
				// plus any printed text shows which boxes printed.
				dc.onJudgeJyoken += (ref OutRecClass o, DataManager d, int r) => { if (o.FieldName.ToString() == "KOBETU_D_2_C1113") eras.Add(o.Jyoken.個別判定要素 + (o.IsPrint ? o.Text[0] : "")); };
				var drawn = Draw(new[] { dc });
				Assert.Equal(new[] { "○" }, Printed(drawn, "KOBETU_D_2_C1071"));
				Assert.Equal(new[] { "1" }, Printed(drawn, "KOBETU_D_2_C1077"));
				Assert.Equal(new[] { "45" }, Printed(drawn, "KOBETU_D_2_C1114"));
				// The era stored as 昭 puts the mark only in the 昭和 box.
				Assert.Equal(new[] { "明治", "大正", "昭和○", "平成" }, eras);
			}
			finally { f.Dispose(); }
		}

		/// <summary>平成28年分の源泉徴収票は、年末調整が家族情報から埋めた控除対象配偶者・16歳未満の扶養親族の氏名と個人番号を、番号は社員の番号と同じ印字設定で印字します。</summary>
		[Fact]
		public void Genhyo28PrintsTheNamedFamilyWithTheirNumbers()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				d["X_NENBUN"].I = 28;
				AddSyain(d, 1, "山田太郎", 0m);
				DataRow k2 = d.T.Tables["KOBETU2"].Rows[0];
				k2["C421"] = "山田花子";
				// Numbers are stored through CipherD.SetMynumber, and the slip must print the
				// plain digits.
				k2["C422"] = d.CipherD.SetMynumber(null, "123456789018", "");
				k2["C441"] = "山田三郎";
				k2["C442"] = d.CipherD.SetMynumber(null, "234567890121", "");
				k2["C449"] = "年少";
				// The recalculation fills the slip columns C1193-C1214 from the family columns.
				d.ForcedInvokeCalculate("KOBETU");
				var drawn = Draw(d, "GENHYO_7", -1, new[] { true });
				Assert.Equal(new[] { "山田花子", "123456789018", "山田三郎", "234567890121" },
					new[] { "C1193", "C1194", "C1213", "C1214" }.SelectMany(c => Printed(drawn, "KOBETU_D_2_" + c)).ToArray());
				d[HoteiUtility.PRINT12].I = 1;
				// With PRINT12 set to 1, the number prints as twelve asterisks.
				Assert.Equal(new[] { "************" }, Printed(Draw(d, "GENHYO_7", -1, new[] { true }), "KOBETU_D_2_C1194"));
			}
			finally { f.Dispose(); }
		}

		/// <summary>源泉徴収票の訂正分：前回提出分（KOBETU7）の欄は、その源泉徴収票（GENHYO_4）と、白紙印刷(訂正分)の無効として印字する欄の今回分と同じ枠に印字します。</summary>
		[Fact]
		public void PreviousWithholdingSlipPrintsItsBoxes()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				d["KKIHON_T_1_1_7"].I = 1;
				AddSyain(d, 1, "山田太郎", 1000m);
				DataRow k7 = d.T.Tables["KOBETU7"].Rows[0];
				k7["C1211"] = "○";
				k7["C1217"] = 2;
				k7["C1206"] = 2900000m;
				k7["C1283"] = 27; k7["C1284"] = 4; k7["C1285"] = 1;
				k7["C1294"] = "前回の摘要";
				// GENHYO_4 alone draws the previous submission from KOBETU7.
				Assert.Equal(new[] { "○" }, Printed(Draw(d, "GENHYO_4", 1, null), "KOBETU_D_1_C1211"));
				PrintClass p = PrintHotei.Load("GENHYO_1", d, false);
				// Two rows share display index 1 with kind 訂正, giving the current and the previous
				// slip of the same employee.
				p.SetSelectedItems(new List<bool> { true, true }, new List<int> { 1, 1 }, new List<string> { "訂正", "訂正" });
				// 今回分は 1 つ目の欄（KOBETU_D_2）、前回提出分は 2 つ目の欄（KSYAIN_D_5 と KOBETU_D_6）: 社員は今回分と同じ人で、前回の金額と欄
				var drawn = Draw(p.DrawClasses);
				Assert.Equal(new[] { "山田太郎", "○", "2", "2,900,000", "前回の摘要" },
					new[] { "KSYAIN_D_5_C14", "KOBETU_D_6_C1071", "KOBETU_D_6_C1077", "KOBETU_D_6_C1066", "KOBETU_D_6_C1119" }.SelectMany(c => Printed(drawn, c)).ToArray());
				// 就・退職の年月日は 1 つの欄に 1 度だけ
				Assert.Equal("平27･ 4･ 1", Printed(drawn, "KOBETU_D_6_C1142").Single().Trim());
				Assert.Empty(Printed(drawn, "KOBETU_D_6_C1143").Concat(Printed(drawn, "KOBETU_D_6_C1144")));
			}
			finally { f.Dispose(); }
		}

		/// <summary>
		/// 源泉徴収票（4 人・2 人で 1 枚、各人別）・給与支払報告書・決定通知書は社員の欄ごとに支払者と社会保険料等の金額・生命保険料の控除額を印字し
		/// （社員のいない欄には印字しない）、ラベルのない項目（年分の翌年など）は印字しません。
		/// </summary>
		[Theory]
		[InlineData("GENHYO_1", 2)]
		[InlineData("GENHYO", 2)]
		[InlineData("GENHYO_3", 2)]
		[InlineData("GENHYO_3_C", 2)]
		[InlineData("GENHYO_7", 2)]
		[InlineData("GENHYO_8", 2)]
		[InlineData("GENHYO_5", 4)]
		public void GenhyoPrintsThePayerOnEachSlipAndNothingUnlabelled(string id, int slips)
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				d["X_TYOSYUGIMUSYAADR"].S = "千代田区1-1";
				d["X_TYOSYUGIMUSYANM"].S = "東京商事";
				d["KKIHON_T_3_1_1"].S = "1234567890123";
				AddSyain(d, 1, "山田太郎", 1000m);
				AddSyain(d, 2, "鈴木花子", 2000m);
				// Gives every employee the same insurance amounts.
				foreach (DataRow k6 in d.T.Tables["KOBETU6"].Rows) { k6["C1086"] = 600000m; k6["C1087"] = 35000m; }
				List<string> unlabelled = new List<string>();
				HandDocument doc = new PrintHotei(d).CreateDocument(id, -1, new[] { true, true });
				foreach (DrawClass dc in doc.DrawClassList)
				{
					dc.onJudgeJyoken += (ref OutRecClass o, DataManager m, int r) =>
					{
						// Collects any printed field with text that has no frame or has an empty
						// label; the list must stay empty.
						if (o.IsPrint && o.Code == DrawCode.Field && (!o.Frame || o.Label == "") && string.Join("", o.Text).Trim() != "") unlabelled.Add(o.FieldName + " " + string.Join(" ", o.Text));
					};
				}
				var drawn = Draw(doc.DrawClassList.Cast<DrawClass>());
				Assert.Empty(unlabelled);
				// The payer prints once per slip: twice for most forms and four times for
				// GENHYO_5.
				Assert.Equal(Enumerable.Repeat("千代田区1-1", slips), Printed(drawn, "X_TYOSYUGIMUSYAADR"));
				Assert.Equal(Enumerable.Repeat("東京商事", slips), Printed(drawn, "X_TYOSYUGIMUSYANM"));
				Assert.Equal(Enumerable.Repeat("1234567890123", slips), Printed(drawn, "KKIHON_T_3_1_1"));
				Assert.Contains("600,000", Printed(drawn, "KOBETU_D_2_C1086"));
				Assert.Contains("35,000", Printed(drawn, "KOBETU_D_2_C1087"));
			}
			finally { f.Dispose(); }
		}

		/// <summary>
		/// 源泉徴収簿と源泉徴収票の枠の値は、複数行（住所など）でも枠のラベルの下に印字します（ラベルだけと値だけを描いて、枠ごとにラベルの下端と値の上端を比べます）。
		/// 住所の枠は、行の間が 2.4mm（2mm の文字）より詰まらない高さです。
		/// </summary>
		[Theory]
		[InlineData("KGENBO_2", 1)]
		[InlineData("GENHYO_1", 3)]
		[InlineData("GENHYO_3", 3)]
		public void BoxValuesPrintBelowTheirLabels(string id, int lines)
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				for (int i = 1; i <= 4; i++) AddSyain(f.DataManager, i, "山田太郎", 1000m);
				DrawClass dc = new PrintHotei(f.DataManager).CreateDocument(id, -1, new[] { true, true, true, true }).DrawClassList.Cast<DrawClass>().First();
				bool values = false;
				// Every framed field prints lines copies of a fixed text. values starts false, so
				// the first page shows only labels and frames.
				dc.onJudgeJyoken += (ref OutRecClass o, DataManager d, int r) => { if (o.Frame && o.Code == DrawCode.Field) { o.Text = Enumerable.Repeat("山田 8,888,888", lines).ToArray(); o.IsPrint = values; } };
				// The boxes come from the parsed layout: framed fields that have a label.
				List<OutRecClass> boxes = dc.DrawItems.Select(OutRecClass.Parse).Where(o => o != null && o.Code == DrawCode.Field && o.Frame && o.Label != "").ToList();
				// 1mm を 10 点に描き、ラベル（灰色）と値（黒）の点を数える（枠の線はもっと薄い）
				Func<Bitmap> page = () =>
				{
					// At 10 pixels per mm, a 210 mm wide page is 2100 pixels.
					Bitmap b = new Bitmap((int)(dc.PaperSizeMM.Width * 10), (int)(dc.PaperSizeMM.Height * 10));
					// 254 dpi is 10 dots per millimetre, which matches the pixel grid.
					b.SetResolution(254, 254);
					using (Graphics g = Graphics.FromImage(b)) { g.Clear(Color.White); dc.Draw(g); }
					return b;
				};
				using (Bitmap labels = page())
				{
					// 値だけ：ラベル（10 列目）を消したレイアウトで描く
					values = true;
					// Blanks column 9 of each tab-separated layout line, so the second page shows
					// values without labels.
					for (int i = 0; i < dc.DrawItems.Count; i++) { string[] c = dc.DrawItems[i].Split('\t'); if (c.Length > 9) { c[9] = ""; dc.DrawItems[i] = string.Join("\t", c); } }
					using (Bitmap text = page())
					{
						foreach (OutRecClass o in boxes)
						{
							// Yields each pixel row in the box that has ink darker than brightness
							// 0.5.
							Func<Bitmap, IEnumerable<int>> rows = b => Enumerable.Range((int)(o.Range.Y * 10), (int)(o.Range.Height * 10))
								.Where(y => Enumerable.Range((int)(o.Range.X * 10), (int)(o.Range.Width * 10)).Any(x => b.GetPixel(x, y).GetBrightness() < 0.5f));
							int[] v = rows(text).ToArray();
							// The lowest label row must lie above the first value row.
							if (v.Length > 0) Assert.True(rows(labels).Max() < v.Min(), id + " " + o.FieldName + " " + o.Label);
							// The value rows of the address box must span at least 24 pixels per
							// extra line. With 3 lines that is 48 pixels, or 4.8 mm.
							if (v.Length > 0 && o.Label == "住所") Assert.True(v.Max() - v.Min() >= (lines - 1) * 24, id + " " + o.FieldName + " " + (v.Max() - v.Min()));
						}
					}
				}
			}
			finally { f.Dispose(); }
		}

		/// <summary>カラーの帳票（一覧の カラー）は様式（枠・ラベル）を赤で、白黒の帳票は赤なしで印字します。</summary>
		[Theory]
		[InlineData("GENHYO_C", true)]
		[InlineData("GENHYO_3_C", true)]
		[InlineData("SOKATU_C", true)]
		[InlineData("GENHYO", false)]
		public void ColourFormsPrintInRed(string id, bool red)
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddSyain(f.DataManager, 1, "山田太郎", 1000m);
				// Gives the summary forms a KSITYO1 record to draw.
				Add(f.DataManager, "KSITYO1", 1, "C12", "千代田区");
				DrawClass dc = new PrintHotei(f.DataManager).CreateDocument(id, -1, new[] { true }).DrawClassList.Cast<DrawClass>().First();
				using (Bitmap b = new Bitmap(420, 600))
				{
					using (Graphics g = Graphics.FromImage(b)) { g.Clear(Color.White); dc.Draw(g); }
					int reds = 0;
					// A pixel counts as red when R is above 200 and G and B are below 120.
					for (int y = 0; y < b.Height; y++) for (int x = 0; x < b.Width; x++) { Color c = b.GetPixel(x, y); if (c.R > 200 && c.G < 120 && c.B < 120) reds++; }
					// More than 500 red pixels means the form was drawn in red, and GENHYO must
					// stay at or below that.
					Assert.Equal(red, reds > 500);
				}
			}
			finally { f.Dispose(); }
		}

		/// <summary>源泉徴収簿の住所は、隣の提出市町村と同じ大きさの文字で自分の枠の中に印字します（縮めず、隣の枠に掛からない）。</summary>
		[Fact]
		public void WithholdingBookAddressPrintsFullSizeInsideItsBox()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddSyain(f.DataManager, 1, "TANAKA", 0m);
				DataRow syain = f.DataManager.T.Tables["KSYAIN1"].Rows[0];
				syain["C18"] = "TOKYO-TO CHIYODA-KU 1-2-3";
				syain["C19"] = "CHIYODA-KU";
				DrawClass dc = new PrintHotei(f.DataManager).CreateDocument("KGENBO_2", -1, new[] { true }).DrawClassList.Cast<DrawClass>().First();
				// 住所と提出市町村の値だけを、ラベルを消したレイアウトで 1mm を 10 点に描く
				Dictionary<string, Rectangle> box = new Dictionary<string, Rectangle>();
				dc.onJudgeJyoken += (ref OutRecClass o, DataManager d, int r) =>
				{
					string k = o.FieldName.ToString();
					// Only the two fields print, and their boxes are stored in pixels at 10 per
					// mm.
					if (k == "KSYAIN_D_1_C18" || k == "KSYAIN_D_1_C19") box[k] = Rectangle.Round(new RectangleF(o.Range.X * 10, o.Range.Y * 10, o.Range.Width * 10, o.Range.Height * 10));
					else o.IsPrint = false;
				};
				// Blanks the labels as in BoxValuesPrintBelowTheirLabels, so only values leave
				// ink.
				for (int i = 0; i < dc.DrawItems.Count; i++) { string[] c = dc.DrawItems[i].Split('\t'); if (c.Length > 9) { c[9] = ""; dc.DrawItems[i] = string.Join("\t", c); } }
				using (Bitmap b = new Bitmap((int)(dc.PaperSizeMM.Width * 10), (int)(dc.PaperSizeMM.Height * 10)))
				{
					b.SetResolution(254, 254);
					using (Graphics g = Graphics.FromImage(b)) { g.Clear(Color.White); dc.Draw(g); }
					// 枠の中の値の点（枠の線の 2 点内側から）の、左右の端と高さ
					Func<string, int[]> ink = k =>
					{
						// Shrinks the box by 2 pixels on each side to skip the frame lines.
						Rectangle r = Rectangle.Inflate(box[k], -2, -2);
						var p = Enumerable.Range(r.X, r.Width).SelectMany(x => Enumerable.Range(r.Y, r.Height).Select(y => new Point(x, y))).Where(q => b.GetPixel(q.X, q.Y).GetBrightness() < 0.5f).ToList();
						// Returns the leftmost x, the rightmost x and the height of the ink.
						return new[] { p.Min(q => q.X), p.Max(q => q.X), p.Max(q => q.Y) - p.Min(q => q.Y) };
					};
					int[] adr = ink("KSYAIN_D_1_C18"), city = ink("KSYAIN_D_1_C19");
					Assert.True(adr[2] >= city[2], "住所の文字の高さ " + adr[2] + " < 提出市町村 " + city[2]);
					// The address ink must end inside its own box, and the city ink must start to
					// the right of it.
					Assert.True(adr[1] < box["KSYAIN_D_1_C18"].Right && city[0] > box["KSYAIN_D_1_C18"].Right, "住所が提出市町村の枠に掛かる");
				}
			}
			finally { f.Dispose(); }
		}

		/// <summary>受給者交付用の源泉徴収票（翌年分）は、白紙印刷のダイアログの帳票名を題にして印字します。</summary>
		[Fact]
		public void RecipientsGenhyoIsTitledAsItsRowInTheDialog()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// Column 1 of each ReadList row is the report id and column 2 its name.
				string name = HakushiList.ReadList("HoteiPrn27.dll").Single(c => c[1] == "GENHYO_8")[2];
				DrawClass dc = new PrintHotei(f.DataManager).CreateDocument("GENHYO_8", 1, null).DrawClassList.Cast<DrawClass>().First();
				string title = dc.DrawItems.Select(OutRecClass.Parse).Single(o => o != null && o.FieldName.ToString() == "TITLE").Label;
				// FormKC folds full-width and half-width forms so they compare equal.
				Assert.Equal(name.Normalize(System.Text.NormalizationForm.FormKC), title.Normalize(System.Text.NormalizationForm.FormKC));
			}
			finally { f.Dispose(); }
		}

		/// <summary>源泉徴収票・源泉徴収簿・保険料控除申告書・総括表・支払調書の枠のラベルは項目名（列の記号でない）で、支払調書は支払を受ける者の住所と、選択の項目を選択肢の名前で印字します。</summary>
		[Fact]
		public void PrintedBoxesAreLabelledWithItemNames()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				AddSyain(d, 1, "山田太郎", 1000m);
				Add(d, "KJUKYU1", 1, "C14", "大阪市北区");
				Add(d, "HOUSYU1", 1, "C114", 500000, "C105", 1);
				foreach (string id in new[] { "GENHYO", "GENHYO_3", "GENHYO_3_C", "GENHYO_5", "GENHYO_7", "GENHYO_8", "KGENBO_2", "SHOKEN", "SOKATU", "HOUSYU" })
				{
					foreach (DrawClass dc in new PrintHotei(d).CreateDocument(id, 1, null).DrawClassList)
					{
						foreach (OutRecClass o in dc.DrawItems.Select(OutRecClass.Parse).Where(o => o != null && o.Code == DrawCode.Field))
						{
							// A label made only of ASCII letters, digits and underscores is a
							// column code, and none may remain.
							Assert.False(System.Text.RegularExpressions.Regex.IsMatch(o.Label, "^[A-Za-z0-9_]+$"), id + " " + o.FieldName + " " + o.Label);
							// 個別入力の 源泉徴収票 のタブと同じ項目名
							if (o.FieldName.要素３ == "1070") Assert.Equal("源泉徴収税額", o.Label);
						}
					}
				}
				var housyu = Draw(d, "HOUSYU", 1, null);
				Assert.Contains("大阪市北区", Printed(housyu, "KJUKYU_D_5_C14"));
				// C105 stored as 1 must print as 行わない.
				Assert.Equal(new[] { "行わない" }, Printed(housyu, "HOUSYU_D_1_C105"));
			}
			finally { f.Dispose(); }
		}

		[Theory]
		[InlineData("SIYORY", "SIYORY1", "C88", "SIYORY_D_1_C88")]
		[InlineData("YZRIUK", "YZRIUK1", "C98", "YZRIUK_D_1_C98")]
		[InlineData("ASSENN", "ASSENN1", "C61", "ASSENN_D_1_C61")]
		[InlineData("HIKYJU", "HIKYJU1", "C84", "HIKYJU_D_1_C84")]
		[InlineData("HAITOU", "HAITOU1", "C26", "HAITOU_D_1_C26")]
		[InlineData("TAISYK", "TAISYK1", "C30", "TAISYK_D_1_C30")]
		[InlineData("TAISYK_2", "TAISYK1", "C30", "TAISYK_D_1_C30")]
		[InlineData("HOUSYU", "HOUSYU1", "C114", "HOUSYU_D_1_C114")]
		[InlineData("SOKATU", "KSITYO1", "C12", "KSITYO_D_1_C12")]
		[InlineData("SOKATU_1", "KSITYO1", "C12", "KSITYO_D_1_C12")]
		[InlineData("SOKATU_3", "KSITYO1", "C12", "KSITYO_D_1_C12")]
		public void PaymentReportsPrintTheCheckedRecords(string id, string table, string column, string field)
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				Add(d, "KJUKYU1", 1, "C12", "受給者一");
				Add(d, "KJUKYU1", 2, "C12", "受給者二");
				// Text columns get text values and the others get numbers, so each case fits its
				// column type.
				bool text = d.T.Tables[table].Columns[column].DataType == typeof(string);
				Add(d, table, 1, column, text ? "一件目" : "111111");
				Add(d, table, 2, column, text ? "二件目" : "222222");
				string[] printed = Printed(Draw(d, id, -1, new[] { false, true }), field);
				// Numbers print with thousands separators, so 222222 shows as 222,222.
				Assert.Contains(text ? "二件目" : "222,222", printed);
				Assert.DoesNotContain(text ? "一件目" : "111,111", printed);
			}
			finally { f.Dispose(); }
		}

		[Theory]
		[InlineData("NIPPAN", "NIPPAN1", "NIPPAN_D_1_C11", "2,000", 1)]
		[InlineData("NNOTOK", "NNOTOK1", "NNOTOK_D_1_C11", "2,000", 0)]
		[InlineData("NHOSYU", "NHOSYU1", "NHOSYU_D_1_C13", "2,000", 1)]
		public void PaymentSlipsPrintTheMonthEntered(string id, string table, string field, string expected, int tokurei)
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				// 基本情報: 新しいデータの納期の特例は「無」（1）のまま、納期特例用は「有」（0）で 1～6 月・7～12 月
				if (tokurei == 0)
				{
					d["KKIHON_T_1_1_6"].I = 0;
					d["KKIHON_T_1_1_18"].I = 0;
					d["KKIHON_T_1_1_10"].I = 1;
					d["KKIHON_T_1_1_12"].I = 6;
					d["KKIHON_T_1_1_14"].I = 7;
					d["KKIHON_T_1_1_16"].I = 12;
				}
				// Adds twelve rows, one per month index, each with an amount of month x 1000. The
				// column is the field's part after the last underscore, C11 or C13.
				for (int m = 1; m <= 12; m++) Add(d, table, m, field.Substring(field.LastIndexOf('_') + 1), m * 1000);
				// 2 つ目の月（表示順 2）だけを選ぶ
				string[] printed = Printed(Draw(d, id, -1, new[] { false, true }), field);
				// Only the second row is chosen, so every printed copy must read 2,000; Distinct
				// folds repeats.
				Assert.Equal(new[] { expected }, printed.Distinct().ToArray());
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void MonthlyDetailsPrintThePeriodOfEveryEmployee()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				// 給与・賞与の明細: 処理月（ViewIndex 1 = 2 月分）の列 C14nn を 1 行ずつ、最後に合計の行
				Add(d, "KMESAI1", 1, "C14", "山田太郎", "C1401", 250000);
				Add(d, "KMESAI1", 2, "C14", "鈴木花子", "C1401", 180000);
				// The recalculation fills totals such as C1301: 250000 + 180000 = 430,000.
				d.ForcedInvokeCalculate("KMESAI");
				var drawn = Draw(d, "KMESAI", 1, null);
				Assert.Equal(new[] { "山田太郎", "鈴木花子" }, Printed(drawn, "KMESAI_D_1_C14").Take(2).ToArray());
				Assert.Contains("430,000", Printed(drawn, "KMESAI_D_1_C1301"));
				// 源泉徴収簿の月別明細
				Add(d, "KOBETU1", 1, "C14", "山田太郎", "C141", 250000);
				// Index 0 draws the withholding book details.
				drawn = Draw(d, "TMESAI", 0, null);
				Assert.Contains("山田太郎", Printed(drawn, "KOBETU_D_1_C14"));
				Assert.Contains("250,000", Printed(drawn, "KOBETU_D_1_C141"));
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void SummaryPrintsTheTabOfTheOcrOption()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				d["GHOTEI_T_1_1_2"].S = "1200000";
				d["GHOTEI_T_2_1_2"].S = "3400000";
				d["GHOTEI_T_4_1_2"].S = "4600000";
				d["X_ZEIRISHINM"].S = "税理士一郎";
				Dictionary<string, List<Drawn>> drawn = null;
				TestEnv.OnNextDialog(dlg =>
				{
					// 訂正分の OCR 印刷: 訂正分を選び、税理士の署名は印刷しない
					All(dlg).OfType<RadioButton>().Single(r => r.Name == "radioOption2").Checked = true;
					// OnGetTestDocument is non-public and is called directly to get the dialog's
					// test document.
					MethodInfo test = dlg.GetType().GetMethod("OnGetTestDocument", BindingFlags.Instance | BindingFlags.NonPublic);
					HandDocument doc = (HandDocument)test.Invoke(dlg, null);
					((COMMONGOKEIH)doc.DrawClassList[0]).IsZeirishiPrint = false;
					drawn = Draw(doc.DrawClassList.Cast<DrawClass>());
					dlg.Close();
				});
				f.Toolbars.PerformToolClick(f.Toolbars.Tools["OCRGKT_ITIRAN"]);
				Assert.Equal(new[] { "3,400,000" }, Printed(drawn, "GHOTEI_T_2_1_2"));
				// For the correction option, the tab-1 field is not drawn at all.
				Assert.False(drawn.ContainsKey("GHOTEI_T_1_1_2"));
				Assert.Empty(Printed(drawn, "X_ZEIRISHINM"));
				// 合計分・追加分は合計表の画面の「合計」「追加」のタブ
				Assert.Contains("4,600,000", Printed(Draw(d, "GHOTEI", -1, null), "GHOTEI_T_4_1_2"));
				Assert.Contains("税理士一郎", Printed(Draw(d, "GHOTEI", -1, null), "X_ZEIRISHINM"));
				Assert.Contains("1,200,000", Printed(Draw(d, "GHOTEI_2", -1, null), "GHOTEI_T_1_1_2"));
			}
			finally { f.Dispose(); }
		}

		[Theory]
		[InlineData("SIYORY_1", "SIYORY1", "C88", "SIYORY_D_1_C88")]
		[InlineData("YZRIUK_1", "YZRIUK1", "C98", "YZRIUK_D_1_C98")]
		[InlineData("ASSENN_1", "ASSENN1", "C61", "ASSENN_D_1_C61")]
		[InlineData("HIKYJU_1", "HIKYJU1", "C84", "HIKYJU_D_1_C84")]
		[InlineData("HAITOU_2", "HAITOU1", "C26", "HAITOU_D_1_C26")]
		[InlineData("HAITOU", "HAITOU1", "C26", "HAITOU_D_1_C26")]
		[InlineData("TAISYK_1", "TAISYK1", "C30", "TAISYK_D_1_C30")]
		[InlineData("HOUSYU_1", "HOUSYU1", "C114", "HOUSYU_D_1_C114")]
		public void CorrectionReportsPrintTheCorrectedRecordsChecked(string id, string table, string column, string field)
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				d["KKIHON_T_1_1_7"].I = 1;
				Add(d, "KJUKYU1", 1, "C12", "受給者一");
				Add(d, "KJUKYU1", 2, "C12", "受給者二");
				Add(d, table, 1, column, 111111);
				Add(d, table, 2, column, 222222);
				// 白紙印刷(訂正分)の一覧の選び方（選んだか・表示順・訂正の種類）で 2 件目だけを選ぶ
				PrintClass p = PrintHotei.Load(id, d, false);
				// The flags, display indices and correction kinds are parallel lists, one entry
				// per row listed in the dialog.
				p.SetSelectedItems(new List<bool> { false, true }, new List<int> { 1, 2 }, new List<string> { "訂正", "訂正" });
				string[] printed = Printed(Draw(p.DrawClasses), field);
				Assert.Contains("222,222", printed);
				Assert.DoesNotContain("111,111", printed);
			}
			finally { f.Dispose(); }
		}

		/// <summary>支払調書・退職所得の源泉徴収票・保険料控除申告書は支払者の住所・氏名又は名称・法人番号を（白紙の欄には印字せず）、合計表は法人番号も印字します。</summary>
		[Fact]
		public void SlipsPrintThePayer()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				d["X_TYOSYUGIMUSYANM"].S = "株式会社支払";
				d["X_TYOSYUGIMUSYAADR"].S = "東京都千代田区1-1";
				d["KKIHON_T_3_1_1"].S = "1234567890123";
				AddSyain(d, 1, "山田太郎", 1000m);
				// Each payment table gets one row with index 1.
				foreach (string t in new[] { "TAISYK1", "SIYORY1", "YZRIUK1", "ASSENN1", "HIKYJU1", "HAITOU1" }) Add(d, t, 1);
				foreach (string id in new[] { "TAISYK", "TAISYK_2", "TAISYK_3", "SIYORY", "YZRIUK", "ASSENN", "HIKYJU", "HAITOU", "SHOKEN", "GHOTEI" })
				{
					var drawn = Draw(d, id, -1, new[] { true });
					// 1 件は 1 枚目の欄だけ（TAISYK_2 は 1 人の 4 枚、TAISYK_3 の空の欄は値のない枠だけ）
					int copies = id == "TAISYK_2" ? 4 : 1;
					// Whole sequences are compared, so an extra or missing copy fails.
					Assert.True(Enumerable.Repeat("株式会社支払", copies).SequenceEqual(Printed(drawn, "X_TYOSYUGIMUSYANM")), id);
					Assert.True(Enumerable.Repeat("東京都千代田区1-1", copies).SequenceEqual(Printed(drawn, "X_TYOSYUGIMUSYAADR")), id);
					Assert.True(Enumerable.Repeat("1234567890123", copies).SequenceEqual(Printed(drawn, "KKIHON_T_3_1_1")), id);
				}
			}
			finally { f.Dispose(); }
		}

		/// <summary>
		/// 支払調書・保険料控除申告書・合計表の選択の項目（区分など）は画面の選択肢の名前で、譲受け・あっせんの年月日（270201）は日付で印字します。
		/// 訂正分の配当の訂正は、前回提出分を無効として先の欄に印字します。
		/// </summary>
		[Fact]
		public void SlipsPrintNamesAndDatesInsteadOfCodes()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				d["KKIHON_T_1_1_7"].I = 1;
				Add(d, "HAITOU1", 1, "C19", 1, "C17", 1);
				Add(d, "HAITOU1", 2, "C19", 2, "C16", 1);
				PrintClass p = PrintHotei.Load("HAITOU", d, false);
				// Three rows: display index 1 twice for the two slips of the correction, then
				// index 2 once.
				p.SetSelectedItems(new List<bool> { true, true, true }, new List<int> { 1, 1, 2 }, new List<string> { "", "", "" });
				var drawn = Draw(p.DrawClasses);
				Assert.Equal(new[] { "無効", "訂正", "追加" }, new[] { 1, 2, 3 }.SelectMany(n => Printed(drawn, "HAITOU_D_" + n + "_C19")));
				Assert.Equal(new[] { "非居住者", "一般分", "提出しない" }, new[] { "2_C17", "2_C18", "3_C16" }.SelectMany(x => Printed(drawn, "HAITOU_D_" + x)));
				Add(d, "SIYORY1", 1, "C16", 1, "C17", 2);
				Add(d, "TAISYK1", 1, "C21", 1, "C91", 1);
				AddSyain(d, 1, "山田太郎", 0m);
				// The column holds a byte, so the value is cast to match it.
				d.T.Tables["KSYAIN1"].Rows[0]["C23"] = (byte)1;
				d["GHOTEI_T_4_9_2"].I = 1;
				var siyory = Draw(d, "SIYORY", 1, null);
				var taisyk = Draw(d, "TAISYK", 1, null);
				Assert.Equal(new[] { "提出しない", "追加", "提出する", "訂正分", "無", "普通徴収", "否" }, new[] {
					Printed(siyory, "SIYORY_D_1_C16"), Printed(siyory, "SIYORY_D_1_C17"), Printed(taisyk, "TAISYK_D_1_C20"), Printed(taisyk, "TAISYK_D_1_C21"),
					Printed(taisyk, "TAISYK_D_1_C91"), Printed(Draw(d, "SHOKEN", 1, null), "KSYAIN_D_1_C23"), Printed(Draw(d, "GHOTEI", 1, null), "GHOTEI_T_4_9_2") }.SelectMany(x => x));
				// 非居住者の課税区分（1 軽減分）は今回分・訂正分の支払調書とも
				Add(d, "HIKYJU1", 1, "C19", 1);
				Assert.Equal(new[] { "軽減分", "軽減分" }, new[] { "HIKYJU", "HIKYJU_1" }.SelectMany(id => Printed(Draw(d, id, 1, null), "HIKYJU_D_1_C19")));
				Add(d, "YZRIUK1", 1, "C41", "270201", "C61", "270315");
				Add(d, "ASSENN1", 1, "C41", "270201", "C51", "270315");
				// "270315" is year 27, month 03, day 15, printed as 平成27年03月15日.
				Assert.Equal(new[] { "平成27年03月15日" }, Printed(Draw(d, "YZRIUK", -1, new[] { true }), "YZRIUK_D_1_C61"));
				Assert.Equal(new[] { "平成27年02月01日" }, Printed(Draw(d, "ASSENN", -1, new[] { true }), "ASSENN_D_1_C41"));
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void RetirementCorrectionPrintsThePreviousSlipInvalidFirst()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				d["KKIHON_T_1_1_7"].I = 1;
				// 訂正区分「訂正」（1）: 白紙印刷(訂正分)の一覧は今回分と前回分（同じ表示順）の 2 件
				Add(d, "TAISYK1", 1, "C21", 1, "C30", 2000000, "C130", 1500000);
				PrintClass p = PrintHotei.Load("TAISYK", d, false);
				// Both rows share display index 1, the pair of the previous and the current slip.
				p.SetSelectedItems(new List<bool> { true, true }, new List<int> { 1, 1 }, new List<string> { "", "" });
				var drawn = Draw(p.DrawClasses);
				// 前回分（前回提出分の金額）が赤で無効を印字する欄 1 に、今回分が欄 2 に
				Assert.Equal(new[] { "1,500,000" }, Printed(drawn, "TAISYK_D_1_C30"));
				Assert.Equal(new[] { "2,000,000" }, Printed(drawn, "TAISYK_D_2_C30"));
				Assert.Equal(new[] { "無効" }, Printed(drawn, "TAISYK_D_1_C21"));
				// The 無効 text of the previous slip is drawn in red.
				Assert.Equal(Color.Red, drawn["TAISYK_D_1_C21"][0].Color);
				Assert.Equal(new[] { "訂正分" }, Printed(drawn, "TAISYK_D_2_C21"));
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void OnePersonPaymentsPreviewListsThePaymentsOfTheRecipient()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				Add(d, "KJUKYU1", 1, "C12", "受給者一");
				Add(d, "KJUKYU1", 2, "C12", "受給者二", "C16", "２ 弁護士・税理士等", "C17", "ZEIRISHI");
				// C1 is passed in values, overriding the copy of viewidx that Add writes first.
				// These rows belong to recipients 1 and 2.
				Add(d, "GOTRAN1", 2, "C1", 1);
				Add(d, "GOTRAN1", 3, "C1", 2, "C309", 150000, "C310", 15315);
				// 受給者の欄の区分・細目は、受給者の画面の支払区分・区分(2)
				Dictionary<string, string> kubun = new Dictionary<string, string>();
				// Index 2 draws the second recipient.
				HandDocument doc = new PrintHotei(d).CreateDocument("HITORI", 2, null);
				doc.DrawClassList.Cast<DrawClass>().First().onJudgeJyoken += (ref OutRecClass o, DataManager m, int r) => { if (o.Frame && o.IsPrint) kubun[o.Label] = o.Text[0]; };
				var drawn = Draw(doc.DrawClassList.Cast<DrawClass>());
				Assert.Equal(new[] { "２ 弁護士・税理士等", "ZEIRISHI" }, new[] { kubun["区分"], kubun["細目"] });
				Assert.Contains("受給者二", Printed(drawn, "KJUKYU_D_1_C12"));
				// 支払の合計は見出しの行と受給者の欄（支払額の合計・源泉徴収税額の合計）に
				Assert.Equal(new[] { "150,000", "150,000" }, Printed(drawn, "GOTRAN_T_1_1_4"));
				Assert.Equal(new[] { "15,315", "15,315" }, Printed(drawn, "GOTRAN_T_1_1_5"));
			}
			finally { f.Dispose(); }
		}

		/// <summary>
		/// Walks the control tree depth first, yielding each child before its descendants.
		/// </summary>
		private static IEnumerable<Control> All(Control c)
		{
			foreach (Control x in c.Controls)
			{
				yield return x;
				foreach (Control y in All(x)) yield return y;
			}
		}
	}
}
