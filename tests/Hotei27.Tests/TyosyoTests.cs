/*
 * Drives the main form of the statutory-report application through its own screens and checks the
 * results. Each test starts a main form with TestEnv.StartMain and opens a child MDI screen by key
 * and group. It types into cells through Enter, then checks the DataManager tables (named key plus
 * "1") or what ReportTests draws. Screens that pick a recipient by name need recipients created
 * first, so AddJukyusya or AddFudou runs before them. Dialogs are answered by a handler given to
 * TestEnv.OnNextDialog, which must be registered before the call that opens the dialog. Every test
 * disposes its form in finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hotei27;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Xunit;

namespace Hotei27.Tests
{
	/// <summary>支払調書の画面（D1-D6）</summary>
	[TestEnv.DialogCheck]
	public class TyosyoTests
	{
		/// <summary>入力中のセルに値を入れて確定します。</summary>
		private static void Enter(FormMDIBase s, string fno, int rec, string value)
		{
			// MoveFieldNo focuses the given field and record, which makes Row.Editor the editor of
			// that cell.
			s.MoveFieldNo(fno, rec);
			Control ed = (Control)s.Row.Editor;
			// A combo box gets SelectedItem only when the text is one of its items, such as a
			// recipient name. Any other value is written to Text, so text that is not an item
			// still reaches the screen's own validation.
			if (ed is ComboBox && ((ComboBox)ed).Items.Contains(value)) ((ComboBox)ed).SelectedItem = value; else ed.Text = value;
			((IInputCompo)ed).LeaveCell();
			// LeaveCell commits the value, and DoEvents lets the queued handlers run. Without
			// this, the table or the totals could still hold the old value at the next Enter or
			// assert.
			Application.DoEvents();
		}

		/// <summary>名前が name のコントロールを探します。</summary>
		/// <summary>表 key1 の最初のレコードを、訂正分の一覧で 2 件（前回提出分と今回分）選んだとおりに描きます。</summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<ReportTests.Drawn>> DrawCorrection(DataManager d, string key)
		{
			// VIEWIDX of the first row identifies the record. The same index goes into both
			// selection slots below, so the one record is drawn twice.
			int v = Convert.ToInt32(d.T.Tables[key + "1"].Rows[0]["VIEWIDX"]);
			Hand.Fendevio.Lambda.Print.PrintClass p = PrintHotei.Load(key, d, false);
			// The three lists run in parallel: selected flags, view indexes, and one empty string
			// per entry for the third argument. This is the same shape the correction dialog's
			// range gives in the HOUSYU test.
			p.SetSelectedItems(new System.Collections.Generic.List<bool> { true, true }, new System.Collections.Generic.List<int> { v, v }, new System.Collections.Generic.List<string> { "", "" });
			return ReportTests.Draw(p.DrawClasses);
		}

		/// <summary>
		/// Searches the child controls depth first and returns the first one whose Name matches, at
		/// any depth. The parent itself is never compared. It returns null when nothing matches,
		/// and the callers cast and use the result directly.
		/// </summary>
		private static Control Find(Control parent, string name)
		{
			foreach (Control c in parent.Controls)
			{
				if (c.Name == name) return c;
				Control x = Find(c, name);
				if (x != null) return x;
			}
			return null;
		}

		/// <summary>受給者（報酬料金等）を受給者の画面で n 人作ります（名前 name1, name2 ...）。</summary>
		internal static void AddJukyusya(FormMain f, params string[] names)
		{
			// Opens the recipient screen; SearchChildForm then finds it under key and group joined
			// by an underscore.
			f.MDIFormShow("KJUKYU", "KIHON", "受給者(報酬料金等)情報");
			Application.DoEvents();
			Table_KJUKYU k = (Table_KJUKYU)f.SearchChildForm("KJUKYU_KIHON");
			for (int i = 0; i < names.Length; i++)
			{
				// The first name is typed into the record the screen opens with. For every later
				// name, button1 is clicked first so the name lands in a fresh record.
				if (i > 0) ((Button)Find(k, "button1")).PerformClick();
				Application.DoEvents();
				// C11 gets the 1-based position as text, so the second name, Suzuki, gets "2".
				// That value comes back as 2m in HOUSYU1.C11 in the first D2 test.
				Enter(k, "KJUKYU_D_1_C11", 0, (i + 1).ToString());
				Enter(k, "KJUKYU_D_1_C15", 0, names[i]);
			}
		}

		/// <summary>受給者（不動産）を受給者の画面で作ります。</summary>
		private static void AddFudou(FormMain f, params string[] names)
		{
			// Works like AddJukyusya on the property recipient screen. The name goes into C16,
			// which is the column the tests later use to look recipients up in KFUDOU1.
			f.MDIFormShow("KFUDOU", "KIHON", "受給者(不動産)情報");
			Application.DoEvents();
			Table_KFUDOU k = (Table_KFUDOU)f.SearchChildForm("KFUDOU_KIHON");
			for (int i = 0; i < names.Length; i++)
			{
				if (i > 0) ((Button)Find(k, "button1")).PerformClick();
				Application.DoEvents();
				Enter(k, "KFUDOU_D_1_C11", 0, (i + 1).ToString());
				Enter(k, "KFUDOU_D_1_C16", 0, names[i]);
			}
		}

		[Fact]
		public void D2_PerPaymentRowsTakeTheRecipientAndTotalIntoThePaymentReport()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// Suzuki gets two payment rows and Yamada one. The third row leaves C304 and C310
				// empty.
				AddJukyusya(f, "Yamada", "Suzuki");
				f.MDIFormShow("GOTRAN", "TYOSYO", "支払毎入力");
				Application.DoEvents();
				Table_GOTRAN_0 g = (Table_GOTRAN_0)f.SearchChildForm("GOTRAN_TYOSYO");
				Enter(g, "GOTRAN_D_1_C301", 0, "270415");
				Enter(g, "GOTRAN_D_1_C303", 0, "Suzuki");
				Enter(g, "GOTRAN_D_1_C304", 0, "２ 弁護士・税理士等");
				Enter(g, "GOTRAN_D_1_C309", 0, "100000");
				Enter(g, "GOTRAN_D_1_C310", 0, "10210");
				Enter(g, "GOTRAN_D_1_C301", 1, "270310");
				Enter(g, "GOTRAN_D_1_C303", 1, "Suzuki");
				Enter(g, "GOTRAN_D_1_C304", 1, "２ 弁護士・税理士等");
				Enter(g, "GOTRAN_D_1_C309", 1, "50000");
				Enter(g, "GOTRAN_D_1_C310", 1, "5105");
				Enter(g, "GOTRAN_D_1_C301", 2, "270501");
				Enter(g, "GOTRAN_D_1_C303", 2, "Yamada");
				Enter(g, "GOTRAN_D_1_C309", 2, "30000");

				DataManager d = f.DataManager;
				// C303 holds the name typed on the screen, but GOTRAN1 rows carry the recipient's
				// C1 from KJUKYU1. That C1 is what the select below filters on.
				int suzuki = (int)d.T.Tables["KJUKYU1"].Select("C15 = 'Suzuki'")[0]["C1"];
				Assert.NotEqual(0, suzuki);
				Assert.Equal(2, d.T.Tables["GOTRAN1"].Select("C1 = " + suzuki).Length);
				// The totals span all rows: C309 is 100000+50000+30000=180000 and C310 is
				// 10210+5105=15315.
				Assert.Equal(180000m, d["GOTRAN_T_1_1_7"].C);
				Assert.Equal(15315m, d["GOTRAN_T_1_1_8"].C);

				// 支払調書：支払毎入力から区分ごとに集計
				DataRow h = d.T.Tables["HOUSYU1"].Select("VIEWIDX = " + suzuki)[0];
				Assert.Equal("２ 弁護士・税理士等", h["C111"]);
				// Only Suzuki's rows count here: 100000+50000=150000. C116 equals the grand total
				// 15315 because Yamada's row had no C310.
				Assert.Equal(150000m, h["C114"]);
				Assert.Equal(15315m, h["C116"]);
				Assert.Equal("", h["C121"]);
				// 提出区分の設定が読む受給者番号・氏名・金額
				Assert.Equal(2m, h["C11"]);
				Assert.Equal("Suzuki", h["C15"]);
				Assert.Equal(150000m, h["C173"]);

				// 並べ替え（支払年月日の昇順、入力のない行は後ろ）
				TestEnv.OnNextDialog(dlg => ((Form)dlg).AcceptButton.PerformClick());
				g.Sort();
				// Rows with C301 > 0, taken in VIEWIDX order, come out ascending after Sort.
				Assert.Equal(new[] { 270310, 270415, 270501 }, d.T.Tables["GOTRAN1"].Select("C301 > 0", "VIEWIDX").Select(r => (int)r["C301"]).ToArray());
				// The unfiltered select checks that empty rows were moved behind the filled ones,
				// because the smallest value comes first.
				Assert.Equal(270310, (int)d.T.Tables["GOTRAN1"].Select("", "VIEWIDX")[0]["C301"]);
				// 開いている画面も並べ替えた順
				Assert.Equal(new[] { 270310, 270415, 270501 }, ((RowList)Find(g, "rowList1")).DataRows.Take(3).Select(r => (int)r["C301"]).ToArray());
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void D2_OnePersonInputShowsAndTakesTheChosenRecipientsPayments()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddJukyusya(f, "Yamada", "Suzuki");
				f.MDIFormShow("GOTRAN", "TYOSYO", "支払毎入力");
				Application.DoEvents();
				Table_GOTRAN_0 g = (Table_GOTRAN_0)f.SearchChildForm("GOTRAN_TYOSYO");
				Enter(g, "GOTRAN_D_1_C301", 0, "270415");
				Enter(g, "GOTRAN_D_1_C303", 0, "Suzuki");
				Enter(g, "GOTRAN_D_1_C309", 0, "100000");
				Enter(g, "GOTRAN_D_1_C301", 1, "270501");
				Enter(g, "GOTRAN_D_1_C303", 1, "Yamada");
				Enter(g, "GOTRAN_D_1_C309", 1, "30000");
				DataTable kjukyu = f.DataManager.T.Tables["KJUKYU1"];
				int suzuki = (int)kjukyu.Select("C15 = 'Suzuki'")[0]["C1"];
				decimal[] shown = null;
				// ItininBetuNyuryoku shows a Table_GOTRAN_1 dialog. Choosing Suzuki in its combo
				// box limits rowList1 to rows whose C1 is Suzuki's number.
				TestEnv.OnNextDialog(dlg =>
				{
					Table_GOTRAN_1 t = (Table_GOTRAN_1)dlg;
					t.toolBarDataSelect51.comboBox1.SelectedItem = "Suzuki";
					Application.DoEvents();
					DataRow[] rows = ((RowList)Find(t, "rowList1")).DataRows;
					Assert.All(rows, r => Assert.Equal(suzuki, (int)r["C1"]));
					// Suzuki already has one row at record 0 in the filtered list, so record 1 is
					// a new row for him.
					Enter(t, "GOTRAN_D_1_C301", 1, "270620");
					Enter(t, "GOTRAN_D_1_C309", 1, "20000");
					shown = ((RowList)Find(t, "rowList1")).DataRows.Select(r => (decimal)r["C309"]).Where(x => x > 0).ToArray();
					// The answer is queued before Close because closing raises the sort question,
					// and Cancel keeps the order unchanged.
					TestEnv.Answers.Enqueue(DialogResult.Cancel);	// HOTEI029 並べ替えますか
					dlg.Close();
				});
				g.ItininBetuNyuryoku();
				// The filter on x > 0 drops empty rows, leaving Suzuki's existing 100000 and the
				// new 20000.
				Assert.Equal(new[] { 100000m, 20000m }, shown);
				// The sum, 100000+20000=120000, shows that the row added in the dialog reached
				// GOTRAN1 with Suzuki's C1.
				Assert.Equal(120000m, f.DataManager.T.Tables["GOTRAN1"].Select("C1 = " + suzuki).Sum(r => (decimal)r["C309"]));
			}
			finally { f.Dispose(); }
		}

		/// <summary>不動産の画面（SIYORY, YZRIUK, ASSENN）で、受給者を選んだレコードを count 件作ります（氏名 C15、金額 amountFno）。</summary>
		private static FormMDIBaseHotei AddFudouRecords(FormMain f, string key, string amountFno, params string[] names)
		{
			// The screen title is simply the key; the screen is found under key plus "_TYOSYO".
			f.MDIFormShow(key, "TYOSYO", key);
			Application.DoEvents();
			FormMDIBaseHotei s = (FormMDIBaseHotei)f.SearchChildForm(key + "_TYOSYO");
			// The toolbar is read by reflection so one helper serves every screen type that
			// declares a ToolBarDataSelect property.
			ToolBarDataSelect7 tb = (ToolBarDataSelect7)s.GetType().GetProperty("ToolBarDataSelect").GetValue(s, null);
			for (int i = 0; i < names.Length; i++)
			{
				// buttonNew runs only before the second and later names, as in AddJukyusya.
				if (i > 0) tb.buttonNew.PerformClick();
				Application.DoEvents();
				// The name is entered first so the recipient is chosen before the amount and
				// number. The amount is (i+1)*1000, giving 1000, 2000 and 3000 for three names.
				Enter(s, key + "_D_1_C15", 0, names[i]);
				Enter(s, key + "_D_1_" + amountFno, 0, ((i + 1) * 1000).ToString());
				Enter(s, key + "_D_1_C11", 0, (i + 1).ToString());
			}
			return s;
		}

		[Fact]
		public void D1_PaymentReportOpensBeforeAnyRecipientIsRegistered()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.MDIFormShow("HOUSYU", "TYOSYO", "支払調書");
				Application.DoEvents();
				// DialogError stays null when no error dialog came up while the screen opened
				// without any recipients.
				Assert.Null(TestEnv.DialogError);
				Assert.IsType<Table_HOUSYU_0>(f.ActiveMdiChild);
				Assert.Empty(f.DataManager.T.Tables["HOUSYU1"].Rows);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void D1_PaymentReportSubmitChoiceIsWrittenFromTheDialog()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddJukyusya(f, "Yamada", "Suzuki");
				f.MDIFormShow("HOUSYU", "TYOSYO", "支払調書");
				Application.DoEvents();
				Table_HOUSYU_0 h = (Table_HOUSYU_0)f.SearchChildForm("HOUSYU_TYOSYO");
				DataTable t = f.DataManager.T.Tables["HOUSYU1"];
				// HOUSYU1 holds one row per registered recipient, two here.
				Assert.Equal(2, t.Rows.Count);

				// 提出区分：Suzuki だけ「提出する」（0）にして OK
				TestEnv.OnNextDialog(dlg =>
				{
					DataGridView grid = dlg.Controls.OfType<DataGridView>().First();
					// 受給者の順（Yamada, Suzuki）
					for (int i = 0; i < grid.Rows.Count; i++) grid.Rows[i].Cells[3].Value = i == 1;
					dlg.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
				});
				h.ToolBarExecuteTeisyutuKubun(null, EventArgs.Empty);
				int suzuki = (int)f.DataManager.T.Tables["KJUKYU1"].Select("C15 = 'Suzuki'")[0]["C1"];
				int yamada = (int)f.DataManager.T.Tables["KJUKYU1"].Select("C15 = 'Yamada'")[0]["C1"];
				Assert.Equal(0, Convert.ToInt32(t.Select("VIEWIDX = " + suzuki)[0]["C103"]));
				Assert.Equal(1, Convert.ToInt32(t.Select("VIEWIDX = " + yamada)[0]["C103"]));

				// キャンセルでは書き込みません
				TestEnv.OnNextDialog(dlg =>
				{
					DataGridView grid = dlg.Controls.OfType<DataGridView>().First();
					// Every row is checked this time, but Cancel is pressed, so Yamada's C103 must
					// stay 1.
					for (int i = 0; i < grid.Rows.Count; i++) grid.Rows[i].Cells[3].Value = true;
					dlg.Controls.OfType<Button>().First(b => b.Text == "キャンセル").PerformClick();
				});
				h.ToolBarExecuteTeisyutuKubun(null, EventArgs.Empty);
				Assert.Equal(1, Convert.ToInt32(t.Select("VIEWIDX = " + yamada)[0]["C103"]));
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void D3_RetirementSlipRecordsAreAddedDeletedAndRefuseLettersInAnAmount()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.MDIFormShow("TAISYK", "TYOSYO", "退職所得の源泉徴収票");
				Application.DoEvents();
				Table_TAISYK_0 s = (Table_TAISYK_0)f.SearchChildForm("TAISYK_TYOSYO");
				Enter(s, "TAISYK_D_1_C11", 0, "401");
				Enter(s, "TAISYK_D_1_C19", 0, "Kato");
				Enter(s, "TAISYK_D_1_C30", 0, "5000000");
				// buttonNew makes the new record the one on screen, so record 0 of the field now
				// means Mori's record.
				s.ToolBarDataSelect.buttonNew.PerformClick();
				Application.DoEvents();
				Enter(s, "TAISYK_D_1_C11", 0, "402");
				Enter(s, "TAISYK_D_1_C19", 0, "Mori");
				Enter(s, "TAISYK_D_1_C30", 0, "3000000");
				DataTable t = f.DataManager.T.Tables["TAISYK1"];
				Assert.Equal(new[] { "Kato", "Mori" }, t.Select("", "VIEWIDX").Select(r => (string)r["C19"]).ToArray());
				// 新しいレコードは「提出しない」（1）
				Assert.Equal(1, Convert.ToInt32(t.Select("C19 = 'Mori'")[0]["C20"]));

				// 金額に文字：受け付けず、値はそのまま
				Enter(s, "TAISYK_D_1_C30", 0, "abc");
				Assert.Equal(3000000m, t.Select("C19 = 'Mori'")[0]["C30"]);

				// 最初のレコードを削除（確認に OK）
				s.SelectReDraw((int)t.Select("C19 = 'Kato'")[0]["VIEWIDX"]);
				Application.DoEvents();
				s.ToolBarDataSelect.buttonDel.PerformClick();
				Application.DoEvents();
				Assert.Equal(new[] { "Mori" }, t.Select("", "VIEWIDX").Select(r => (string)r["C19"]).ToArray());
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void D3_CorrectionChoiceIsShownWhenItsItemIsEntered()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// The flag is set before the screen opens, so the screen comes up as
				// Table_TAISYK_1 rather than Table_TAISYK_0.
				f.DataManager["KKIHON_T_1_1_7"].I = 1;
				f.MDIFormShow("TAISYK", "TYOSYO", "退職所得の源泉徴収票");
				Application.DoEvents();
				Table_TAISYK_1 s = (Table_TAISYK_1)f.SearchChildForm("TAISYK_TYOSYO");
				Enter(s, "TAISYK_D_1_C19", 0, "Kato");
				s.ToolBarDataSelect.buttonNew.PerformClick();
				Application.DoEvents();
				Enter(s, "TAISYK_D_1_C19", 0, "Mori");
				s.SelectReDraw((int)f.DataManager.T.Tables["TAISYK1"].Select("C19 = 'Kato'")[0]["VIEWIDX"]);
				Application.DoEvents();
				// 訂正区分の選択肢は、その項目に移ると見えて選べます
				s.MoveFieldNo("TAISYK_D_1_C21");
				// The cell's EditorName gives the name of the choice control; once focus is on
				// C21, that control must be visible.
				Assert.True(Find(s, s.GetCell("TAISYK_D_1_C21").EditorName).Visible);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void D3_RetirementSubmitChoiceListsTheRecordsTotalPaid()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.MDIFormShow("TAISYK", "TYOSYO", "退職所得の源泉徴収票");
				Application.DoEvents();
				Table_TAISYK_0 s = (Table_TAISYK_0)f.SearchChildForm("TAISYK_TYOSYO");
				Enter(s, "TAISYK_D_1_C19", 0, "Kato");
				Enter(s, "TAISYK_D_1_C30", 0, "5000000");
				Enter(s, "TAISYK_D_1_C40", 0, "1000000");
				Enter(s, "TAISYK_D_1_C50", 0, "200000");
				string shown = null;
				TestEnv.OnNextDialog(dlg =>
				{
					// Cell 2 of the first grid row shows the record's total, formatted as text.
					shown = Convert.ToString(dlg.Controls.OfType<DataGridView>().First().Rows[0].Cells[2].Value);
					dlg.Close();
				});
				s.ToolBarExecuteTeisyutuKubun(null, EventArgs.Empty);
				// 5000000+1000000+200000=6200000, shown with thousands separators.
				Assert.Equal("6,200,000", shown);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void D3_RetirementSlipPrintsAddressAndNameOnceInTheirBox()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.MDIFormShow("TAISYK", "TYOSYO", "退職所得の源泉徴収票");
				Application.DoEvents();
				Table_TAISYK_0 s = (Table_TAISYK_0)f.SearchChildForm("TAISYK_TYOSYO");
				Enter(s, "TAISYK_D_1_C18", 0, "Osaka 1-1");
				Enter(s, "TAISYK_D_1_C19", 0, "Sato");
				DataRow r = f.DataManager.T.Tables["TAISYK1"].Select("C19 = 'Sato'")[0];
				var drawn = ReportTests.Draw(f.DataManager, "TAISYK", Convert.ToInt32(r["VIEWIDX"]), new bool[0]);
				// The address cell prints address and name joined by two full-width spaces, and
				// the name cell prints nothing, so the name appears only once.
				Assert.Equal(new[] { "Osaka 1-1　　Sato" }, ReportTests.Printed(drawn, "TAISYK_D_1_C18"));
				Assert.Empty(ReportTests.Printed(drawn, "TAISYK_D_1_C19"));
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void D3_PreviousSubmissionTakesInputWhenTheBasicSettingIsOn()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// Both settings are on, so the second tab with the previous-submission fields is
				// available.
				f.DataManager["KKIHON_T_1_1_7"].I = 1;
				f.DataManager["DKIHON_T_1_1_2"].I = 1;
				f.MDIFormShow("TAISYK", "TYOSYO", "退職所得の源泉徴収票");
				Application.DoEvents();
				Table_TAISYK_1 s = (Table_TAISYK_1)f.SearchChildForm("TAISYK_TYOSYO");
				Enter(s, "TAISYK_D_1_C19", 0, "Kato");
				s.tabControl1.SelectedIndex = 1;
				Application.DoEvents();
				// C130 is the previous-submission counterpart of C30, following the C1nn naming.
				Enter(s, "TAISYK_D_1_C130", 0, "4000000");
				Assert.Equal(4000000m, f.DataManager.T.Tables["TAISYK1"].Select("C19 = 'Kato'")[0]["C130"]);
			}
			finally { f.Dispose(); }
		}

		/// <summary>使用料・譲受け・あっせん・非居住者の前回提出分のタブは今回の項目の前回の値（C1nn）を取り、訂正分の無効の調書に印字します。</summary>
		[Theory]
		[InlineData("SIYORY", "C88", "1,300,000", "1,200,000")]
		[InlineData("YZRIUK", "C98", "31,000,000", "30,000,000")]
		[InlineData("ASSENN", "C61", "1,100,000", "1,000,000")]
		[InlineData("HIKYJU", "C25", "183,780", "163,360")]
		public void D4_CorrectionSlipPrintsThePreviousSubmissionsAmountAsInvalid(string key, string col, string now, string before)
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.DataManager["KKIHON_T_1_1_7"].I = 1;
				f.DataManager["DKIHON_T_1_1_2"].I = 1;
				f.MDIFormShow(key, "TYOSYO", key);
				Application.DoEvents();
				FormMDIBaseHotei s = (FormMDIBaseHotei)f.SearchChildForm(key + "_TYOSYO");
				Enter(s, key + "_D_1_" + col, 0, now.Replace(",", ""));
				TabControl tabs = (TabControl)Find(s, "tabControl1");
				tabs.SelectedIndex = 1;
				Application.DoEvents();
				// The previous-submission field is "C1" plus the digits of the current one: C88
				// becomes C188, and C25 becomes C125. The values are typed without separators.
				Enter(s, key + "_D_1_C1" + col.Substring(1), 0, before.Replace(",", ""));
				// 前回の最後の項目から Tab で進んでも、見えない埋め草の欄には入らない
				RowList zen = tabs.TabPages[1].Controls.OfType<RowList>().Single();
				// The target is the last cell on the previous-submission tab whose Size is not
				// empty, so focus starts on the last visible field.
				s.MoveFieldNo(zen.meisai.Cells.Cast<Cell>().Last(c => !c.Size.IsEmpty).FieldName, 0);
				// EditorKeyDown is a non-public instance method of FormMDIBase, so it is invoked
				// by reflection with a Tab key event on the current editor.
				typeof(FormMDIBase).GetMethod("EditorKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(s, new object[] { s.Row.Editor, new KeyEventArgs(Keys.Tab) });
				Application.DoEvents();
				// After Tab the editor's cell must have a size, meaning zero-size filler cells
				// were skipped.
				Assert.False(((IInputCompo)s.Row.Editor).Cell.Size.IsEmpty);
				var drawn = DrawCorrection(f.DataManager, key);
				// D_1 draws the previous submission and D_2 the current one, both with separators,
				// for example 1300000 typed and "1,300,000" printed.
				Assert.Equal(new[] { before }, ReportTests.Printed(drawn, key + "_D_1_" + col));
				Assert.Equal(new[] { now }, ReportTests.Printed(drawn, key + "_D_2_" + col));
			}
			finally { f.Dispose(); }
		}

		/// <summary>非居住者の訂正分：前回提出分のタブで選んだ課税区分を、無効の調書に選択肢の名前で印字します。</summary>
		[Fact]
		public void D4_NonResidentCorrectionSlipPrintsThePreviousTaxKind()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.DataManager["KKIHON_T_1_1_7"].I = 1;
				f.MDIFormShow("HIKYJU", "TYOSYO", "HIKYJU");
				Application.DoEvents();
				FormMDIBaseHotei s = (FormMDIBaseHotei)f.SearchChildForm("HIKYJU_TYOSYO");
				TabControl tabs = (TabControl)Find(s, "tabControl1");
				// 今回は「軽減分」（1）、前回は「免税分」（2）
				for (int tab = 0; tab < 2; tab++)
				{
					tabs.SelectedIndex = tab;
					Application.DoEvents();
					s.MoveFieldNo(tab == 0 ? "HIKYJU_D_1_C19" : "HIKYJU_D_1_C119", 0);
					((RadioButton)((laRadioGroup)s.Row.Editor).RadioButton[tab + 1]).Checked = true;
					Application.DoEvents();
				}
				var drawn = DrawCorrection(f.DataManager, "HIKYJU");
				// The previous choice prints on D_1 and the current choice on D_2, each by its
				// choice name.
				Assert.Equal(new[] { "免税分" }, ReportTests.Printed(drawn, "HIKYJU_D_1_C19"));
				Assert.Equal(new[] { "軽減分" }, ReportTests.Printed(drawn, "HIKYJU_D_2_C19"));
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void D7_NonResidentTakesItsTaxKindAndAmountsByKindAndPrintsThem()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.MDIFormShow("HIKYJU", "TYOSYO", "非居住者等");
				Application.DoEvents();
				Table_HIKYJU s = (Table_HIKYJU)f.SearchChildForm("HIKYJU_TYOSYO");
				Enter(s, "HIKYJU_D_1_C15", 0, "Smith");
				// 課税区分「軽減分」（1）
				s.MoveFieldNo("HIKYJU_D_1_C19", 0);
				((RadioButton)((laRadioGroup)s.Row.Editor).RadioButton[1]).Checked = true;
				Application.DoEvents();
				Enter(s, "HIKYJU_D_1_C34", 0, "800000");
				Enter(s, "HIKYJU_D_1_C35", 0, "80000");
				DataRow r = f.DataManager.T.Tables["HIKYJU1"].Select("C15 = 'Smith'")[0];
				Assert.Equal(1, Convert.ToInt32(r["C19"]));
				// The empty bool array is passed as the last argument of ReportTests.Draw, here
				// and in the other single-record draws.
				var drawn = ReportTests.Draw(f.DataManager, "HIKYJU", Convert.ToInt32(r["VIEWIDX"]), new bool[0]);
				Assert.Contains("800,000", ReportTests.Printed(drawn, "HIKYJU_D_1_C34"));
				Assert.Contains("80,000", ReportTests.Printed(drawn, "HIKYJU_D_1_C35"));
			}
			finally { f.Dispose(); }
		}

		[Theory]
		[InlineData("HAITOU", "HAITO", "C14", "Tokyo 1-1")]
		[InlineData("HIKYJU", "TYOSYO", "C17", "France")]
		public void D7_DividendAddressAndNonResidentCountryPrintApartFromTheNumberID(string key, string group, string col, string text)
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// HAITOU opens under group HAITO and HIKYJU under TYOSYO; the screen is found
				// under key and group.
				f.MDIFormShow(key, group, key);
				Application.DoEvents();
				FormMDIBaseHotei s = (FormMDIBaseHotei)f.SearchChildForm(key + "_" + group);
				Enter(s, key + "_D_1_C15", 0, "Smith");
				Enter(s, key + "_D_1_" + col, 0, text);
				DataRow r = f.DataManager.T.Tables[key + "1"].Select("C15 = 'Smith'")[0];
				var drawn = ReportTests.Draw(f.DataManager, key, Convert.ToInt32(r["VIEWIDX"]), new bool[0]);
				Assert.Contains(text, ReportTests.Printed(drawn, key + "_D_1_" + col));
			}
			finally { f.Dispose(); }
		}

		[Theory]
		[InlineData("HAITOU", "HAITO")]
		[InlineData("HIKYJU", "TYOSYO")]
		public void D7_NewDividendAndNonResidentRecordsAreListedAsSubmitted(string key, string group)
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.MDIFormShow(key, group, key);
				Application.DoEvents();
				FormMDIBaseHotei s = (FormMDIBaseHotei)f.SearchChildForm(key + "_" + group);
				Enter(s, key + "_D_1_C15", 0, "Smith");
				((ToolBarDataSelect7)s.GetType().GetProperty("ToolBarDataSelect").GetValue(s, null)).buttonNew.PerformClick();
				Application.DoEvents();
				Enter(s, key + "_D_1_C15", 0, "Jones");
				bool[] submitted = null;
				TestEnv.OnNextDialog(dlg =>
				{
					// Equals against true counts any cell value that is not exactly true,
					// including null, as not checked.
					submitted = dlg.Controls.OfType<DataGridView>().First().Rows.Cast<DataGridViewRow>().Select(r => Equals(r.Cells[3].Value, true)).ToArray();
					dlg.Close();
				});
				s.ToolBarExecuteTeisyutuKubun(null, EventArgs.Empty);
				// Both new records, the one typed on open and the one added with buttonNew, come
				// out checked.
				Assert.Equal(new[] { true, true }, submitted);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void N3_SpecialPeriodSlipListsBothHalvesAtFirstOpenAndNextSkipsTheExcludedHalf()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// 1～6 月は特例あり（0）、7～12 月は特例なし（1）
				f.DataManager["KKIHON_T_1_1_6"].S = "0";
				f.DataManager["KKIHON_T_1_1_18"].S = "1";
				f.MDIFormShow("NNOTOK", "NOFU", "納付書(納期特例用)");
				Application.DoEvents();
				Table_NNOTOK s = (Table_NNOTOK)f.SearchChildForm("NNOTOK_NOFU");
				// Two grid rows appear on first open. The current row is 0, and Next is disabled.
				Assert.Equal(2, s.dataGridView1.Rows.Count);
				Assert.Equal(0, s.dataGridView1.CurrentCell.RowIndex);
				Assert.False(s.ToolBarDataSelect.buttonNext.Enabled);
				// ToolBarExecuteNext is called directly even though the button is disabled, and
				// the current row must stay 0.
				s.ToolBarExecuteNext(null, EventArgs.Empty);
				Assert.Equal(0, s.dataGridView1.CurrentCell.RowIndex);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void D1_PaymentReportIsCorrectedInCorrectionDataAndPrintedFromTheCorrectionDialog()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.DataManager["KKIHON_T_1_1_7"].I = 1;
				AddJukyusya(f, "Suzuki");
				f.MDIFormShow("HOUSYU", "TYOSYO", "支払調書");
				Application.DoEvents();
				Table_HOUSYU_0 h = (Table_HOUSYU_0)f.SearchChildForm("HOUSYU_TYOSYO");
				// C107 and C207 get distinct markers so the printed output shows which cell fed
				// which box.
				Enter(h, "HOUSYU_D_1_C107", 0, "TEKIYO-A");
				Enter(h, "HOUSYU_D_1_C207", 0, "BIKO-B");
				// 訂正区分「訂正」（1）
				h.MoveFieldNo("HOUSYU_D_1_C101", 0);
				((RadioButton)((laRadioGroup)h.Row.Editor).RadioButton[1]).Checked = true;
				Application.DoEvents();
				Assert.Equal(1, Convert.ToInt32(f.DataManager.T.Tables["HOUSYU1"].Rows[0]["C101"]));

				// 白紙印刷(訂正分)：今回分と前回分の 2 件を選んだ一覧
				Hand.Fendevio.Lambda.Print.RangeData range = null;
				TestEnv.OnNextDialog(dlg =>
				{
					// RangeItems is a non-public instance property of the dialog, a Hashtable
					// keyed by report key. The HOUSYU entry holds the selection that the dialog
					// built.
					System.Collections.Hashtable items = (System.Collections.Hashtable)dlg.GetType().GetProperty("RangeItems", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dlg, null);
					range = (Hand.Fendevio.Lambda.Print.RangeData)items["HOUSYU"];
					dlg.Close();
				});
				// The HAKUST_ITIRAN tool opens the dialog that the handler above inspects and
				// closes.
				f.Toolbars.PerformToolClick(f.Toolbars.Tools["HAKUST_ITIRAN"]);
				Assert.Equal(new[] { true, true }, range.IsSelect);
				Hand.Fendevio.Lambda.Print.PrintClass p = PrintHotei.Load("HOUSYU", f.DataManager, false);
				// The dialog's three lists are fed to SetSelectedItems in the same order that
				// DrawCorrection uses.
				p.SetSelectedItems(range.IsSelect, range.ViewIDX, range.TargetTeisei);
				var drawn = ReportTests.Draw(p.DrawClasses);
				// 前回分（無効）が赤で無効を印字する欄 1 に、今回分（訂正分）が欄 2 に（表に前回の列はなく、摘要は両方とも今回の摘要、備考は備考の欄に）
				Assert.Equal(new[] { "TEKIYO-A" }, ReportTests.Printed(drawn, "HOUSYU_D_1_C107"));
				Assert.Equal(new[] { "TEKIYO-A" }, ReportTests.Printed(drawn, "HOUSYU_D_2_C107"));
				Assert.Equal(new[] { "BIKO-B" }, ReportTests.Printed(drawn, "HOUSYU_D_1_C207"));
				// C101 prints the invalid mark on D_1 and the correction mark on D_2.
				Assert.Equal(new[] { "無効" }, ReportTests.Printed(drawn, "HOUSYU_D_1_C101"));
				Assert.Equal(new[] { "訂正分" }, ReportTests.Printed(drawn, "HOUSYU_D_2_C101"));
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void D4_RentReportTakesTheRecipientAndADeletedRecordsNameStaysOutOfTheNext()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// Recipients are created in the order Tanaka, Sato, Ito, while records use the
				// order Sato, Tanaka, Ito. Matching by position would fail, so C1 must come from
				// the name lookup.
				AddFudou(f, "Tanaka", "Sato", "Ito");
				FormMDIBaseHotei s = AddFudouRecords(f, "SIYORY", "C88", "Sato", "Tanaka", "Ito");
				DataTable t = f.DataManager.T.Tables["SIYORY1"];
				DataTable k = f.DataManager.T.Tables["KFUDOU1"];
				// 選んだ受給者の番号（C1）と氏名（C15）
				foreach (DataRow r in t.Rows) Assert.Equal(k.Select("C16 = '" + r["C15"] + "'")[0]["C1"], r["C1"]);
				// Ito is the third record, so its amount is 3*1000=3000.
				Assert.Equal(3000m, t.Select("C15 = 'Ito'")[0]["C88"]);

				// 氏名の欄で最後のレコードを削除し、画面を閉じても残りのレコードの氏名は変わりません
				s.MoveFieldNo("SIYORY_D_1_C15", 0);
				Application.DoEvents();
				((ToolBarDataSelect7)((Table_SIYORY_0)s).ToolBarDataSelect).buttonDel.PerformClick();
				Application.DoEvents();
				// The screen is closed before checking, so the names must also survive whatever
				// runs on close.
				s.Close();
				Application.DoEvents();
				Assert.Equal(new[] { "Sato", "Tanaka" }, t.Select("", "VIEWIDX").Select(r => (string)r["C15"]).ToArray());
				// The remaining records keep C11 "1" and "2" from AddFudouRecords.
				Assert.Equal(new[] { "1", "2" }, t.Select("", "VIEWIDX").Select(r => Convert.ToString(r["C11"])).ToArray());
				Assert.Equal(k.Select("C16 = 'Tanaka'")[0]["C1"], t.Select("C15 = 'Tanaka'")[0]["C1"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void D5_PurchaseReportSearchFindsTheRecipientAndValuesSurviveSaveAndReopen()
		{
			// The file is written by the first form and read back by the second.
			string path = TestEnv.TempFile("yzriuk.hotei");
			FormMain f = TestEnv.StartMain();
			try
			{
				AddFudou(f, "Tanaka", "Sato", "Ito");
				Table_YZRIUK_0 s = (Table_YZRIUK_0)AddFudouRecords(f, "YZRIUK", "C98", "Sato", "Tanaka", "Ito");
				DataTable t = f.DataManager.T.Tables["YZRIUK1"];

				// 検索：氏名 Sato を前へ検索
				s.ToolBarExecuteAcceptance(null, EventArgs.Empty);
				Application.DoEvents();
				FormKFUDOUSearch search = Application.OpenForms.OfType<FormKFUDOUSearch>().Single();
				((ComboBox)Find(search, "comboBox1")).SelectedItem = "氏名";
				Find(search, "dialogTextBox1").Text = "Sato";
				((Button)Find(search, "buttonPrev")).PerformClick();
				Application.DoEvents();
				// GetActiveRow returns the record on screen, which must now be Sato's.
				Assert.Equal("Sato", Convert.ToString(s.GetActiveRow()["C15"]));
				search.Close();
				Application.DoEvents();

				// FilePath is set first so the save tool writes to the temp file; Modified false
				// then confirms the save.
				f.DataManager.FilePath = path;
				f.Toolbars.PerformToolClick(f.Toolbars.Tools["保存"]);
				Assert.False(f.DataManager.Modified);
			}
			finally { f.Dispose(); }

			// The second form opens the saved file through OpenAtStart and Show instead of
			// StartMain.
			FormMain g = new FormMain { OpenAtStart = path };
			g.Show();
			Application.DoEvents();
			try
			{
				DataTable t = g.DataManager.T.Tables["YZRIUK1"];
				Assert.Equal(new[] { "Sato", "Tanaka", "Ito" }, t.Select("", "VIEWIDX").Select(r => (string)r["C15"]).ToArray());
				// Order, amounts 1000, 2000 and 3000, and the recipient link in C1 must all come
				// back from the file.
				Assert.Equal(new[] { 1000m, 2000m, 3000m }, t.Select("", "VIEWIDX").Select(r => (decimal)r["C98"]).ToArray());
				Assert.Equal(g.DataManager.T.Tables["KFUDOU1"].Select("C16 = 'Ito'")[0]["C1"], t.Select("C15 = 'Ito'")[0]["C1"]);
			}
			finally { g.Dispose(); }
		}

		[Fact]
		public void D6_BrokerageReportOpensAsTheCorrectionScreenForCorrectionData()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddFudou(f, "Tanaka", "Sato");
				// The correction flag is set after the recipients but before the records, so
				// ASSENN opens as Table_ASSENN_1.
				f.DataManager["KKIHON_T_1_1_7"].I = 1;
				FormMDIBaseHotei s = AddFudouRecords(f, "ASSENN", "C61", "Sato", "Tanaka");
				Assert.IsType<Table_ASSENN_1>(s);
				// 訂正区分「追加」（1）
				s.MoveFieldNo("ASSENN_D_1_C17", 0);
				((RadioButton)((laRadioGroup)s.Row.Editor).RadioButton[1]).Checked = true;
				Application.DoEvents();
				DataTable t = f.DataManager.T.Tables["ASSENN1"];
				Assert.Equal(new[] { "Sato", "Tanaka" }, t.Select("", "VIEWIDX").Select(r => (string)r["C15"]).ToArray());
				Assert.Equal(1, Convert.ToInt32(t.Select("C15 = 'Tanaka'")[0]["C17"]));
				Assert.Equal(2000m, t.Select("C15 = 'Tanaka'")[0]["C61"]);

				// 受給者を削除すると、そのレコードの受給者はなくなります（Table_KFUDOU.BeforeButtonDelete）
				Table_KFUDOU k = (Table_KFUDOU)f.SearchChildForm("KFUDOU_KIHON");
				k.SelectReDraw((int)f.DataManager.T.Tables["KFUDOU1"].Select("C16 = 'Tanaka'")[0]["VIEWIDX"]);
				Application.DoEvents();
				((Button)Find(k, "button2")).PerformClick();
				Application.DoEvents();
				// Tanaka's record has C11 = 2. After the recipient is deleted, its C1 becomes 0
				// and C15 becomes empty.
				DataRow r2 = t.Select("C11 = 2")[0];
				Assert.Equal(0, Convert.ToInt32(r2["C1"]));
				Assert.Equal("", Convert.ToString(r2["C15"]));
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void D6_PickingTheSameRecipientAgainLeavesTheCalculationsRunning()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddFudou(f, "Sato");
				FormMDIBaseHotei s = AddFudouRecords(f, "ASSENN", "C61", "Sato");
				// Sato is picked again on the record that already has Sato.
				Enter(s, "ASSENN_D_1_C15", 0, "Sato");
				// ほかの画面の入力も計算します：納付書（一般用）の延滞税が合計額に入ります
				f.MDIFormShow("NIPPAN", "NOFU", "納付書(一般用)");
				Application.DoEvents();
				Table_NIPPAN n = (Table_NIPPAN)f.SearchChildForm("NIPPAN_NOFU");
				Enter(n, "NIPPAN_D_1_C80", 0, "500");
				// 500 typed into C80 must appear in C74 of the row at n.Index. This shows
				// calculation still runs on other screens after the repeated pick.
				Assert.Equal(500m, f.DataManager.T.Tables["NIPPAN1"].Select("VIEWIDX = " + n.Index)[0]["C74"]);
			}
			finally { f.Dispose(); }
		}
	}
}
