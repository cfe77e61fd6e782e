/*
 * Checks the legal-report totals: the totals computed from the payment and retirement reports, and
 * how correction data is split by the change mark. It also checks that the last input on every tab
 * is reachable and fully visible after scrolling, including after maximise and restore. Enter
 * commits one field, EnterTaisyk fills retirement records one after another, and Gokei reads one
 * row of totals from DataManager by key. So the first two tests can enter reports and read totals
 * without opening the totals screen.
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
	/// <summary>法定調書合計表（G1）</summary>
	[TestEnv.DialogCheck]
	public class GokeiTests
	{
		/// <summary>項目に値を入力して確定します（ラジオボタンは選択肢の位置）。</summary>
		private static void Enter(FormMDIBase s, string fno, string value)
		{
			s.MoveFieldNo(fno);
			Control ed = s.CurrentEditor;
			// For a radio group, value is the index of the button to check. Any other editor gets
			// the text, and CommitEditor writes it to the data.
			if (ed is laRadioGroup) ((RadioButton)((laRadioGroup)ed).RadioButton[int.Parse(value)]).Checked = true;
			else
			{
				ed.Text = value;
				s.CommitEditor(ed, false);
			}
			Application.DoEvents();
		}

		/// <summary>退職所得の源泉徴収票の画面で、レコードを 1 件ずつ作ります（氏名、支払金額、源泉徴収税額、提出区分）。</summary>
		private static FormMDIBase EnterTaisyk(FormMain f, params string[][] records)
		{
			f.MDIFormShow("TAISYK", "TYOSYO", "退職所得の源泉徴収票");
			Application.DoEvents();
			FormMDIBaseHotei s = (FormMDIBaseHotei)f.SearchChildForm("TAISYK_TYOSYO");
			for (int i = 0; i < records.Length; i++)
			{
				// From the second record on, the new-record button makes a fresh record. Which
				// toolbar holds that button depends on whether the screen is Table_TAISYK_0 or
				// Table_TAISYK_1.
				if (i > 0) (s is Table_TAISYK_0 ? ((Table_TAISYK_0)s).ToolBarDataSelect : ((Table_TAISYK_1)s).ToolBarDataSelect).buttonNew.PerformClick();
				Application.DoEvents();
				Enter(s, "TAISYK_D_1_C19", records[i][0]);
				Enter(s, "TAISYK_D_1_C30", records[i][1]);
				Enter(s, "TAISYK_D_1_C31", records[i][2]);
				Enter(s, "TAISYK_D_1_C20", records[i][3]);
			}
			return s;
		}

		/// <summary>合計表のタブ tab_ の欄 ran_ の 人員・支払金額・源泉徴収税額（総額、調書提出分）と提出枚数です。</summary>
		private static string[] Gokei(FormMain f, int tab_, int ran_)
		{
			// Keys have the form GHOTEI_T_tab_ran_n. For tab 4 and ran 3 this reads GHOTEI_T_4_3_1
			// through GHOTEI_T_4_3_6, then GHOTEI_T_4_3_10, as seven strings in that order.
			return new[] { 1, 2, 3, 4, 5, 6, 10 }.Select(n => f.DataManager["GHOTEI_T_" + tab_ + "_" + ran_ + "_" + n].S).ToArray();
		}

		[Fact]
		public void G1_TotalsAreComputedFromTheReports()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// 報酬：受給者 2 人、500,000 / 51,050 と 300,000 / 30,630、どちらも提出する
				TyosyoTests.AddJukyusya(f, "Yamada", "Suzuki");
				// 受給者のあるデータで受給者の画面を開き直しても、計算は止まりません
				((Form)f.SearchChildForm("KJUKYU_KIHON")).Close();
				f.MDIFormShow("KJUKYU", "KIHON", "受給者(報酬料金等)情報");
				f.MDIFormShow("HOUSYU", "TYOSYO", "支払調書");
				Application.DoEvents();
				Table_HOUSYU_0 h = (Table_HOUSYU_0)f.SearchChildForm("HOUSYU_TYOSYO");
				string[][] housyu = { new[] { "500000", "51050" }, new[] { "300000", "30630" } };
				DataRow[] rows = f.DataManager.T.Tables["HOUSYU1"].Select("", "VIEWIDX");
				for (int i = 0; i < 2; i++)
				{
					// Each HOUSYU1 row is selected by its VIEWIDX before its fields are entered,
					// so the two amount pairs land on separate reports.
					h.SelectReDraw((int)rows[i]["VIEWIDX"]);
					Application.DoEvents();
					Enter(h, "HOUSYU_D_1_C103", "0");
					Enter(h, "HOUSYU_D_1_C105", "1");
					Enter(h, "HOUSYU_D_1_C114", housyu[i][0]);
					Enter(h, "HOUSYU_D_1_C116", housyu[i][1]);
				}
				// 退職所得：2 人、提出するのは 1 人
				EnterTaisyk(f, new[] { "Kato", "5000000", "150000", "0" }, new[] { "Mori", "3000000", "0", "1" });

				// Tab 4, ran 3: 500000 + 300000 = 800000 paid and 51050 + 30630 = 81680 withheld,
				// for 2 people. Both are submitted, so the submitted columns repeat those figures
				// and the count is 2.
				Assert.Equal(new[] { "2", "800000", "81680", "2", "800000", "81680", "2" }, Gokei(f, 4, 3));
				// Tab 4, ran 2: 5000000 + 3000000 = 8000000 paid and 150000 + 0 = 150000 withheld,
				// for 2 people. Only the record with C20 0 is submitted, giving 1, 5000000 and
				// 150000, with a count of 1.
				Assert.Equal(new[] { "2", "8000000", "150000", "1", "5000000", "150000", "1" }, Gokei(f, 4, 2));
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void G1_CorrectionDataSplitsTheTotalsByTheChangeMark()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// Setting KKIHON_T_1_1_7 to 1 makes the retirement screen a Table_TAISYK_1, as the
				// IsType check confirms.
				f.DataManager["KKIHON_T_1_1_7"].I = 1;
				FormMDIBase s = EnterTaisyk(f, new[] { "Kato", "5000000", "150000", "0" }, new[] { "Mori", "3000000", "0", "0" });
				Assert.IsType<Table_TAISYK_1>(s);
				// Empty strings become null, so comparing with new string[7] means every total is
				// blank: without a change mark nothing is counted.
				Assert.Equal(new string[7], Gokei(f, 4, 2).Select(v => v == "" ? null : v).ToArray());

				// Mori を訂正（異動の 1）にすると、訂正のタブと合計に入ります
				Enter(s, "TAISYK_D_1_C21", "1");
				// With C21 at 1, only the changed record counts in tabs 2 and 4: 1 person and
				// 3000000 paid. Its tax of 0 shows as an empty string.
				Assert.Equal(new[] { "1", "3000000", "", "1", "3000000", "", "1" }, Gokei(f, 2, 2));
				Assert.Equal(new[] { "1", "3000000", "", "1", "3000000", "", "1" }, Gokei(f, 4, 2));
				Assert.Equal("", Gokei(f, 1, 2)[0]);
				Assert.Equal("", Gokei(f, 3, 2)[0]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void G1_TheLastItemOfEveryTabIsShownAndTakesInput()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.MDIFormShow("GHOTEI", "GOKEI", "法定調書合計表");
				Application.DoEvents();
				FormMDIBase s = (FormMDIBase)f.SearchChildForm("GHOTEI_GOKEI");
				// Single requires exactly one TabControl on the form and, below, exactly one Row
				// on each page.
				TabControl tabs = s.Controls.OfType<TabControl>().Single();
				for (int i = 0; i < tabs.TabCount; i++)
				{
					tabs.SelectedIndex = i;
					Application.DoEvents();
					Row row = tabs.TabPages[i].Controls.OfType<Row>().Single();
					// The last input is the input cell lowest on the page by Y position; it is
					// entered and must read back from DataManager.
					string last = row.Cells.Where(c => FieldAttribute.IsInput(c.Attribute)).OrderBy(c => c.Location.Y).Last().FieldName;
					Enter(s, last, "備考" + i);
					Assert.Equal("備考" + i, f.DataManager[last].S);
					// 入力の欄は行の中にあり（スクロールで届きます）、切れていません
					Control ed = s.CurrentEditor;
					// The editor's bounds are mapped from screen to row coordinates. Its bottom
					// must not pass the row's height, or the field would be cut off.
					Assert.True(row.RectangleToClient(ed.RectangleToScreen(ed.ClientRectangle)).Bottom <= row.Height, last);
				}
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void G1_EveryTabScrollsToItsLastItemAfterMaximiseAndRestore()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.MDIFormShow("GHOTEI", "GOKEI", "法定調書合計表");
				Application.DoEvents();
				FormMDIBase s = (FormMDIBase)f.SearchChildForm("GHOTEI_GOKEI");
				TabControl tabs = s.Controls.OfType<TabControl>().Single();
				// 最大化してタブを順に見て（最後までスクロールして）、元の大きさに戻します
				s.WindowState = FormWindowState.Maximized;
				// Every page is scrolled while maximised, so after the restore each page must
				// still reach its end at the smaller size.
				foreach (TabPage p in tabs.TabPages) ScrollToEnd(tabs, p);
				s.WindowState = FormWindowState.Normal;
				Application.DoEvents();
				foreach (TabPage p in tabs.TabPages)
				{
					// スクロールの終わりで、行の最後の欄（備考）まで見えます
					ScrollToEnd(tabs, p);
					// After restoring and scrolling to the end, the whole Row must fit inside the
					// page's client height.
					Assert.True(p.Controls.OfType<Row>().Single().Bottom <= p.ClientSize.Height, p.Text);
				}
			}
			finally { f.Dispose(); }
		}

		/// <summary>タブのページを開いて、スクロールの終わりまで動かします。</summary>
		private static void ScrollToEnd(TabControl tabs, TabPage p)
		{
			tabs.SelectedTab = p;
			Application.DoEvents();
			// A Y of 10000 asks for a point past the end; WinForms clamps AutoScrollPosition to
			// the furthest position it can scroll to.
			p.AutoScrollPosition = new System.Drawing.Point(0, 10000);
			Application.DoEvents();
		}
	}
}
