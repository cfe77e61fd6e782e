/*
 * UI-level xUnit tests for the year-end adjustment screens, all driven through a real FormMain.
 * Most tests start the main form, enter employees on the employee screen, open a child form with
 * MDIFormShow and type into cells through Type_. They then read the per-employee rows of
 * DataManager tables, which Linked finds by matching VIEWIDX to the employee's C1, and screen
 * totals through DataManager["..."].C. Some tests skip the UI: they write table columns directly
 * and call ForcedInvokeCalculate. Modal dialogs are answered by a handler registered with
 * TestEnv.OnNextDialog before the click that opens them. Each test disposes its form in finally.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hotei27;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Xunit;

namespace Hotei27.Tests
{
	/// <summary>年末調整の画面：個別入力（C1）、給与・賞与の明細（C2）、源泉徴収簿の月別明細（C3）</summary>
	[TestEnv.DialogCheck]
	public class NentyoTests
	{
		/// <summary>社員情報の画面で社員を 1 人入力します（社員No. と氏名）。</summary>
		private static DataRow EnterEmployee(FormMain f, string no, string name)
		{
			// DoEvents lets the newly shown form finish loading before it is looked up by its key.
			f.MDIFormShow("KSYAIN", "KIHON", "社員情報");
			Application.DoEvents();
			FormMDIBaseHotei s = (FormMDIBaseHotei)f.SearchChildForm("KSYAIN_KIHON");
			// When some employee already has a nonzero C11, button1 adds a fresh row, so the new
			// number and name don't overwrite that employee; otherwise the first empty row is
			// filled.
			if (f.DataManager.T.Tables["KSYAIN1"].Select("C11 <> 0").Length > 0)
			{
				((Button)s.Controls.Find("button1", true)[0]).PerformClick();	// 追加
				Application.DoEvents();
			}
			Type_(s, "KSYAIN_D_1_C11", no);
			Type_(s, "KSYAIN_D_1_C14", name);
			// An empty filter sorted on VIEWIDX lists every employee; Last takes the highest
			// VIEWIDX, which this helper treats as the row just entered.
			return f.DataManager.T.Tables["KSYAIN1"].Select("", "VIEWIDX").Last();
		}

		/// <summary>項目 fno に移って text を入力し、確定します。</summary>
		private static void Type_(FormMDIBase s, string fno, string text, int row = 0)
		{
			// The editor for the field in row `row` becomes ActiveControl, so the next line
			// reaches the live editor rather than the stored value.
			s.MoveFieldNo(fno, row);
			Control ed = s.ActiveControl;
			ed.Text = text;
			((IInputCompo)ed).LeaveCell();
			Application.DoEvents();
		}

		/// <summary>項目 fno からキー key（Tab、Shift+Tab）で移り、移った先の項目を返します。</summary>
		private static string Move(FormMDIBase s, string fno, Keys key)
		{
			s.MoveFieldNo(fno, 0);
			// EditorKeyDown is non-public, so reflection calls it with the active editor and a
			// KeyEventArgs to simulate the key without real keyboard input; if the method can't be
			// found, GetMethod returns null and Invoke throws.
			typeof(FormMDIBase).GetMethod("EditorKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(s, new object[] { s.ActiveControl, new KeyEventArgs(key) });
			// The field that has focus after the key is the result.
			return s.GetActiveFldNo();
		}

		/// <summary>
		/// Returns the row of `table` that belongs to the employee; for an employee whose C1 is 1
		/// the filter is "VIEWIDX = 1". Indexing with [0] throws when no row matches.
		/// </summary>
		private static DataRow Linked(FormMain f, string table, DataRow syain)
		{
			return f.DataManager.T.Tables[table].Select("VIEWIDX = " + syain["C1"])[0];
		}

		/// <summary>
		/// Starting the submission-type action with X_NENBUN set to 27 opens the individual-entry
		/// form itself, and that year fixes which tabs appear.
		/// </summary>
		[Fact]
		public void KobetuOpensFromTheTreeWithTheTabsOfTheSettingsAndTakesYearEndData()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow syain = EnterEmployee(f, "7", "年調太郎");
				f.DataManager["X_NENBUN"].I = 27;
				((Table_KSYAIN)f.SearchChildForm("KSYAIN_KIHON")).ToolBarExecuteTeisyutuKubun(null, EventArgs.Empty);
				Application.DoEvents();
				Table_KOBETU k = (Table_KOBETU)f.SearchChildForm("KOBETU_NENTYO");
				Assert.NotNull(k);
				// 保険料控除申告書を使う・27 年分・新規分・eLTAX を使う
				string[] keys = k.ultraTabControl1.Tabs.Select(t => t.Key).ToArray();
				Assert.Equal(new[] { "給料・手当等", "扶養控除等", "保険料控除申告書", "年末調整_25以降", "源泉徴収票_新規_eLTax" }, keys);
				string[] genhyo = k.ultraTabControl1.Tabs.Single(t => t.Key == "源泉徴収票_新規_eLTax").TabPage.Controls.OfType<RowList>().Single().MeisaiFixedCells.Select(c => c.Text).Where(c => c != "").ToArray();
				// Comparing the count with the distinct count proves no two visible headings of
				// the slip's fixed cells share a text.
				Assert.Equal(genhyo.Length, genhyo.Distinct().Count());	// 支払金額のうち未払金額（C1090）と源泉徴収税額（C1070）の見出しは別
				Assert.Equal("年調太郎", k.ToolBarDataSelect.comboBoxKobetu.Text);

				// 給料・手当等（源泉徴収簿）と扶養控除等（配偶者の所得）の 2 つのタブに入力
				Type_(k, "KOBETU_D_1_C141", "300000");
				// Field names of the form TABLE_D_n_Cxxx store into column Cxxx of table TABLEn:
				// KOBETU_D_2_C427 lands in KOBETU2.C427, as the asserts below check.
				Type_(k, "KOBETU_D_2_C427", "500000");
				Assert.Equal(300000m, Linked(f, "KOBETU1", syain)["C141"]);
				Assert.Equal(500000m, Linked(f, "KOBETU2", syain)["C427"]);
				// The monthly ledger total follows the typed amount as soon as the cell is left,
				// without an explicit recalculation.
				Assert.Equal(300000m, f.DataManager["TMESAI_T_1_1_1"].C);
				Assert.Equal("年調太郎", Linked(f, "KOBETU1", syain)["C14"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void KobetuKeepsTheCorrectionAndPreviousTabsForCorrections()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				EnterEmployee(f, "1", "訂正花子");
				f.DataManager["X_NENBUN"].I = 28;
				// The three settings are written before the form opens because the tab set is
				// fixed when it opens; compared with the first test, the deductions tab and the
				// slip tab change, and a previous-submission tab is added.
				f.DataManager["KKIHON_T_1_1_4"].I = 1;	// 保険料控除申告書を使わない
				f.DataManager["KKIHON_T_1_1_7"].I = 1;	// 訂正分
				f.DataManager["KKIHON_T_1_1_8"].I = 1;	// eLTAX を使わない
				f.MDIFormShow("KOBETU", "NENTYO", "個別入力");
				Application.DoEvents();
				Table_KOBETU k = (Table_KOBETU)f.SearchChildForm("KOBETU_NENTYO");
				Assert.Equal(new[] { "給料・手当等", "扶養控除等", "保険料控除等", "年末調整_25以降", "源泉徴収票_訂正", "前回提出分" },
					k.ultraTabControl1.Tabs.Select(t => t.Key).ToArray());
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void KobetuSearchButtonFindsTheEmployee()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				EnterEmployee(f, "1", "検索一郎");
				EnterEmployee(f, "2", "検索二郎");
				f.MDIFormShow("KOBETU", "NENTYO", "個別入力");
				Application.DoEvents();
				Table_KOBETU k = (Table_KOBETU)f.SearchChildForm("KOBETU_NENTYO");
				// The search opens an owned, non-modal form, so it is found through OwnedForms and
				// closed by the test itself.
				k.ToolBarDataSelect.buttonSerach_Click(null, EventArgs.Empty);
				Form d = k.OwnedForms.Single();
				d.Controls.OfType<TextBox>().Single().Text = "2";
				// Searching for "2" moves the employee selector to the second employee entered.
				d.Controls.OfType<Button>().Single(b => b.Text == "次へ検索(&Z)").PerformClick();
				Application.DoEvents();
				Assert.Equal("検索二郎", k.ToolBarDataSelect.comboBoxKobetu.Text);
				d.Close();
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void KmesaiCopiesTheLastMonthAndIntoTheWithholdingLedger()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow syain = EnterEmployee(f, "3", "明細次郎");
				f.MDIFormShow("KMESAI", "NENTYO", "給与・賞与の明細");
				Application.DoEvents();
				Table_KMESAI m = (Table_KMESAI)f.SearchChildForm("KMESAI_NENTYO");
				DataRow mesai = Linked(f, "KMESAI1", syain);
				Assert.Equal("明細次郎", mesai["C14"]);

				// １月：項目01 総支給金額と 02 非課税分、03 差引は計算されます
				Type_(m, "KMESAI_D_1_C1301", "265000");
				Type_(m, "KMESAI_D_1_C1302", "5000");
				Assert.Equal(260000m, mesai["C1303"]);
				Assert.Equal(260000m, f.DataManager["KMESAI_T_1_1_3"].C);
				// ２月に替えて、前月分をコピー（項目01 だけ）
				m.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex = 1;
				Application.DoEvents();
				Assert.Equal("KMESAI_D_1_C2", Move(m, "KMESAI_D_1_C1411", Keys.Tab | Keys.Shift));	// 給料の月の 項目10 は入力します
				Assert.True(m.toolBarDataSelect41.buttonZengetsuCopy.Enabled);
				// The handler is registered before the click because the copy dialog is modal;
				// checking only checkBox2 copies item 01, so C1402 stays 0 while C1401 takes
				// January's 265000.
				TestEnv.OnNextDialog(d => { ((FormCopyLastMonth1)d).checkBox2.Checked = true; d.DialogResult = DialogResult.OK; });
				m.toolBarDataSelect41.buttonZengetsuCopy.PerformClick();
				Assert.Equal(265000m, mesai["C1401"]);
				Assert.Equal(0m, mesai["C1402"]);
				Assert.Equal(265000m, f.DataManager["KMESAI_T_1_2_1"].C);
				// With no non-taxable amount in February, item 03 equals item 01: 270000.
				Type_(m, "KMESAI_D_1_C1401", "270000");
				Assert.Equal(270000m, mesai["C1403"]);

				// 源泉徴収簿へコピー（今の処理月の２月は選ばれた状態で開き、１月も選ぶ）
				TestEnv.OnNextDialog(d =>
				{
					FormCopyGensen g = (FormCopyGensen)d;
					Assert.True(g.checkBox3.Checked);
					g.checkBox2.Checked = true;
					d.DialogResult = DialogResult.OK;
				});
				m.toolBarDataSelect41.buttonGensenCopy.PerformClick();
				DataRow ledger = Linked(f, "KOBETU1", syain);
				// The ledger takes item 03, not item 01: January gives 260000 rather than 265000,
				// and February gives 270000.
				Assert.Equal(260000m, ledger["C141"]);
				Assert.Equal(270000m, ledger["C142"]);
				Assert.Equal(260000m, f.DataManager["TMESAI_T_1_1_1"].C);

				// 源泉徴収簿の月別明細で見る（２月）
				f.MDIFormShow("TMESAI", "NENTYO", "源泉徴収簿の月別明細");
				Application.DoEvents();
				Table_TMESAI t = (Table_TMESAI)f.SearchChildForm("TMESAI_NENTYO");
				t.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex = 1;
				Application.DoEvents();
				// In the second month the third cell of the monthly list is bound to C142 and
				// shows the copied 270000 as text.
				Assert.Equal("KOBETU_D_1_C142", t.RowList.meisai.Cells[2].FieldName);
				Assert.Equal("270000", t.RowList.meisai.GetData("KOBETU_D_1_C142", 0));
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void TmesaiCopiesTheLastMonthAndTotalsTheMonth()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow a = EnterEmployee(f, "1", "甲");
				DataRow b = EnterEmployee(f, "2", "乙");
				f.MDIFormShow("TMESAI", "NENTYO", "源泉徴収簿の月別明細");
				Application.DoEvents();
				Table_TMESAI t = (Table_TMESAI)f.SearchChildForm("TMESAI_NENTYO");
				// Copying from the previous month is disabled in the first month, since no earlier
				// month exists.
				Assert.False(t.toolBarDataSelect41.buttonZengetsuCopy.Enabled);	// １月には前月がない
				Type_(t, "KOBETU_D_1_C141", "200000", 0);
				// Row 1 is the second employee: 200000 + 150000 gives the January total of 350000.
				Type_(t, "KOBETU_D_1_C141", "150000", 1);
				Type_(t, "KOBETU_D_1_C161", "30000", 0);
				Assert.Equal(350000m, f.DataManager["TMESAI_T_1_1_1"].C);

				t.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex = 1;
				Application.DoEvents();
				TestEnv.OnNextDialog(d => { ((FormCopyLastMonth2)d).checkBox2.Checked = true; d.DialogResult = DialogResult.OK; });
				// Only the column ticked in the dialog is copied, so C142 takes each employee's
				// January pay while C162 stays 0 even though C161 held 30000.
				t.toolBarDataSelect41.buttonZengetsuCopy.PerformClick();
				Assert.Equal(200000m, Linked(f, "KOBETU1", a)["C142"]);
				Assert.Equal(150000m, Linked(f, "KOBETU1", b)["C142"]);
				Assert.Equal(0m, Linked(f, "KOBETU1", a)["C162"]);	// 選ばなかった列はコピーしない
				Assert.Equal(350000m, f.DataManager["TMESAI_T_1_2_1"].C);

				// 給料の月は 税率 に Tab で進み、賞与では入力しない 税率 を飛ばします
				Assert.Equal("KOBETU_D_1_C2", Move(t, "KOBETU_D_1_C212", Keys.Tab));
				// Index 13 selects a bonus period, where Tab from C224 skips the rate cell and
				// lands on C245, and Shift+Tab returns the same way.
				t.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex = 13;
				Application.DoEvents();
				Assert.Equal("KOBETU_D_1_C245", Move(t, "KOBETU_D_1_C224", Keys.Tab));
				Assert.Equal("KOBETU_D_1_C224", Move(t, "KOBETU_D_1_C245", Keys.Tab | Keys.Shift));
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void LettersInAnAmountAreRefusedWithAMessage()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow syain = EnterEmployee(f, "5", "入力三郎");
				f.MDIFormShow("KMESAI", "NENTYO", "給与・賞与の明細");
				Application.DoEvents();
				Table_KMESAI m = (Table_KMESAI)f.SearchChildForm("KMESAI_NENTYO");
				Type_(m, "KMESAI_D_1_C1301", "1000");
				// Clearing LastMessage first proves that the refusal itself produced the message.
				TestEnv.LastMessage = null;
				m.MoveFieldNo("KMESAI_D_1_C1301", 0);
				// The text is set without LeaveCell, so ValidateChildren is what rejects it, and
				// the stored 1000 stays unchanged.
				m.ActiveControl.Text = "abc";
				Assert.False(m.ValidateChildren());
				Assert.NotNull(TestEnv.LastMessage);
				Assert.Equal(1000m, Linked(f, "KMESAI1", syain)["C1301"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void EnteredYearEndDataSurvivesSaveAndReopen()
		{
			string path = TestEnv.TempFile("nentyo.hotei");
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow syain = EnterEmployee(f, "9", "保存四郎");
				f.MDIFormShow("KMESAI", "NENTYO", "給与・賞与の明細");
				Application.DoEvents();
				Type_((FormMDIBase)f.SearchChildForm("KMESAI_NENTYO"), "KMESAI_D_1_C1301", "123456");
				// FilePath is set before the save tool is clicked so the data goes to the
				// temporary file; Modified turning false shows the save completed.
				f.DataManager.FilePath = path;
				f.Toolbars.PerformToolClick(f.Toolbars.Tools["保存"]);
				Assert.False(f.DataManager.Modified);
			}
			finally { f.Dispose(); }
			// A second FormMain loads the file through OpenAtStart; the displayed cell and the
			// recomputed total both show the saved 123456.
			FormMain g = new FormMain { OpenAtStart = path };
			g.Show();
			Application.DoEvents();
			try
			{
				g.MDIFormShow("KMESAI", "NENTYO", "給与・賞与の明細");
				Application.DoEvents();
				Table_KMESAI m = (Table_KMESAI)g.SearchChildForm("KMESAI_NENTYO");
				Assert.Equal("123456", m.RowList.meisai.GetData("KMESAI_D_1_C1301", 0));
				Assert.Equal(123456m, g.DataManager["KMESAI_T_1_1_3"].C);
			}
			finally { g.Dispose(); }
		}

		[Fact]
		public void SpouseAgeComesFromTheBirthDateAndTheIncomeLimitClosesTheDeduction()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow syain = EnterEmployee(f, "8", "配偶者あり");
				f.DataManager["X_NENBUN"].I = 27;
				f.MDIFormShow("KOBETU", "NENTYO", "個別入力");
				Application.DoEvents();
				Table_KOBETU k = (Table_KOBETU)f.SearchChildForm("KOBETU_NENTYO");
				// 本人の生年月日(元号)も、家族と同じ選択肢から選びます
				k.MoveFieldNo("KOBETU_D_2_C402", 0);
				// The birth-era cell is a ComboBox offering the same four era choices as the
				// family rows.
				Assert.Equal(new object[] { "明治", "大正", "昭和", "平成" }, ((ComboBox)k.ActiveControl).Items.Cast<object>().ToArray());
				Type_(k, "KOBETU_D_2_C423", "昭和");
				Type_(k, "KOBETU_D_2_C424", "50");
				Type_(k, "KOBETU_D_2_C425", "4");
				Type_(k, "KOBETU_D_2_C426", "1");
				DataRow kobetu2 = Linked(f, "KOBETU2", syain);
				// A spouse born in 昭和50 (1975) has age 40 in year 27 (2015), and with no income
				// the cohabitation and category cells fill with defaults.
				Assert.Equal(40, kobetu2["C420"]);
				Assert.Equal("同居", kobetu2["C428"]);
				Assert.Equal("一般", kobetu2["C429"]);

				// 所得の見積額が 38 万円を超えると、同居と区分は空になり入力できない
				Type_(k, "KOBETU_D_2_C427", "400000");
				Assert.Equal("", kobetu2["C428"]);
				Assert.Equal("", kobetu2["C429"]);
				// Above the 380000 income limit both cells are emptied and A_C428 becomes 1, the
				// flag the tests elsewhere use for a cell that can't be entered.
				Assert.Equal((byte)1, kobetu2["A_C428"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void KmesaiComputesTheItemsThatAreNotEntered()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow r = f.DataManager.T.Tables["KMESAI1"].NewRow();
				// VIEWIDX and C1 are both 1 so the row is linked to an employee without going
				// through the UI; ForcedInvokeCalculate then computes the derived items.
				r["VIEWIDX"] = 1; r["C1"] = 1;
				// 1 月分（C13nn）: 総支給 300,000、非課税 10,000、健康保険 15,000、雇用保険 1,000、所得税 5,000、住民税 8,000
				r["C1301"] = 300000m; r["C1302"] = 10000m; r["C1304"] = 15000m; r["C1306"] = 1000m; r["C1311"] = 5000m; r["C1312"] = 8000m;
				f.DataManager.T.Tables["KMESAI1"].Rows.Add(r);
				f.DataManager.ForcedInvokeCalculate("KMESAI");
				// Traced from the inputs: 03 = 300000 − 10000 = 290000; 08 = 15000 + 1000 = 16000;
				// 09 = 290000 − 16000 = 274000; 14 = 16000 + 5000 + 8000 = 29000; 15 = 300000 −
				// 29000 = 271000.
				Assert.Equal(new[] { 290000m, 16000m, 274000m, 29000m, 271000m },
					new[] { "C1303", "C1308", "C1309", "C1314", "C1315" }.Select(c => (decimal)r[c]).ToArray());
				Assert.Equal(271000m, f.DataManager["KMESAI_T_1_1_15"].C);
			}
			finally { f.Dispose(); }
		}

		/// <summary>個別入力で社員 index_ を選び、１月～４月と賞与１回目に 総支給金額・社会保険料等・算出税額 を入力します。</summary>
		private static void EnterLedger(Table_KOBETU k, int index_, decimal sikyu, decimal syaho, decimal zei, decimal syoyo, decimal syoyoSyaho, decimal syoyoZei)
		{
			// index_ is the employee's position in the selector, which follows the order of entry.
			k.ToolBarDataSelect.comboBoxKobetu.SelectedIndex = index_;
			Application.DoEvents();
			// Months one to four use consecutive columns: pay C141–C144, social insurance
			// C161–C164, tax C231–C234; the first bonus uses C155, C175 and C245.
			for (int n = 0; n < 4; n++)
			{
				Type_(k, "KOBETU_D_1_C" + (141 + n), sikyu.ToString());
				Type_(k, "KOBETU_D_1_C" + (161 + n), syaho.ToString());
				Type_(k, "KOBETU_D_1_C" + (231 + n), zei.ToString());
			}
			Type_(k, "KOBETU_D_1_C155", syoyo.ToString());
			Type_(k, "KOBETU_D_1_C175", syoyoSyaho.ToString());
			Type_(k, "KOBETU_D_1_C245", syoyoZei.ToString());
		}

		/// <summary>年末調整の結果：給与総額、徴収税額、給与所得控除後、生命保険料の控除額、所得控除額の合計額、課税給与所得、算出所得税額、年調年税額、過不足</summary>
		private static decimal[] Nentyo(FormMain f, DataRow syain)
		{
			DataRow k5 = Linked(f, "KOBETU5", syain);
			// The columns are read in the order the summary lists, so each test compares the nine
			// results positionally.
			return new[] { "C1005", "C1006", "C1007", "C1009", "C1017", "C1018", "C1044", "C1023", "C1024" }.Select(c => (decimal)k5[c]).ToArray();
		}

		[Fact]
		public void KobetuComputesTheYearEndAdjustmentFromTheLedgerAndTheDeclarations()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow a = EnterEmployee(f, "1", "配偶者有");
				DataRow b = EnterEmployee(f, "2", "扶養有");
				f.DataManager["X_NENBUN"].I = 27;
				f.MDIFormShow("KOBETU", "NENTYO", "個別入力");
				Application.DoEvents();
				Table_KOBETU k = (Table_KOBETU)f.SearchChildForm("KOBETU_NENTYO");
				// 配偶者有：給料 350,000 × 4（社保 50,000、税 8,000）、賞与 700,000（社保 100,000、税 40,000）、配偶者（所得 0）
				EnterLedger(k, 0, 350000, 50000, 8000, 700000, 100000, 40000);
				// Entering a spouse name with no income is what adds the 380000 spouse deduction
				// to the total.
				Type_(k, "KOBETU_D_2_C421", "配偶者花子");
				// 給与所得控除後 2,100,000 × 70% - 180,000 = 1,290,000、控除 300,000 + 380,000 + 380,000、
				// 課税 230,000 × 5% = 11,500、× 102.1% = 11,741 → 11,700、徴収 72,000 との差 -60,300
				Assert.Equal(new[] { 2100000m, 72000m, 1290000m, 0m, 1060000m, 230000m, 11500m, 11700m, -60300m }, Nentyo(f, a));
				// The computed tax appears on whichever of the two lists carries C1023, and it is
				// shown as plain text.
				Assert.Equal("11700", k.Controls.Find("rowList8", true).Cast<RowList>().Concat(k.Controls.Find("rowList6", true).Cast<RowList>())
					.First(r => r.meisai.Cells.Any(c => c.FieldName == "KOBETU_D_5_C1023")).meisai.GetData("KOBETU_D_5_C1023", 0));

				// 扶養有：給料 400,000 × 4（社保 60,000、税 9,000）、賞与 830,000（社保 120,000、税 45,000）、
				// 特定扶養親族（平成8年生まれ、19 歳）、一般の生命保険料（新）60,000 と介護医療保険料 30,000
				EnterLedger(k, 1, 400000, 60000, 9000, 830000, 120000, 45000);
				Type_(k, "KOBETU_D_2_C441", "扶養一郎");
				Type_(k, "KOBETU_D_2_C443", "平成");
				Type_(k, "KOBETU_D_2_C444", "8");
				Type_(k, "KOBETU_D_2_C445", "5");
				Type_(k, "KOBETU_D_2_C446", "1");
				Type_(k, "KOBETU_D_4_C801", "60000");
				Type_(k, "KOBETU_D_4_C803", "30000");
				// 2,430,000 は 4,000 円未満を切り捨てて 2,428,000 × 70% - 180,000 = 1,519,600、
				// 控除 社保 360,000 + 生命 35,000 + 25,000 + 特定扶養 630,000 + 基礎 380,000 = 1,430,000、
				// 課税 89,600 → 89,000 × 5% = 4,450、× 102.1% = 4,543 → 4,500、徴収 81,000 との差 -76,500
				Assert.Equal(new[] { 2430000m, 81000m, 1519600m, 60000m, 1430000m, 89000m, 4450m, 4500m, -76500m }, Nentyo(f, b));
				// 扶養控除の額（扶養控除等申告書の欄）は特定扶養親族の 630,000
				Assert.Equal(630000m, Linked(f, "KOBETU2", b)["C636"]);

				// 控除後の金額（総支給金額 - 社会保険料等）と源泉徴収簿の月別明細の合計
				Assert.Equal(300000m, Linked(f, "KOBETU1", a)["C191"]);
				// The bonus row after deductions is 830000 − 120000 = 710000, and the January
				// ledger total is (350000 − 50000) + (400000 − 60000) = 640000.
				Assert.Equal(710000m, Linked(f, "KOBETU1", b)["C205"]);
				Assert.Equal(640000m, f.DataManager["TMESAI_T_1_1_3"].C);

				// 源泉徴収票（連動する）：支払金額、給与所得控除後の金額、所得控除の額の合計額、源泉徴収税額
				DataRow k6 = Linked(f, "KOBETU6", b);
				// With the slip linked, its pay, income after the employment deduction, deduction
				// total and tax equal the adjustment results for the same employee.
				Assert.Equal(new[] { 2430000m, 1519600m, 1430000m, 4500m }, new[] { "C1066", "C1068", "C1067", "C1070" }.Select(c => (decimal)k6[c]).ToArray());
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void KobetuCountsTheDeclaredSocialInsuranceRowsAsSocialInsuranceAndC1455C1456AsEarthquakeInsurance()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow a = EnterEmployee(f, "1", "申告有");
				f.DataManager["X_NENBUN"].I = 27;
				f.MDIFormShow("KOBETU", "NENTYO", "個別入力");
				Application.DoEvents();
				Table_KOBETU k = (Table_KOBETU)f.SearchChildForm("KOBETU_NENTYO");
				// Four months of 250000 make 1000000 in pay, and 37500 × 4 gives 150000 of social
				// insurance from the ledger.
				EnterLedger(k, 0, 250000, 37500, 4000, 0, 0, 0);
				// 保険料控除申告書：社会保険料(2) 60,000（控除の対象）、社会保険料(3) 20,000（対象外）、地震保険料 30,000、旧長期損害保険料 20,000
				Type_(k, "KOBETU_D_4_C915", "60000");
				// Setting C916 to 1 marks the 60000 as deductible, while the 20000 in C925 is left
				// out of the total.
				Type_(k, "KOBETU_D_4_C916", "1");
				Type_(k, "KOBETU_D_4_C925", "20000");
				Type_(k, "KOBETU_D_4_C1455", "30000");
				Type_(k, "KOBETU_D_4_C1456", "20000");
				// 所得控除額の合計額：社保 150,000 + 60,000、地震 30,000 + 旧長期 15,000、基礎 380,000
				Assert.Equal(635000m, (decimal)Linked(f, "KOBETU5", a)["C1017"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void PrintedFormsShowTheYearEndDeductionsAndTheLifeInsurance()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				EnterEmployee(f, "1", "生命保険有");
				f.DataManager["X_NENBUN"].I = 27;
				f.MDIFormShow("KOBETU", "NENTYO", "個別入力");
				Application.DoEvents();
				Table_KOBETU k = (Table_KOBETU)f.SearchChildForm("KOBETU_NENTYO");
				// Four months of 300000 make 1200000 in pay, with 45000 × 4 = 180000 of social
				// insurance, leaving 1020000 after deductions.
				EnterLedger(k, 0, 300000, 45000, 5000, 0, 0, 0);
				Type_(k, "KOBETU_D_4_C801", "100000");
				// 源泉徴収簿の生命保険料の控除額と給料・手当等 計 の社会保険料等・控除後の金額（4 か月分）、
				// 源泉徴収票の給与所得控除後の金額（1,200,000 - 650,000）・社会保険料等の金額・生命保険料の控除額、保険料控除申告書の一般の生命保険料（新）
				var kgenbo = ReportTests.Draw(f.DataManager, "KGENBO_2", -1, new[] { true });
				// A new-style general life premium of 100000 yields a 40000 deduction, printed
				// both on the ledger and on the slip.
				Assert.Contains("40,000", ReportTests.Printed(kgenbo, "PRINT_KINGAKU4"));
				Assert.Contains("180,000", ReportTests.Printed(kgenbo, "KOBETU_D_4_C174"));
				Assert.Contains("1,020,000", ReportTests.Printed(kgenbo, "KOBETU_D_4_C204"));
				var genhyo = ReportTests.Draw(f.DataManager, "GENHYO_1", -1, new[] { true });
				Assert.Contains("550,000", ReportTests.Printed(genhyo, "KOBETU_D_2_C1068"));
				Assert.Contains("180,000", ReportTests.Printed(genhyo, "KOBETU_D_2_C1086"));
				Assert.Contains("40,000", ReportTests.Printed(genhyo, "KOBETU_D_2_C1087"));
				Assert.Contains("100,000", ReportTests.Printed(ReportTests.Draw(f.DataManager, "SHOKEN", -1, new[] { true }), "KOBETU_D_2_C801"));
			}
			finally { f.Dispose(); }
		}

		/// <summary>社員を 1 人作り、源泉徴収簿の１月に総支給金額と算出税額を入れて計算します。</summary>
		private static DataRow Ledger(FormMain f, decimal sikyu, decimal zei)
		{
			DataRow syain = EnterEmployee(f, "1", "年調");
			DataRow k1 = Linked(f, "KOBETU1", syain);
			// The values go straight into the first month of KOBETU1 for the employee numbered 1,
			// and the recalculation follows without opening a form.
			k1["C141"] = sikyu;
			k1["C231"] = zei;
			f.DataManager.ForcedInvokeCalculate("KOBETU");
			return syain;
		}

		[Fact]
		public void OnlyKouranUpToTwentyMillionIsAdjusted()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow syain = Ledger(f, 3000000, 60000);
				// With 3000000 in pay, income after the employment deduction is 1920000.
				Assert.Equal(1920000m, Linked(f, "KOBETU5", syain)["C1007"]);
				// 乙欄は年末調整をせず、給与総額と徴収税額だけ。源泉徴収票の源泉徴収税額は徴収税額
				Linked(f, "KOBETU2", syain)["C401"] = (byte)2;
				f.DataManager.ForcedInvokeCalculate("KOBETU");
				Assert.Equal(new[] { 3000000m, 60000m, 0m, 0m, 0m, 0m, 0m, 0m, 0m }, Nentyo(f, syain));
				Assert.Equal(60000m, Linked(f, "KOBETU6", syain)["C1070"]);
				// 甲欄でも 2,000 万円を超えればしない
				Linked(f, "KOBETU2", syain)["C401"] = (byte)0;
				// 20000001 is one yen above twenty million, so the adjustment is skipped even with
				// C401 back at 0.
				Linked(f, "KOBETU1", syain)["C141"] = 20000001m;
				f.DataManager.ForcedInvokeCalculate("KOBETU");
				Assert.Equal(0m, Linked(f, "KOBETU5", syain)["C1023"]);
				Assert.Equal(0m, Linked(f, "KOBETU5", syain)["C1007"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void WithholdingSlipKeepsTypedAmountsWhenNotLinked()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow syain = Ledger(f, 3000000, 60000);
				f.MDIFormShow("KOBETU", "NENTYO", "個別入力");
				Application.DoEvents();
				Table_KOBETU k = (Table_KOBETU)f.SearchChildForm("KOBETU_NENTYO");
				DataRow k6 = Linked(f, "KOBETU6", syain);
				// While the slip is linked, A_C1070 is 1 and the tax cell can't be entered.
				Assert.Equal((byte)1, k6["A_C1070"]);	// 連動するときは入力できない
				k.MoveFieldNo("KOBETU_D_6_C1053", 0);
				// Focus may fall on the group or on one of its radio buttons, so both cases
				// resolve to the group.
				laRadioGroup g = (k.ActiveControl as laRadioGroup) ?? (laRadioGroup)k.ActiveControl.Parent;
				((RadioButton)g.RadioButton[1]).Checked = true;	// 連動しない
				Application.DoEvents();
				Type_(k, "KOBETU_D_6_C1070", "12345");
				// 控除対象配偶者の有無等の 従有 は印の欄：○ か空だけ
				k.MoveFieldNo("KOBETU_D_6_C1073", 0);
				// Setting an invalid mark and then moving to another field triggers the message,
				// and focus returns with the text selected.
				k.ActiveControl.Text = "x";
				k.MoveFieldNo("KOBETU_D_6_C1070", 0);
				Assert.Equal("○ を選ぶか、空にしてください。", TestEnv.LastMessage);
				// 印の欄に戻り、文字が選ばれているので、そのまま消せます
				Assert.Equal("x", ((ComboBox)k.ActiveControl).SelectedText);
				Type_(k, "KOBETU_D_6_C1073", "○");
				Linked(f, "KOBETU1", syain)["C141"] = 3500000m;
				f.DataManager.ForcedInvokeCalculate("KOBETU");
				// After pay changes to 3500000 the adjustment follows it, while the unlinked slip
				// keeps 3000000, the typed 12345 and the mark.
				Assert.Equal(3500000m, Linked(f, "KOBETU5", syain)["C1005"]);
				Assert.Equal(new object[] { 3000000m, 12345m, "○" }, new[] { "C1066", "C1070", "C1073" }.Select(c => k6[c]).ToArray());
			}
			finally { f.Dispose(); }
		}

		/// <summary>家族情報の 1 人（0 は配偶者、n は扶養 n）の氏名、マイナンバーの ID、所得の見積額と区分を入れます。</summary>
		private static void Family(DataRow k2, int n, string name, decimal shotoku, string kubun)
		{
			// Each family member takes a block of 20 columns: n = 0 gives C421, C422, C427, C429,
			// and n = 2 gives C461, C462, C467, C469.
			int b = 420 + 20 * n;
			k2["C" + (b + 1)] = name;
			k2["C" + (b + 2)] = "id-" + name;
			k2["C" + (b + 7)] = shotoku;
			k2["C" + (b + 9)] = kubun;
		}

		[Fact]
		public void YearEndFillsTheFamilyAndBirthBoxesOfTheWithholdingSlip()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow syain = Ledger(f, 3600000, 0);
				DataRow k2 = Linked(f, "KOBETU2", syain);
				k2["C402"] = "昭和";
				k2["C403"] = 45;
				k2["C404"] = 7;
				k2["C405"] = 7;
				Family(k2, 0, "HANAKO", 0, "一般");
				Family(k2, 1, "ICHIRO", 0, "一般");
				Family(k2, 2, "JIRO", 0, "特定");
				Family(k2, 3, "SABURO", 0, "年少");
				// 所得の見積額が 38 万円を超える扶養親族は数えない
				Family(k2, 4, "SOBO", 500000, "老人");
				f.DataManager.ForcedInvokeCalculate("KOBETU");
				Assert.Equal(380000m, k2["C434"]);
				DataRow k6 = Linked(f, "KOBETU6", syain);
				// The era becomes its first character, and the counts reflect only the members
				// within the limit, so the excluded member adds nothing.
				Assert.Equal(new object[] { "○", "", "", 1, 0, 1, 1, "昭", 45, 7, 7 },
					new[] { "C1071", "C1072", "C1075", "C1077", "C1079", "C1080", "C1081", "C1113", "C1114", "C1115", "C1116" }.Select(c => k6[c]).ToArray());
				// 控除対象配偶者、控除対象扶養親族 1・2、16歳未満の扶養親族 1 の氏名と ID
				Assert.Equal(new object[] { "HANAKO", "id-HANAKO", "ICHIRO", "JIRO", "", "SABURO", "id-SABURO" },
					new[] { "C1193", "C1194", "C1197", "C1201", "C1205", "C1213", "C1214" }.Select(c => k6[c]).ToArray());
				// 連動するときは入力できません
				Assert.Equal((byte)1, k6["A_C1071"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void WidowAndWorkingStudentFlagsFollowTheIncome()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// 1300000 in pay gives a total income of 650000, low enough for both the widow
				// upgrade and the working-student deduction.
				DataRow syain = Ledger(f, 1300000, 0);
				DataRow k2 = Linked(f, "KOBETU2", syain);
				k2["C411"] = "寡婦";
				k2["C412"] = "勤労学生";
				k2["C441"] = "子";
				k2["C449"] = "一般";
				f.DataManager.ForcedInvokeCalculate("KOBETU");
				// 合計所得 650,000：子のある寡婦は特別の寡婦、勤労学生控除を受ける
				Assert.Equal("特別の寡婦", k2["C411"]);
				Assert.Equal((byte)1, k2["C413"]);
				// 基礎 380,000 + 一般の扶養 380,000 + 特別の寡婦 350,000 + 勤労学生 270,000
				Assert.Equal(1380000m, Linked(f, "KOBETU5", syain)["C1017"]);
				// 所得が増えると勤労学生ではなくなり、子がいなくなると寡婦に戻る（呼び出し側は true で再計算）
				Linked(f, "KOBETU1", syain)["C141"] = 1304000m;
				k2["C441"] = "";
				f.DataManager.ForcedInvokeCalculate("KOBETU");
				Assert.Equal("寡婦", k2["C411"]);
				Assert.Equal((byte)0, k2["C413"]);
				Assert.False(Table_KOBETU.InputKafuCheckExecute(new[] { k2 }, f.DataManager.T.Tables["KOBETU5"].Select(), f.DataManager, true));
			}
			finally { f.Dispose(); }
		}

		/// <summary>
		/// Checks the static formulas at table edges. For example, 1000000 minus the 650000 minimum
		/// gives 350000; 6600000 × 90% − 1200000 gives 4740000; for tax, 1950000 × 5% = 97500,
		/// 3300000 × 10% − 97500 = 232500 and 9000000 × 23% − 636000 = 1434000.
		/// </summary>
		[Fact]
		public void TaxTablesOf2015()
		{
			// 給与所得控除後：65 万円控除、1,619,000 円台の表、4,000 円未満切捨て（60%）、660 万円以上、1,500 万円超
			Assert.Equal(new[] { 0m, 350000m, 969000m, 974000m, 976800m, 4740000m, 14550000m },
				new[] { 650999m, 1000000m, 1619999m, 1627999m, 1631999m, 6600000m, 17000000m }.Select(CalculateMain.KyuyoShotoku).ToArray());
			// 配偶者特別控除（配偶者の合計所得）
			Assert.Equal(new[] { 0m, 380000m, 360000m, 60000m, 30000m, 0m },
				new[] { 380000m, 399999m, 449999m, 700000m, 759999m, 760000m }.Select(CalculateMain.HaigusyaTokubetu).ToArray());
			// 速算表
			Assert.Equal(new[] { 97500m, 232500m, 1434000m }, new[] { 1950000m, 3300000m, 9000000m }.Select(CalculateMain.Zeigaku).ToArray());
		}

		[Fact]
		public void TeisyutuKubunListsTheEmployeesWithTheirPay()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow syain = Ledger(f, 2000000, 0);
				f.MDIFormShow("KOBETU", "NENTYO", "個別入力");
				Application.DoEvents();
				Table_KOBETU k = (Table_KOBETU)f.SearchChildForm("KOBETU_NENTYO");
				TestEnv.OnNextDialog(d =>
				{
					DataGridView g = d.Controls.OfType<DataGridView>().Single();
					// Each grid row shows the employee number, the name, the pay with separators,
					// and a checkbox that starts ticked.
					Assert.Equal(new object[] { "1", "年調", "2,000,000", true }, g.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
					g.Rows[0].Cells[3].Value = false;
					d.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
				});
				k.ToolBarExecuteTeisyutuKubun(null, EventArgs.Empty);
				// Unticking the row and pressing OK stores 1 in the employee's C1062.
				Assert.Equal((byte)1, Linked(f, "KOBETU6", syain)["C1062"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void KmesaiHeaderAndTotalScrollWithTheBody()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				EnterEmployee(f, "1", "横");
				f.MDIFormShow("KMESAI", "NENTYO", "給与・賞与の明細");
				Application.DoEvents();
				Table_KMESAI m = (Table_KMESAI)f.SearchChildForm("KMESAI_NENTYO");
				// Scrolling the body 300 pixels right moves its first control to a negative Left,
				// and the header and footer rows must share the same offset.
				m.RowList.scrollArea.AutoScrollPosition = new System.Drawing.Point(300, 0);
				Application.DoEvents();
				int x = m.RowList.meisai.Controls[0].Left;
				Assert.True(x < 0);
				Assert.Equal(x, m.RowList.header.Controls.OfType<Rows>().Single().Left);
				Assert.Equal(x, m.RowList.footer.Controls.OfType<Rows>().Single().Left);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void HousingLoanDeductionRowIsReachedAndTakesInput()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataRow syain = EnterEmployee(f, "1", "住宅");
				f.MDIFormShow("KOBETU", "NENTYO", "個別入力");
				Application.DoEvents();
				Table_KOBETU k = (Table_KOBETU)f.SearchChildForm("KOBETU_NENTYO");
				RowList rl = (RowList)k.Controls.Find("rowList4", true).Single();
				TabPage page = (TabPage)rl.Parent;
				// Both tab levels are switched to the page holding rowList4, because the list only
				// lays out on a visible page.
				k.ultraTabControl1.SelectedTab = k.ultraTabControl1.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().First(t => t.TabPage.Contains(page));
				((TabControl)page.Parent).SelectedTab = page;
				// The oversized position scrolls to the end; the last row must then end inside the
				// page's client area and still accept input.
				rl.meisai.AutoScrollPosition = new System.Drawing.Point(0, 10000);
				Application.DoEvents();
				// 明細を最後までスクロールすると、最後の行（住宅借入金等特別控除額）はタブのページの中に見えます
				Control rows = rl.meisai.Controls.OfType<Rows>().Single();
				Assert.True(page.RectangleToClient(rows.RectangleToScreen(rows.ClientRectangle)).Bottom <= page.ClientSize.Height);
				Type_(k, "KOBETU_D_2_C637", "120000");
				Assert.Equal(120000m, Linked(f, "KOBETU2", syain)["C637"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void EveryCellOfTheFamilyListIsToldByItsCaption()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.MDIFormShow("KOBETU", "NENTYO", "個別入力");
				Application.DoEvents();
				Row meisai = ((RowList)((Form)f.SearchChildForm("KOBETU_NENTYO")).Controls.Find("rowList3", true).Single()).meisai;
				// セルの見出し：同じ行で左にある見出し（配偶者・扶養n、項目名）と、同じ列の上にある項目名
				var captions = meisai.Cells.Where(c => c.Size.Width > 0).Select(c => string.Join(" ", meisai.FixedCells.Where(x => x.Size.Width > 0 &&
					(x.Bounds.Top <= c.Bounds.Top && c.Bounds.Top < x.Bounds.Bottom && x.Bounds.Right <= c.Bounds.Left
					|| x.Bounds.Left == c.Bounds.Left && x.Bounds.Width == c.Bounds.Width && x.Bounds.Top < c.Bounds.Top)).OrderBy(x => x.Bounds.Left).Select(x => x.Text))).ToList();
				// The 113 names must all be non-empty and distinct, so every visible cell is told
				// apart from the others.
				Assert.Equal(113, captions.Count);
				Assert.DoesNotContain("", captions);
				Assert.Equal(captions.Count, captions.Distinct().Count());
				Assert.Contains("扶養10 所得の見積額", captions);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void EveryCellOfTheWithholdingSlipListsIsToldByItsCaptions()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.MDIFormShow("KOBETU", "NENTYO", "個別入力");
				Application.DoEvents();
				Form k = (Form)f.SearchChildForm("KOBETU_NENTYO");
				// The expected slip columns are 1071–1084, 1088–1089, 1095–1107, 1113–1116, and
				// for i from 0 to 8 the columns 1192 + 4i, 1193 + 4i and 1195 + 4i; i = 0 gives
				// 1192, 1193 and 1195.
				int[] k6 = Enumerable.Range(1071, 14).Concat(new[] { 1088, 1089 }).Concat(Enumerable.Range(1095, 13)).Concat(Enumerable.Range(1113, 4))
					.Concat(Enumerable.Range(0, 9).SelectMany(i => new[] { 1192 + 4 * i, 1193 + 4 * i, 1195 + 4 * i })).ToArray();
				int[] k7 = Enumerable.Range(1211, 14).Concat(new[] { 1228, 1229 }).Concat(Enumerable.Range(1235, 13)).Concat(Enumerable.Range(1252, 4)).ToArray();
				foreach (string list in new[] { "rowList9", "rowList4_2", "rowList4_3", "rowList4_4", "rowList10", "rowList11", "rowList5_1", "rowList5_2" })
				{
					Row meisai = ((RowList)k.Controls.Find(list, true).Single()).meisai;
					var cells = meisai.Cells.Where(c => c.Size.Width > 0).ToList();
					var captions = meisai.FixedCells.Where(x => x.Size.Width > 0).ToList();
					var boxes = captions.Select(x => x.Bounds).Concat(cells.Select(c => c.Bounds)).ToList();
					// Every pair of visible boxes, captions and cells together, is tested once for
					// overlap, and none may intersect.
					Assert.Empty(from i in Enumerable.Range(0, boxes.Count) from j in Enumerable.Range(0, i) where boxes[i].IntersectsWith(boxes[j]) select boxes[i]);
					bool k6List = !list.StartsWith("rowList5_");
					string table = k6List ? "KOBETU_D_6_C" : "KOBETU_D_7_C";
					// Except being empty means every expected field appears on the list; other
					// fields are allowed too.
					Assert.Empty((k6List ? k6 : k7).Select(c => table + c).Except(cells.Select(c => c.FieldName)));
					Assert.DoesNotContain(cells, c => Enumerable.Range(0, 9).Any(i => c.FieldName == "KOBETU_D_6_C" + (1194 + 4 * i)));	// 個人番号は表示しない
					// セルの名前：同じ行で左にある見出しと、列の上に積み重なった項目名（項目名の下の同じ幅のセルの列は越え、行の見出しで止まる）
					var names = cells.Select(c =>
					{
						// The name starts with the row captions on the left; captions found above
						// are inserted at `at`, after them.
						var parts = captions.Where(x => x.Bounds.Top <= c.Bounds.Top && c.Bounds.Top < x.Bounds.Bottom && x.Bounds.Right <= c.Bounds.Left).OrderBy(x => x.Bounds.Left).Select(x => x.Text).ToList();
						int at = parts.Count;
						for (Rectangle r = c.Bounds; ; )
						{
							// A caption counts as a column heading only when it spans the current
							// box and no cell sits to its right in its own band, so row headings
							// are not taken as column headings.
							FixedCell x = captions.FirstOrDefault(h => h.Bounds.Bottom == r.Top && h.Bounds.Left <= r.Left && r.Right <= h.Bounds.Right
								&& !cells.Any(o => o.Bounds.Top < h.Bounds.Bottom && h.Bounds.Top < o.Bounds.Bottom && o.Bounds.Left >= h.Bounds.Right));
							Cell same = cells.FirstOrDefault(o => o.Bounds.Bottom == r.Top && o.Bounds.Left == r.Left && o.Bounds.Width == r.Width);
							// Each higher caption is inserted at the same position, so the topmost
							// ends up first: a cell under "特別" under "本人が障害者" becomes "本人が障害者 特別".
							if (x != null) parts.Insert(at, x.Text);
							else if (same == null || parts.Count > at) break;
							// The search box becomes a zero-height rectangle at the top of the box
							// just found, so the next step looks one level higher.
							r = new Rectangle(r.Left, (x != null ? x.Bounds : same.Bounds).Top, r.Width, 0);
						}
						return string.Join(" ", parts);
					}).ToList();
					Assert.DoesNotContain("", names);
					Assert.Equal(names.Count, names.Distinct().Count());
					Assert.Contains("本人が障害者 特別", names);
					if (k6List) Assert.Contains("16歳未満の扶養親族4 区分", names);
				}
			}
			finally { f.Dispose(); }
		}
	}
}
