/*
 * Drives the withholding-record, payment-slip and summary-table screens the way a user would.
 * Toolbar clicks open child forms, and the helpers move focus to a field number, type text and
 * commit it. Assertions then read the shared DataManager tables behind the screens. Each test
 * starts its own FormMain, and several save to a temporary file and reopen it in a second FormMain
 * to show that values survive the round trip. Both forms are disposed in finally blocks so a
 * failing assertion does not leave windows open, and dialogs are answered through TestEnv hooks.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Hotei27;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Hotei27.Tests
{
	/// <summary>配当・非居住者等の支払調書（E1, E2）、納付書（F1, F2）、法定調書合計表（G1）の画面</summary>
	[TestEnv.DialogCheck]
	public class NofuTests
	{
		/// <summary>
		/// PerformToolClick runs the tool's handler, and DoEvents then pumps pending messages so
		/// that child forms opened or closed by it exist before the caller looks them up.
		/// </summary>
		private static void Click(FormMain f, string key) { f.Toolbars.PerformToolClick(f.Toolbars.Tools[key]); Application.DoEvents(); }

		/// <summary>画面の項目 fno に text を入力して確定します。</summary>
		private static void Input(FormMDIBase s, string fno, string text)
		{
			s.MoveFieldNo(fno);
			Control ed = s.ActiveControl;
			// Checks that the focused editor really is the requested field, so a wrong field
			// number fails here instead of typing into some other editor.
			Assert.Equal(fno, ((IInputCompo)ed).GetFldNo());
			ed.Text = text;
			((IInputCompo)ed).LeaveCell();
			Application.DoEvents();
		}

		/// <summary>画面の項目 fno に text を入れて Tab キーで次へ進みます（入力の検査を通ります）。</summary>
		private static void InputTab(FormMDIBase s, string fno, string text)
		{
			s.MoveFieldNo(fno);
			Control ed = s.ActiveControl;
			ed.Text = text;
			// EditorKeyDown is non-public, so reflection calls it with a Tab key. Per the summary,
			// this takes the path a real Tab press takes, including the input check that produces
			// the "enter a number" message the tests look for.
			typeof(FormMDIBase).GetMethod("EditorKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s, new object[] { ed, new KeyEventArgs(Keys.Tab) });
			Application.DoEvents();
		}

		/// <summary>画面の項目 fno の表示です。</summary>
		private static string Shown(FormMDIBase s, string fno)
		{
			s.MoveFieldNo(fno);
			// Reading a field moves focus to it, so calling Shown also changes the active field.
			return s.ActiveControl.Text;
		}

		/// <summary>保存して別のメイン画面で開き直します。</summary>
		private static FormMain SaveAndReopen(FormMain f, string name)
		{
			string path = TestEnv.TempFile(name);
			f.DataManager.FilePath = path;
			Click(f, "保存");
			// Modified turning false shows the save went through before the form is thrown away.
			Assert.False(f.DataManager.Modified);
			// f is disposed again in each caller's finally block; calling Form.Dispose twice is
			// harmless.
			f.Dispose();
			// OpenAtStart gives the new form the saved path to load when it is shown. Later
			// assertions read g's DataManager, not f's.
			FormMain g = new FormMain { OpenAtStart = path };
			g.Show();
			Application.DoEvents();
			return g;
		}

		/// <summary>明細の画面の rec 行目の項目 fno に value を入力して確定します（選択欄なら選びます）。</summary>
		private static void Enter(FormMDIBase s, string fno, int rec, string value)
		{
			// Detail screens edit one row at a time; rec is zero-based, since callers pass the
			// loop index i and row 2 for the third payment.
			s.MoveFieldNo(fno, rec);
			Control ed = (Control)s.Row.Editor;
			// A value found in a combo's items is selected rather than typed, so the combo's own
			// selection is used. Any other value, including one not in the list, is typed as text.
			if (ed is ComboBox && ((ComboBox)ed).Items.Contains(value)) ((ComboBox)ed).SelectedItem = value; else ed.Text = value;
			((IInputCompo)ed).LeaveCell();
			Application.DoEvents();
		}

		/// <summary>一覧のメニュー key の管理表をプレビューし、月ごとの行（月, 支給額, 税額, ..）と計の行を返します。</summary>
		private static DataRow[][] PreviewKanri(FormMain f, string key)
		{
			DataRow[][] rows = null;
			// The callback runs on the next dialog shown. It takes the rows of the preview's first
			// draw class, then closes the preview so that Click can return. If no preview appears,
			// rows stays null and the NotNull check fails.
			TestEnv.OnNextDialog(d =>
			{
				rows = ((DrawClass)((HandPreviewDialog)d).Document.DrawClassList[0]).DataRows;
				d.Close();
			});
			Click(f, key);
			Assert.NotNull(rows);
			return rows;
		}

		private static string[] GridNames(FormMDIBaseHotei s)
		{
			// Column 2 of the list grid holds the record's name. Concatenating with "" turns a
			// null cell into an empty string, which is what the unnamed new record shows.
			return s.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => "" + r.Cells[2].Value).ToArray();
		}

		private static bool MenuHas(FormMain f, string group, string toolKey)
		{
			PopupMenuTool p = (PopupMenuTool)f.Toolbars.Tools[group];
			// True only if toolKey is among the popup's tools; the tests use this to see slip menu
			// items appear and vanish as the basic settings change.
			return p.Tools.Cast<ToolBase>().Any(t => t.Key == toolKey);
		}

		[Fact]
		public void HaitouRecordsAreAddedListedDeletedAndKept()
		{
			FormMain f = TestEnv.StartMain();
			FormMain g = null;
			try
			{
				Click(f, "HAITOU_HAITO");
				Table_HAITOU s = Assert.IsType<Table_HAITOU>(f.SearchChildForm("HAITOU_HAITO"));
				Input(s, "HAITOU_D_1_C11", "5");
				Input(s, "HAITOU_D_1_C15", "配当太郎");
				Input(s, "HAITOU_D_1_C27", "100000");
				// Adds a second record; its VIEWIDX is 2, which the Select below relies on.
				s.ToolBarDataSelect.buttonNew_Click(null, EventArgs.Empty);
				Application.DoEvents();
				DataTable t = f.DataManager.T.Tables["HAITOU1"];
				Assert.Equal(2, t.Rows.Count);
				// 新しい行の提出区分は既定の「提出する」（0）
				Assert.Equal(0, Convert.ToInt32(t.Select("VIEWIDX = 2")[0]["C16"]));
				// The name is written straight into the DataRow and bypasses the screen, so
				// DBReDraw is needed before the grid shows it.
				t.Select("VIEWIDX = 2")[0]["C15"] = "配当花子";
				s.DBReDraw();
				Assert.Equal(new[] { "配当太郎", "配当花子" }, GridNames(s));
				// Makes the second record current, so the deletes below act on it.
				s.SelectReDraw(2);

				// 削除の確認に「キャンセル」なら残り、OK なら消えます
				TestEnv.Answers.Enqueue(DialogResult.Cancel);
				s.ToolBarDataSelect.buttonDel_Click(null, EventArgs.Empty);
				Application.DoEvents();
				Assert.Equal(2, t.Rows.Count);
				// No answer is queued for this second confirmation; the test expects it to go
				// through and leave only the first record.
				s.ToolBarDataSelect.buttonDel_Click(null, EventArgs.Empty);
				Application.DoEvents();
				Assert.Equal(new[] { "配当太郎" }, t.Rows.Cast<DataRow>().Select(r => (string)r["C15"]).ToArray());
				Assert.Equal(new[] { "配当太郎" }, GridNames(s));

				g = SaveAndReopen(f, "haitou.hotei");
				// The amount comes back as the decimal 100000m, so the type survives the file
				// round trip as well as the value.
				Assert.Equal(100000m, g.DataManager.T.Tables["HAITOU1"].Rows[0]["C27"]);
				// 訂正分のデータでは訂正分の画面（今回提出分のタブ）になります
				g.DataManager["KKIHON_T_1_1_7"].I = 1;
				Click(g, "HAITOU_HAITO");
				Table_HAITOU_1 s1 = Assert.IsType<Table_HAITOU_1>(g.SearchChildForm("HAITOU_HAITO"));
				Assert.Equal("配当太郎", Shown(s1, "HAITOU_D_1_C15"));
			}
			finally { f.Dispose(); if (g != null) g.Dispose(); }
		}

		[Fact]
		public void HikyjuRecordsTakeInputAndRefuseLettersInTheAmount()
		{
			FormMain f = TestEnv.StartMain();
			FormMain g = null;
			try
			{
				Click(f, "HIKYJU_TYOSYO");
				Table_HIKYJU s = Assert.IsType<Table_HIKYJU>(f.SearchChildForm("HIKYJU_TYOSYO"));
				Input(s, "HIKYJU_D_1_C15", "NONRESIDENT A");
				Input(s, "HIKYJU_D_1_C84", "250000");
				// 金額に文字は入らず、前の値のままです
				TestEnv.LastMessage = null;
				// Goes through the Tab path so the input check runs. The letters are refused and
				// the amount stays 250000, as the next assertions show.
				InputTab(s, "HIKYJU_D_1_C84", "abc");
				Assert.Equal("数値を入力してください。", TestEnv.LastMessage);
				DataTable t = f.DataManager.T.Tables["HIKYJU1"];
				Assert.Equal(250000m, t.Rows[0]["C84"]);
				s.ToolBarDataSelect.buttonNew_Click(null, EventArgs.Empty);
				Application.DoEvents();
				Assert.Equal(2, t.Rows.Count);
				// A new record starts with C16 set to 0, the same default as in the dividend
				// records.
				Assert.Equal(0, Convert.ToInt32(t.Rows[1]["C16"]));
				s.DBReDraw();
				Assert.Equal(new[] { "NONRESIDENT A", "" }, GridNames(s));

				g = SaveAndReopen(f, "hikyju.hotei");
				Assert.Equal(2, g.DataManager.T.Tables["HIKYJU1"].Rows.Count);
				g.DataManager["KKIHON_T_1_1_7"].I = 1;
				Click(g, "HIKYJU_TYOSYO");
				Table_HIKYJU_1 s1 = Assert.IsType<Table_HIKYJU_1>(g.SearchChildForm("HIKYJU_TYOSYO"));
				// The reopened detail form shows the amount as plain digits with no grouping.
				Assert.Equal("250000", Shown(s1, "HIKYJU_D_1_C84"));
			}
			finally { f.Dispose(); if (g != null) g.Dispose(); }
		}

		[Fact]
		public void NippanSkipsTheSpecialPeriodMonthsAndTotalsTheTax()
		{
			FormMain f = TestEnv.StartMain();
			FormMain g = null;
			try
			{
				Click(f, "NIPPAN_NOFU");
				Assert.NotNull(f.SearchChildForm("NIPPAN_NOFU"));
				// 基本情報で 1～3 月を納期の特例にすると、開いていた納付書は閉じ、1～3 月は入力しません
				f.DataManager["KKIHON_T_1_1_6"].S = "0";
				f.DataManager["KKIHON_T_1_1_18"].S = "1";
				f.DataManager["KKIHON_T_1_1_10"].S = "1";
				Click(f, "KKIHON_KIHON");
				Table_KKIHON k = (Table_KKIHON)f.SearchChildForm("KKIHON_KIHON");
				Input(k, "KKIHON_T_1_1_12", "3");
				Assert.Null(f.SearchChildForm("NIPPAN_NOFU"));
				Assert.True(MenuHas(f, "NOFU", "NIPPAN_NOFU"));

				Click(f, "NIPPAN_NOFU");
				Table_NIPPAN s = (Table_NIPPAN)f.SearchChildForm("NIPPAN_NOFU");
				// One flag per month, starting with January: January to March are skipped and
				// April is the first month to be entered.
				Assert.Equal(new[] { false, false, false, true }, s.IsInput.Take(4).ToArray());
				s.ToolBarDataSelect.buttonFirst_Click(null, EventArgs.Empty);
				Application.DoEvents();
				// First jumps to the first month that takes input, so the index is "4", not "1".
				Assert.Equal("4", s.Index);
				// 4 月より前に入力する月はないので、前へ・最初は押せません
				Assert.False(s.ToolBarDataSelect.buttonPrev.Enabled);
				Assert.True(s.ToolBarDataSelect.buttonNext.Enabled);

				Input(s, "NIPPAN_D_1_C16", "12000");
				Input(s, "NIPPAN_D_1_C26", "3000");
				Input(s, "NIPPAN_D_1_C80", "500");
				DataRow apr = f.DataManager.T.Tables["NIPPAN1"].Select("VIEWIDX = 4")[0];
				// Worked through: 12000 + 3000 = 15000 in C72, then + 500 = 15500 in C74, shown on
				// screen without a separator.
				Assert.Equal(15000m, apr["C72"]);
				Assert.Equal(15500m, apr["C74"]);
				Assert.Equal("15500", Shown(s, "NIPPAN_D_1_C74"));

				// 1 年の全部を納期の特例にすると、納付書（一般用）はメニューから消えます
				f.DataManager["KKIHON_T_1_1_18"].S = "0";
				f.DataManager["KKIHON_T_1_1_14"].S = "7";
				f.DataManager["KKIHON_T_1_1_16"].S = "12";
				Input(k, "KKIHON_T_1_1_12", "6");
				Assert.False(MenuHas(f, "NOFU", "NIPPAN_NOFU"));
				Assert.True(MenuHas(f, "NOFU", "NNOTOK_NOFU"));

				g = SaveAndReopen(f, "nippan.hotei");
				// The April figures remain stored even after the general slip has left the menu.
				Assert.Equal(12000m, g.DataManager.T.Tables["NIPPAN1"].Select("VIEWIDX = 4")[0]["C16"]);
				Assert.Equal(15500m, g.DataManager.T.Tables["NIPPAN1"].Select("VIEWIDX = 4")[0]["C74"]);
			}
			finally { f.Dispose(); if (g != null) g.Dispose(); }
		}

		[Fact]
		public void NippanPrintsThePayersNameAndAddress()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Click(f, "KKIHON_KIHON");
				Table_KKIHON k = (Table_KKIHON)f.SearchChildForm("KKIHON_KIHON");
				Input(k, "X_TYOSYUGIMUSYANM", "ACME");
				Input(k, "X_TYOSYUGIMUSYAADR", "Tokyo 1-2-3");
				foreach (string id in new[] { "NIPPAN", "NNOTOK" })
				{
					// Both slip reports are drawn from the same DataManager, so the payer name and
					// address entered once on the basic screen must print on each.
					var drawn = ReportTests.Draw(f.DataManager, id, 1, new bool[0]);
					Assert.Contains("ACME", ReportTests.Printed(drawn, "X_TYOSYUGIMUSYANM"));
					Assert.Contains("Tokyo 1-2-3", ReportTests.Printed(drawn, "X_TYOSYUGIMUSYAADR"));
				}
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void NnotokUsesOnlyTheHalvesWithTheSpecialPeriod()
		{
			FormMain f = TestEnv.StartMain();
			FormMain g = null;
			try
			{
				// 1～6 月は特例なし（1）、7～12 月は特例あり（0）
				f.DataManager["KKIHON_T_1_1_6"].S = "1";
				f.DataManager["KKIHON_T_1_1_18"].S = "0";
				f.DataManager["NIPPAN_T_1_1_1"].S = "麹町";
				// Rebuilds the NOFU menu from the values just written, so the special-period slip
				// is offered before any screen is opened.
				f.SetMenuList("NOFU", "納付書");
				// 半期の 2 行は初めて開いたときから一覧にあります
				Click(f, "NNOTOK_NOFU");
				Table_NNOTOK s = (Table_NNOTOK)f.SearchChildForm("NNOTOK_NOFU");
				// One flag per half year: the first half is not special and the second is, so the
				// current row starts at index 1.
				Assert.Equal(new[] { false, true }, s.IsInput);
				Assert.Equal(1, s.dataGridView1.CurrentCell.RowIndex);
				Assert.False(s.ToolBarDataSelect.buttonPrev.Enabled);
				// 前へ：前の半期は特例なしなので移りません
				s.ToolBarExecutePrev(null, EventArgs.Empty);
				Assert.Equal(1, s.dataGridView1.CurrentCell.RowIndex);
				// A value set only in DataManager under a NIPPAN field appears on this form, so
				// the two slips share that field.
				Assert.Equal("麹町", Shown(s, "NIPPAN_T_1_1_1"));

				Input(s, "NNOTOK_D_1_C18", "30000");
				Input(s, "NNOTOK_D_1_C58", "2000");
				DataRow second = f.DataManager.T.Tables["NNOTOK1"].Select("VIEWIDX = 2")[0];
				// 30000 + 2000 = 32000, and the same total lands in both C74 and C76.
				Assert.Equal(32000m, second["C74"]);
				Assert.Equal(32000m, second["C76"]);

				// 両方の半期を特例なしにすると、納付書（納期特例用）はメニューから消えます
				Click(f, "KKIHON_KIHON");
				Table_KKIHON k = (Table_KKIHON)f.SearchChildForm("KKIHON_KIHON");
				f.DataManager["KKIHON_T_1_1_18"].S = "1";
				Input(k, "KKIHON_T_1_1_14", "7");
				Assert.False(MenuHas(f, "NOFU", "NNOTOK_NOFU"));
				// Dropping the menu item also closes the slip form that was open.
				Assert.Null(f.SearchChildForm("NNOTOK_NOFU"));

				g = SaveAndReopen(f, "nnotok.hotei");
				Assert.Equal(30000m, g.DataManager.T.Tables["NNOTOK1"].Select("VIEWIDX = 2")[0]["C18"]);
			}
			finally { f.Dispose(); if (g != null) g.Dispose(); }
		}

		[Fact]
		public void NhosyuMonthsComeFromThePaymentsWithMeisai()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// 明細書作成を行う（新しいデータの既定）: 報酬等の納付書の月は支払毎入力の支払年月日の月から
				TyosyoTests.AddJukyusya(f, "Yamada", "Suzuki");
				Click(f, "GOTRAN_TYOSYO");
				Table_GOTRAN_0 g = (Table_GOTRAN_0)f.SearchChildForm("GOTRAN_TYOSYO");
				string[][] pay = { new[] { "270415", "Yamada", "１ 原稿料・作曲料等", "100000", "10210" }, new[] { "270420", "Suzuki", "１ 原稿料・作曲料等", "50000", "5105" }, new[] { "270510", "Yamada", "２ 弁護士・税理士等", "200000", "20420" } };
				for (int i = 0; i < pay.Length; i++)
				{
					// Index c walks the column list and the payment's five values in step, so
					// payment i goes into row i.
					foreach (int c in new[] { 0, 1, 2, 3, 4 }) Enter(g, "GOTRAN_D_1_C" + new[] { "301", "303", "304", "309", "310" }[c], i, pay[i][c]);
				}
				Click(f, "NHOSYU_NOFU");
				Assert.IsType<Table_NHOSYU>(f.SearchChildForm("NHOSYU_NOFU"));
				DataTable t = f.DataManager.T.Tables["NHOSYU1"];
				DataRow apr = t.Select("VIEWIDX = 4")[0];
				// April holds the two category-1 payments combined: count 2, 100000 + 50000 =
				// 150000 paid and 10210 + 5105 = 15315 tax. The May payment stays in its own
				// month.
				Assert.Equal(new object[] { "１ 原稿料・作曲料等", 2, 150000m, 15315m, "" }, new[] { apr["C11"], apr["C12"], apr["C13"], apr["C14"], apr["C21"] });
				Assert.Equal(15315m, apr["C153"]);
				// 印刷（4 月分）: 区分は画面のとおり番号と名前、合計額は 3 桁区切りに \ を付けて
				var drawn = ReportTests.Draw(f.DataManager, "NHOSYU", 4, null);
				Assert.Equal(new[] { "１ 原稿料・作曲料等" }, ReportTests.Printed(drawn, "NHOSYU_D_1_C11"));
				Assert.Equal(new[] { "\\15,315" }, ReportTests.Printed(drawn, "NHOSYU_D_1_C153"));
				// 支払を直すと作り直します
				Enter(g, "GOTRAN_D_1_C310", 2, "20000");
				DataRow may = t.Select("VIEWIDX = 5")[0];
				Assert.Equal(new object[] { "２ 弁護士・税理士等", 200000m, 20000m }, new[] { may["C11"], may["C13"], may["C151"] });
				Assert.Equal(0m, t.Select("VIEWIDX = 6")[0]["C13"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void NhosyuTypedMonthsAreTheRangeAndTheManagementList()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// 明細書作成を行わない（連動しない）: 月は報酬等の納付書の画面で入力します
				f.DataManager["KKIHON_T_1_1_5"].I = 1;
				Click(f, "NHOSYU_NOFU");
				Table_NHOSYU s = (Table_NHOSYU)f.SearchChildForm("NHOSYU_NOFU");
				// Moves to month 6, the month that the chosen-range and management-list assertions
				// later expect.
				s.SelectReDraw(6);
				Input(s, "NHOSYU_D_1_C11", "１ 原稿料・作曲料等");
				Input(s, "NHOSYU_D_1_C12", "2");
				Input(s, "NHOSYU_D_1_C13", "300000");
				Input(s, "NHOSYU_D_1_C14", "30630");
				// With a single entry, the total C153 equals the typed tax 30630.
				Assert.Equal("30630", Shown(s, "NHOSYU_D_1_C153"));

				// 白紙印刷の範囲は 12 か月で、入力した月が選ばれています
				string[] months = null, chosen = null;
				TestEnv.OnNextDialog(d =>
				{
					DataGridView grid = (DataGridView)d.Controls.Find("handDataGridView3", true).Single();
					// Column 8 of the blank-print list holds the report id; Single fails if the
					// NHOSYU row is missing or duplicated.
					DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[8].Value == "NHOSYU");
					// Registered before the click on the range cell, so the callback catches the
					// range dialog that the click opens.
					TestEnv.OnNextDialog(r =>
					{
						CheckedListBox list = FindList(r);
						months = list.Items.Cast<object>().Select(x => x.ToString()).ToArray();
						chosen = list.CheckedItems.Cast<object>().Select(x => x.ToString()).ToArray();
						r.Close();
					});
					// OnCellContentClick is protected, so reflection raises the cell click on the
					// range column as a mouse click would.
					typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(grid, new object[] { new DataGridViewCellEventArgs(HandDataGridView.COL_RANGE, row.Index) });
					d.Close();
				});
				Click(f, "HAKUSI_ITIRAN");
				Assert.Equal(12, months.Length);
				Assert.Equal(new[] { "６月" }, chosen);

				// 報酬等の源泉所得税納付管理表: 月ごとの支払額・税額と計
				DataRow[][] kanri = PreviewKanri(f, "報酬等の源泉所得税納付管理表");
				Assert.Equal(12, kanri[0].Length);
				// Index 5 of the twelve month rows is June; kanri[1] holds the single total row.
				Assert.Equal(new object[] { "6月", 300000m, 30630m }, new[] { kanri[0][5]["C1"], kanri[0][5]["C2"], kanri[0][5]["C3"] });
				Assert.Equal(new object[] { "計", 300000m, 30630m, 30630m }, new[] { kanri[1][0]["C1"], kanri[1][0]["C2"], kanri[1][0]["C3"], kanri[1][0]["C5"] });
			}
			finally { f.Dispose(); }
		}

		/// <summary>画面の中の選択の一覧です。</summary>
		private static CheckedListBox FindList(Control c)
		{
			// Depth-first search through nested controls, returning the first CheckedListBox
			// found, or null if none exists.
			foreach (Control x in c.Controls)
			{
				if (x is CheckedListBox) return (CheckedListBox)x;
				CheckedListBox y = FindList(x);
				if (y != null) return y;
			}
			return null;
		}

		[Fact]
		public void NofuManagementListTakesTheMonthsAndTheSpecialHalf()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// 7～12 月は納期の特例
				f.DataManager["KKIHON_T_1_1_18"].S = "0";
				f.DataManager["KKIHON_T_1_1_14"].S = "7";
				f.DataManager["KKIHON_T_1_1_16"].S = "12";
				f.SetMenuList("NOFU", "納付書");
				Click(f, "NIPPAN_NOFU");
				Table_NIPPAN s = (Table_NIPPAN)f.SearchChildForm("NIPPAN_NOFU");
				s.SelectReDraw(3);
				Input(s, "NIPPAN_D_1_C15", "300000");
				Input(s, "NIPPAN_D_1_C16", "12000");
				Input(s, "NIPPAN_D_1_C80", "500");
				Click(f, "NNOTOK_NOFU");
				// The slip is closed by key and opened again, and the half-year amounts are
				// entered into the new instance.
				f.ChildFormClose("NNOTOK_NOFU");
				Click(f, "NNOTOK_NOFU");
				Table_NNOTOK n = (Table_NNOTOK)f.SearchChildForm("NNOTOK_NOFU");
				Input(n, "NNOTOK_D_1_C17", "1800000");
				Input(n, "NNOTOK_D_1_C18", "72000");

				DataRow[][] kanri = PreviewKanri(f, "源泉所得税納付管理表");
				// Six single months plus one row for the special half give seven rows.
				Assert.Equal(new[] { "1月", "2月", "3月", "4月", "5月", "6月", "7月～12月" }, kanri[0].Select(r => (string)r["C1"]).ToArray());
				// March: 12000 tax + 500 = 12500 in C5.
				Assert.Equal(new object[] { 300000m, 12000m, 500m, 12500m }, new[] { kanri[0][2]["C2"], kanri[0][2]["C3"], kanri[0][2]["C4"], kanri[0][2]["C5"] });
				Assert.Equal(new object[] { 1800000m, 72000m }, new[] { kanri[0][6]["C2"], kanri[0][6]["C3"] });
				// Totals: 300000 + 1800000 = 2100000 paid and 12000 + 72000 = 84000 tax. C5 is
				// 12500 + 72000 = 84500.
				Assert.Equal(new object[] { 2100000m, 84000m, 84500m }, new[] { kanri[1][0]["C2"], kanri[1][0]["C3"], kanri[1][0]["C5"] });
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void GhoteiTabsTakeNumbersAndKeepThem()
		{
			FormMain f = TestEnv.StartMain();
			FormMain g = null;
			try
			{
				Click(f, "GHOTEI_GOKEI");
				Table_GHOTEI_1 s = Assert.IsType<Table_GHOTEI_1>(f.SearchChildForm("GHOTEI_GOKEI"));
				TabControl tabs = s.Controls.OfType<TabControl>().Single();
				Assert.Equal(new[] { "追加", "訂正", "無効", "合計" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
				Input(s, "GHOTEI_T_1_1_7", "12");
				Input(s, "GHOTEI_T_1_1_8", "3456789");
				tabs.SelectedIndex = 3;
				Application.DoEvents();
				Input(s, "GHOTEI_T_4_5_9", "1000");
				// Entering a field that belongs to the open tab leaves the selected tab unchanged.
				Assert.Equal(3, tabs.SelectedIndex);
				// 人員に文字は入りません（災害減免等は入力、総額・調書提出分・提出枚数は計算されます）
				TestEnv.LastMessage = null;
				InputTab(s, "GHOTEI_T_1_1_7", "x");
				Assert.Equal("数値を入力してください。", TestEnv.LastMessage);
				// The refused letter leaves the stored count at the earlier "12".
				Assert.Equal("12", f.DataManager["GHOTEI_T_1_1_7"].S);

				g = SaveAndReopen(f, "ghotei.hotei");
				Assert.Equal(3456789, g.DataManager["GHOTEI_T_1_1_8"].I);
				Click(g, "GHOTEI_GOKEI");
				Table_GHOTEI_1 s2 = (Table_GHOTEI_1)g.SearchChildForm("GHOTEI_GOKEI");
				Assert.Equal("3456789", Shown(s2, "GHOTEI_T_1_1_8"));
				Assert.Equal("1000", Shown(s2, "GHOTEI_T_4_5_9"));
			}
			finally { f.Dispose(); if (g != null) g.Dispose(); }
		}
	}
}
