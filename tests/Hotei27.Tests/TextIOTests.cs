/*
 * Drives the text import wizard (FormTextIO3) and the plain read/write dialog (FormTextIO) end to
 * end: each test writes Shift_JIS files to temporary paths, starts FormMain, and registers a
 * callback with TestEnv.OnNextDialog that operates the dialog a toolbar click then opens. The
 * callback must be registered before that Click, and results are checked afterwards against the
 * DataManager tables, TestEnv.LastMessage or the exported files. Field reaches the dialogs'
 * non-public controls by reflection, so renaming a designer field breaks these tests. Each test
 * disposes its FormMain in finally.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.Hotei27;
using Hand.Fendevio.Lambda;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Xunit;

namespace Hotei27.Tests
{
	/// <summary>テキストファイルの読込・出力（L1 FormTextIO、L2 インポートウィザード FormTextIO3）</summary>
	[TestEnv.DialogCheck]
	public class TextIOTests
	{
		/// <summary>
		/// Every fixture file is written and read back with this encoding, matching the code page
		/// the import and export code reads and writes.
		/// </summary>
		private static readonly Encoding SJIS = Encoding.GetEncoding("Shift_JIS");

		private static void Click(FormMain f, string key) { f.Toolbars.PerformToolClick(f.Toolbars.Tools[key]); }

		private static T Field<T>(object o, string name)
		{
			// GetField only searches the runtime type's own instance fields, so a private field
			// declared on a base class returns null here and the call throws
			// NullReferenceException; a field of another type throws InvalidCastException at the
			// cast.
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
		}

		/// <summary>
		/// Returns an empty folder under the test temp location, because the read command picks up
		/// files from InputDirectory.
		/// </summary>
		private static string TempDir(string name)
		{
			string dir = TestEnv.TempFile(name);
			// Deleting first keeps files exported by an earlier run from being read again as
			// input.
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
			Directory.CreateDirectory(dir);
			return dir;
		}

		#region L2 インポートウィザード
		/// <summary>ウィザードの「次へ」を押します。</summary>
		private static void Next(Form w) { Field<Button>(w, "buttonNext").PerformClick(); }

		/// <summary>ページ 1 のファイルを指定します（タブ区切りなら tab）。</summary>
		private static void SetFile(Form w, string page, string path, bool tab)
		{
			UserControl uc = Field<UserControl>(w, page);
			// Only the first page has the delimiter radio buttons, so the choice is applied there
			// alone; radioButton2 selects tab, radioButton1 comma.
			if (page == "userControl1") (tab ? Field<RadioButton>(uc, "radioButton2") : Field<RadioButton>(uc, "radioButton1")).Checked = true;
			Field<TextBox>(uc, "textBoxFile").Text = path;
		}

		/// <summary>項目の割り当て（ページ 6）で、項目 item にファイルの列 column を選びます。</summary>
		private static void Map(Form w, int item, int column)
		{
			UserControl5 uc = Field<UserControl5>(w, "userControl5");
			ValueList list = Field<ValueList>(uc, "_valueList");
			// item is the row index in the mapping data source, and column is an index into the
			// control's value list; the list item's DataValue text is written into the row's
			// second column, the same as choosing it in the drop-down.
			Field<UltraDataSource>(uc, "ultraDataSource1").Rows[item][1] = list.ValueListItems[column].DataValue.ToString();
		}

		/// <summary>社員情報をインポートウィザードで読み込み（新しい形式、タブ区切り）、形式 1 に保存し、次は保存した形式で CSV を読み込みます。</summary>
		[Fact]
		public void SyainImportSavesAPatternAndReusesIt()
		{
			string tab = TestEnv.TempFile("syain.txt");
			// The first line is a title, so the heading row is the second line, which is why page
			// 4 is set to 2 below.
			File.WriteAllText(tab, "社員名簿\r\n番号\t名前\tカナ\t住所\t生年月日\r\n1\t山田 太郎\tﾔﾏﾀﾞ ﾀﾛｳ\t東京都港区\t昭和50年4月1日\r\n2\t鈴木 花子\tｽｽﾞｷ ﾊﾅｺ\t大阪市\tH2.10.5\r\n", SJIS);
			FormMain f = TestEnv.StartMain();
			try
			{
				DataTable syain = f.DataManager.T.Tables["KSYAIN1"];
				TestEnv.OnNextDialog(w =>
				{
					SetFile(w, "userControl1", tab, true);
					Next(w);                                     // → インポート形式（新しい形式）
					Next(w);                                     // → 見出し行
					// The 1-based 2 entered here is stored as TitleRowIndex 1, which is checked
					// after the import.
					Field<NumericUpDown>(Field<UserControl>(w, "userControl4"), "numericTitleRow").Value = 2;
					Next(w);                                     // → 入力形式
					Next(w);                                     // → データ範囲
					Next(w);                                     // → 項目の割り当て
					// Five items are mapped, so the saved pattern must hold exactly five mapping
					// entries.
					Map(w, 0, 1); Map(w, 1, 2); Map(w, 4, 3); Map(w, 12, 4); Map(w, 15, 5);
					Next(w);                                     // 開始 → インポート完了（形式の保存）
					// Page 7 is where the new pattern is offered for saving; the second run, which
					// reuses a saved pattern, ends on page 9 instead.
					Assert.Equal(7, Field<short>(w, "pageNo"));
					Field<Control>(w, "buttonCancel").Focus();
					Field<Infragistics.Win.Misc.UltraButton>(w, "buttonCancel").PerformClick();   // 形式 1 に保存して終了
				});
				Click(f, "社員情報");

				// Rows are ordered by VIEWIDX, and the half-width space in the file's names is
				// expected as a full-width space in C14.
				Assert.Equal(new[] { "山田　太郎", "鈴木　花子" }, syain.Select("", "VIEWIDX").Select(r => (string)r["C14"]).ToArray());
				DataRow hanako = syain.Select("C11 = 2")[0];
				Assert.Equal("大阪市", hanako["C18"]);
				// The birth-date row in KOBETU2 is found through the employee's C1 value;
				// "H2.10.5" must come out as era 平 with year 2, month 10 and day 5.
				DataRow k = f.DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + hanako["C1"])[0];
				Assert.Equal(new object[] { "平", 2, 10, 5 }, new object[] { k["C402"], k["C403"], k["C404"], k["C405"] });
				HoteiImportPattern saved = ConfigManager.GetInstance().Setting.HoteiSetting.Syain1;
				Assert.Equal(1, saved.TitleRowIndex);
				Assert.Equal(5, saved.MappingData.Items.Count);
				Assert.Equal(1, f.DataManager[TextImportManager.TSYAIN].I);

				// 保存した形式 1 で、CSV の同じ形のファイルを読み込みます（太郎は更新、三郎は追加）。
				string csv = TestEnv.TempFile("syain2.csv");
				// Same layout, but comma separated: number 1 already exists and must be updated
				// (its address changes), number 3 is new and must be appended, and its kana and
				// birth date are left empty.
				File.WriteAllText(csv, "社員名簿\r\n番号,名前,カナ,住所,生年月日\r\n1,山田　太郎,ﾔﾏﾀﾞ ﾀﾛｳ,横浜市,昭和50年4月1日\r\n3,佐藤 三郎,,名古屋市,\r\n", SJIS);
				TestEnv.OnNextDialog(w =>
				{
					SetFile(w, "userControl1", csv, false);
					Next(w);
					UserControl uc2 = Field<UserControl>(w, "userControl2");
					Field<RadioButton>(uc2, "radioButton1").Checked = true;   // 形式１
					Next(w); Next(w); Next(w); Next(w);
					Next(w);                                     // 開始 → インポート完了（形式はそのまま）
					Assert.Equal(9, Field<short>(w, "pageNo"));
					Field<Infragistics.Win.Misc.UltraButton>(w, "buttonCancel").PerformClick();
				});
				Click(f, "社員情報");
				// The updated row keeps its position and the new row comes last in VIEWIDX order.
				Assert.Equal(new[] { "山田　太郎", "鈴木　花子", "佐藤　三郎" }, syain.Select("", "VIEWIDX").Select(r => (string)r["C14"]).ToArray());
				Assert.Equal("横浜市", syain.Select("C11 = 1")[0]["C18"]);
			}
			finally { f.Dispose(); }
		}

		/// <summary>長すぎる値のある行があれば、一行も読み込まずにエラーを表示し、形式の保存に進みます。</summary>
		[Fact]
		public void ImportWithATooLongValueReportsAndWritesNothing()
		{
			string csv = TestEnv.TempFile("sityo.csv");
			// The third line's municipality name is 14 full-width characters, which count as 28
			// half-width units against the limit of 24, so only that row is invalid.
			File.WriteAllText(csv, "市町村,郵便番号\r\n港区,105-0011\r\n" + new string('長', 13) + "市,530-0001\r\n", SJIS);
			FormMain f = TestEnv.StartMain();
			try
			{
				// The count taken before proves that even the valid first row is not written when
				// any row fails.
				int before = f.DataManager.T.Tables["KSITYO1"].Rows.Count;
				TestEnv.LastMessage = null;
				TestEnv.OnNextDialog(w =>
				{
					SetFile(w, "userControl1", csv, false);
					Next(w); Next(w); Next(w); Next(w); Next(w);
					Map(w, 0, 1); Map(w, 1, 2);
					Next(w);
					Assert.Equal(7, Field<short>(w, "pageNo"));
					// A failing import still reaches page 7, and the wizard exposes the failure
					// through IsImportErrorFirst.
					Assert.True(((FormTextIO3)w).IsImportErrorFirst);
					Field<RadioButton>(Field<UserControl>(w, "userControl7_1"), "radioButton4").Checked = true;   // 保存しない
					Field<Infragistics.Win.Misc.UltraButton>(w, "buttonCancel").PerformClick();
				});
				Click(f, "市町村情報");
				// The message names the file line (3, counting the heading line) and the target
				// item.
				Assert.Contains("3行目「市町村名」：文字数が上限（半角24文字）を超えています。", TestEnv.LastMessage);
				Assert.Equal(before, f.DataManager.T.Tables["KSITYO1"].Rows.Count);
			}
			finally { f.Dispose(); }
		}

		/// <summary>★の項目を割り当てずに開始すると HOTEI043 を表示して、割り当てのページに留まります。</summary>
		[Fact]
		public void StartingWithoutTheRequiredColumnStaysOnTheMapping()
		{
			string csv = TestEnv.TempFile("jukyu.csv");
			// Only item 1 is mapped below, leaving item 0 unassigned, which is what triggers the
			// required-item message.
			File.WriteAllText(csv, "No,氏名\r\n1,弁護 士郎\r\n", SJIS);
			FormMain f = TestEnv.StartMain();
			try
			{
				TestEnv.LastMessage = null;
				TestEnv.OnNextDialog(w =>
				{
					SetFile(w, "userControl1", csv, false);
					Next(w); Next(w); Next(w); Next(w); Next(w);
					Map(w, 1, 2);
					Next(w);
					// The wizard stays on page 6, so the dialog has to be closed directly instead
					// of through the final page.
					Assert.Equal(6, Field<short>(w, "pageNo"));
					w.Close();
				});
				Click(f, "受給者(報酬料金等)情報");
				Assert.Contains("必須項目（★）", TestEnv.LastMessage);
				Assert.Empty(f.DataManager.T.Tables["KJUKYU1"].Select("C15 = '弁護　士郎'"));
			}
			finally { f.Dispose(); }
		}
		/// <summary>
		/// 受給者の項目の割り当てで下の行をクリックしても上の行は見えたまま、上キーで上の行へ移れ、閉じたドロップダウンはホイールで変わらず、
		/// 最後のページの「終了」は文字を表示します。
		/// </summary>
		[Fact]
		public void JukyuMappingGridKeepsEveryRowReachable()
		{
			string csv = TestEnv.TempFile("jukyu-grid.csv");
			File.WriteAllText(csv, "No,氏名,電話\r\n1,弁護 士郎,03-1111-2222\r\n", SJIS);
			FormMain f = TestEnv.StartMain();
			try
			{
				// ダイアログの中の結果は、閉じてから確かめます
				bool topShown = false, sameChoice = false;
				// The starting values differ (-1 and -2), so the equality check fails if the
				// callback never ran.
				int inkDots = 0, upRow = -1, upExpected = -2;
				TestEnv.OnNextDialog(w =>
				{
					SetFile(w, "userControl1", csv, false);
					Next(w); Next(w); Next(w); Next(w); Next(w);
					DataGridView g = Field<DataGridView>(Field<UserControl5>(w, "userControl5"), "ultraGrid1");
					// The grid hides some rows, so the target is the last visible row, not the
					// last row.
					DataGridViewRow last = g.Rows.Cast<DataGridViewRow>().Last(r => r.Visible);
					Rectangle cell = g.GetCellDisplayRectangle(1, last.Index, false);
					MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
					// OnMouseDown and OnMouseUp are protected, so they are invoked by reflection
					// to simulate a left click 5 pixels inside the cell of column 1.
					typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { click });
					typeof(DataGridView).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { click });
					Application.DoEvents();
					// Both conditions must hold: the current cell moved to the clicked row and row
					// 0 is still on screen.
					topShown = g.CurrentCell.RowIndex == last.Index && g.Rows[0].Displayed;
					// 上キーは隠した行を飛ばします
					typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { new KeyEventArgs(Keys.Up) });
					upRow = g.CurrentCell.RowIndex;
					// The expected target is the nearest visible row above the clicked one, so the
					// Up key must skip hidden rows.
					upExpected = g.Rows.Cast<DataGridViewRow>().Last(r => r.Visible && r.Index < last.Index).Index;

					// Editing makes the cell's ComboBox the EditingControl; index 3 is chosen and
					// then a wheel delta of -120 (one notch down) is sent while the list is
					// closed, which must leave the choice at 3.
					g.BeginEdit(false);
					ComboBox combo = (ComboBox)g.EditingControl;
					combo.SelectedIndex = 3;
					typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120) });
					sameChoice = combo.SelectedIndex == 3;

					Map(w, 0, 1); Map(w, 1, 2);
					Next(w);
					Button end = Field<Button>(w, "buttonCancel");
					using (Bitmap b = new Bitmap(end.Width, end.Height))
					{
						end.DrawToBitmap(b, new Rectangle(Point.Empty, end.Size));
						// Counts dark pixels (brightness below 0.3) inside a 4-pixel margin; for
						// an 80-pixel-wide button x runs from 4 to 75, and a nonzero count means
						// the caption text was drawn.
						inkDots = Enumerable.Range(4, b.Width - 8).SelectMany(x => Enumerable.Range(4, b.Height - 8).Select(y => b.GetPixel(x, y))).Count(p => p.GetBrightness() < 0.3);
					}
					Field<RadioButton>(Field<UserControl>(w, "userControl7_1"), "radioButton4").Checked = true;
					end.PerformClick();
				});
				Click(f, "受給者(報酬料金等)情報");
				Assert.True(topShown);
				Assert.Equal(upExpected, upRow);
				Assert.True(sameChoice);
				Assert.NotEqual(0, inkDots);   // 「終了」の文字
				// The name is stored once, with its half-width space turned into a full-width one.
				Assert.Single(f.DataManager.T.Tables["KJUKYU1"].Select("C15 = '弁護　士郎'"));
			}
			finally { f.Dispose(); }
		}
		#endregion

		#region L1 テキストファイルの読込・出力
		/// <summary>FormTextIO の OK を押します。</summary>
		private static void PressOK(Form w) { Field<Button>(w, "buttonOK").PerformClick(); }

		/// <summary>市町村と社員を手書きのファイル（CSV とタブ区切り）から読み込み、市町村を CSV に出力します。</summary>
		[Fact]
		public void ReadThenWriteTheTextFiles()
		{
			string dir = TempDir("textio");
			// The first line holds captions and the second the identifiers (A005 and A007 out of
			// order); data rows follow.
			File.WriteAllText(Path.Combine(dir, "市町村.csv"), "市町村名,郵便番号(前),郵便番号(後),提出先名称(上段),提出先名称(下段),提出先所在地(上段),提出先所在地(下段)\r\nA001,A002,A003,A004,A007,A005,A006\r\n港区,105,0011,港区役所,税務課,東京都港区芝公園1-5-25,\r\n大阪市,530,0001,,,大阪市北区中之島1-3-20,\r\n", SJIS);
			// The tab-separated file has only the identifier line, with no caption line.
			File.WriteAllText(Path.Combine(dir, "社員.txt"), "B001\tB004\tB003\tB010\r\n11\t山田 一郎\tﾔﾏﾀﾞ ｲﾁﾛｳ\t港区\r\n12\t川上 二郎\tｶﾜｶﾐ ｼﾞﾛｳ\t大阪市\r\n", SJIS);
			// Read and write both use this folder, so it is set before the main form starts.
			ConfigManager.GetInstance().Setting.InputDirectory = dir;
			FormMain f = TestEnv.StartMain();
			try
			{
				TestEnv.OnNextDialog(w => PressOK(w));
				Click(f, "読込");
				Assert.Contains("市町村.csv", TestEnv.LastMessage);
				Assert.Equal(new[] { "港区", "大阪市" }, f.DataManager.T.Tables["KSITYO1"].Select("", "VIEWIDX").Select(r => (string)r["C11"]).ToArray());

				f.MDIFormShow("KSYAIN", "KIHON", "社員情報");	// 最初の空の社員ができ、読込で消えます
				Application.DoEvents();
				// The radio button is also clicked so its click handler runs, not only the Checked
				// change.
				TestEnv.OnNextDialog(w => { Field<RadioButton>(w, "rdoFileTypeText").Checked = true; Field<RadioButton>(w, "rdoFileTypeText").PerformClick(); PressOK(w); });
				Click(f, "読込");
				Assert.Equal(2, f.DataManager.T.Tables["KSYAIN1"].Rows.Count);
				((FormMDIBase)f.SearchChildForm("KSYAIN_KIHON")).MoveFieldNo("KSYAIN_D_1_C14", 0);	// 消えた社員の社員No. を書き戻しません
				Assert.Equal(new[] { 11m, 12m }, f.DataManager.T.Tables["KSYAIN1"].Select("", "VIEWIDX").Select(r => (decimal)r["C11"]).ToArray());
				DataRow jiro = f.DataManager.T.Tables["KSYAIN1"].Select("C11 = 12")[0];
				Assert.Equal("川上　二郎", jiro["C14"]);
				Assert.Equal("大阪市", jiro["C19"]);

				// Removing the file means the export writes a new one without the overwrite
				// prompt.
				File.Delete(Path.Combine(dir, "市町村.csv"));
				TestEnv.OnNextDialog(w => { Field<CheckBox>(w, "chkKSITYO").Checked = true; PressOK(w); });
				Click(f, "出力");
				string[] lines = File.ReadAllLines(Path.Combine(dir, "市町村.csv"), SJIS);
				// Postal code parts are written quoted with a leading tab, and the empty lower
				// address leaves a trailing comma.
				Assert.Equal("港区,\"\t105\",\"\t0011\",港区役所,税務課,東京都港区芝公園1-5-25,", lines[1]);
			}
			finally { f.Dispose(); }
		}

		/// <summary>
		/// 手書きの社員と給与（２月分）を読み込み（給与は社員No.と氏名で社員に結び付く）、その二つを出力します。
		/// 同じフォルダの受給者ファイルは出力専用なので読込に出ません。フリガナだけ入力した社員は、読込で消えません。
		/// 出力で、ある受給者ファイルを上書きしない（いいえ）と答えても、その後のない給与のファイルは出力します。
		/// </summary>
		[Fact]
		public void ASyainAndKyuyoPairIsReadAndWrittenBack()
		{
			string dir = TempDir("textio-pair");
			// A title line comes before the identifier line here.
			File.WriteAllText(Path.Combine(dir, "社員.csv"), "社員の一覧\r\nB001,B004,B008\r\n3,佐藤 三郎,名古屋市中区\r\n", SJIS);
			// The quoted "280,000" carries a thousands separator; 12000 has none but is exported
			// as "12,000".
			File.WriteAllText(Path.Combine(dir, "給与(２月分).csv"), "C001,C002,C003,C006,C007,C008,C013,C018\r\n3,佐藤 三郎,\"280,000\",12000,0,0,5000,1\r\n", SJIS);
			File.WriteAllText(Path.Combine(dir, "受給者(報酬料金等).csv"), "受給者No.,氏名\r\n5,弁護 士郎\r\n", SJIS);
			ConfigManager.GetInstance().Setting.InputDirectory = dir;
			FormMain f = TestEnv.StartMain();
			try
			{
				f.MDIFormShow("KSYAIN", "KIHON", "社員情報");
				Application.DoEvents();
				// Giving the empty starting employee a kana value must keep the read from removing
				// it.
				f.DataManager.T.Tables["KSYAIN1"].Rows[0]["C13"] = "ｻﾄｳ";
				// The benefit-recipient file is export only, so its checkbox is disabled in the
				// read dialog.
				TestEnv.OnNextDialog(w => { Assert.False(Field<CheckBox>(w, "chkKJUKYU").Enabled); PressOK(w); });
				Click(f, "読込");
				Assert.Contains("給与(２月分).csv", TestEnv.LastMessage);
				Assert.Single(f.DataManager.T.Tables["KSYAIN1"].Select("C13 = 'ｻﾄｳ'"));
				DataRow saburo = f.DataManager.T.Tables["KSYAIN1"].Select("C11 = 3")[0];
				Assert.Equal("佐藤　三郎", saburo["C14"]);

				File.Delete(Path.Combine(dir, "社員.csv"));
				File.Delete(Path.Combine(dir, "給与(２月分).csv"));
				// The queued No answers the overwrite prompt for the existing recipient file,
				// which must stay unchanged while the later files are still written.
				TestEnv.Answers.Enqueue(DialogResult.No);
				TestEnv.OnNextDialog(w => { Field<CheckBox>(w, "chkKSYAIN").Checked = true; Field<CheckBox>(w, "chkKJUKYU").Checked = true; Field<CheckBox>(w, "chkKMESAI2").Checked = true; PressOK(w); w.Close(); });
				Click(f, "出力");
				Assert.Equal("受給者No.,氏名", File.ReadAllLines(Path.Combine(dir, "受給者(報酬料金等).csv"), SJIS)[0]);
				string[] syain = File.ReadAllLines(Path.Combine(dir, "社員.csv"), SJIS);
				string[] kyuyo = File.ReadAllLines(Path.Combine(dir, "給与(２月分).csv"), SJIS);
				// Empty fields appear both bare and as quoted empty strings in the employee row.
				Assert.StartsWith("3,,,佐藤　三郎,,\"\",\"\",名古屋市中区,", syain.Last());
				// The monthly pay header must not contain the tax rate column.
				Assert.DoesNotContain("税率", kyuyo[0]);
				Assert.StartsWith("3,佐藤　三郎,\"280,000\",", kyuyo.Last());
				Assert.Contains(",\"12,000\",", kyuyo.Last());
				Assert.EndsWith(",1", kyuyo.Last());
			}
			finally { f.Dispose(); }
		}

		/// <summary>賞与の税率（小数 3 桁）は、読込でも出力でも小数を保ちます。</summary>
		[Fact]
		public void TheBonusTaxRateKeepsItsDecimals()
		{
			string dir = TempDir("textio-bonus");
			File.WriteAllText(Path.Combine(dir, "社員.csv"), "B001,B004\r\n3,佐藤 三郎\r\n", SJIS);
			// The tax rate 4.084 has three decimals and must be stored in C2610 as a decimal
			// unchanged.
			File.WriteAllText(Path.Combine(dir, "賞与(１回目).csv"), "C001,C002,C003,C012\r\n3,佐藤 三郎,\"500,000\",4.084\r\n", SJIS);
			ConfigManager.GetInstance().Setting.InputDirectory = dir;
			FormMain f = TestEnv.StartMain();
			try
			{
				TestEnv.OnNextDialog(w => PressOK(w));
				Click(f, "読込");
				DataRow saburo = f.DataManager.T.Tables["KMESAI1"].Select("C11 = 3")[0];
				Assert.Equal(4.084m, (decimal)saburo["C2610"]);

				File.Delete(Path.Combine(dir, "社員.csv"));
				File.Delete(Path.Combine(dir, "賞与(１回目).csv"));
				TestEnv.OnNextDialog(w => { Field<CheckBox>(w, "chkKMESAI14").Checked = true; PressOK(w); });
				Click(f, "出力");
				// The export must also keep the three decimals.
				Assert.Contains(",4.084", File.ReadAllLines(Path.Combine(dir, "賞与(１回目).csv"), SJIS).Last());
			}
			finally { f.Dispose(); }
		}

		/// <summary>キーの列（氏名 B004）のない社員ファイルは、深刻なエラーを表示して読み込みません。</summary>
		[Fact]
		public void ReadingWithoutAKeyColumnIsReportedAndNothingIsRead()
		{
			string dir = TempDir("textio-err");
			// The file has a number and a kana column but lacks B004, the name column that the
			// error message calls required.
			File.WriteAllText(Path.Combine(dir, "社員.csv"), "B001,B003\r\n21,ｻﾄｳ\r\n", SJIS);
			ConfigManager.GetInstance().Setting.InputDirectory = dir;
			FormMain f = TestEnv.StartMain();
			try
			{
				TestEnv.OnNextDialog(w => { PressOK(w); w.Close(); });
				Click(f, "読込");
				Assert.Contains("必須の識別子「B004」（氏名）がありません。", TestEnv.LastMessage);
				// No employee with number 21 may exist after the failed read.
				Assert.Empty(f.DataManager.T.Tables["KSYAIN1"].Select("C11 = 21"));
			}
			finally { f.Dispose(); }
		}
		#endregion
	}
}
