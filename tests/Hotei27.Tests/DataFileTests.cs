/*
 * Drives the main form through its file-level work: saving and reopening, refusing a file that is
 * not data, closing or starting new data, carrying data over to the next year, marking changes,
 * the memo, searching saved files by year, and the shipped help file. Most tests build their
 * starting state with MakeSavedFile, which writes a two-employee file and disposes its form. A
 * fresh FormMain then gets OpenAtStart, so the file loads the way it would at program start.
 * Dialogs are answered ahead of time through TestEnv.Answers or TestEnv.OnNextDialog, so the
 * queued answers must match the prompts a click raises, in order. The finally blocks clear
 * leftover answers so they cannot reach the next test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hotei27;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hotei27.Tests
{
	/// <summary>メイン画面のデータファイルの仕事（A2-A8, A11, A12）</summary>
	[TestEnv.DialogCheck]
	public class DataFileTests
	{
		/// <summary>
		/// Runs a toolbar tool by its key as if the user had clicked it, so the form's own handler
		/// for that menu entry runs.
		/// </summary>
		private static void Click(FormMain f, string key) { f.Toolbars.PerformToolClick(f.Toolbars.Tools[key]); }

		/// <summary>社員 2 人と年分・メモのあるデータを作って保存します。</summary>
		private static string MakeSavedFile(string name, int nenbun)
		{
			string path = TestEnv.TempFile(name);
			FormMain f = TestEnv.StartMain();
			try
			{
				// Rows go straight into the table instead of through a screen: VIEWIDX and C1
				// become 1 and 2, and C11 becomes 101 and 102, which the reopen test reads back.
				DataTable syain = f.DataManager.T.Tables["KSYAIN1"];
				foreach (int i in new[] { 1, 2 })
				{
					DataRow r = syain.NewRow();
					r["VIEWIDX"] = i; r["C1"] = i; r["C11"] = 100m + i; r["C14"] = "社員" + i;
					syain.Rows.Add(r);
				}
				// X_NENBUN and the memo both follow nenbun, so files made with 26 and 27 differ
				// and the year search can tell them apart.
				f.DataManager["X_NENBUN"].I = nenbun;
				f.DataManager["X_MEMO"].S = "メモ" + nenbun;
				// The direct edits must already count as a change; the save below must reset
				// Modified, which proves the save really ran.
				Assert.True(f.DataManager.Modified);
				// With FilePath already set, the save writes to the temp path. With an empty path
				// a dialog asks where to save, as NewDataAndCloseDataForgetTheFile shows.
				f.DataManager.FilePath = path;
				Click(f, "保存");
				Assert.False(f.DataManager.Modified);
			}
			finally { f.Dispose(); }
			// The form is disposed before the path is returned, so callers always reopen the file
			// in a new form.
			return path;
		}

		[Fact]
		public void SavedFileReopensWithTheSameData()
		{
			string path = MakeSavedFile("save.hotei", 27);
			// OpenAtStart makes the form load the file when it is shown; DoEvents lets that load
			// finish before the asserts.
			FormMain g = new FormMain { OpenAtStart = path };
			g.Show();
			Application.DoEvents();
			try
			{
				Assert.Equal(path, g.DataManager.FilePath);
				// Sorting by VIEWIDX checks that row order survived the round trip, not just the
				// set of names.
				Assert.Equal(new[] { "社員1", "社員2" }, g.DataManager.T.Tables["KSYAIN1"].Select("", "VIEWIDX").Select(r => (string)r["C14"]).ToArray());
				Assert.Equal(102m, g.DataManager.T.Tables["KSYAIN1"].Select("C1 = 2")[0]["C11"]);
				Assert.Equal("メモ27", g.DataManager["X_MEMO"].S);
				// After loading, MainMenu holds 27 rows, the same count
				// CloseDataAsksToSaveAndStartsEmpty expects after closing the data.
				Assert.Equal(27, g.DataManager.T.Tables["MainMenu"].Rows.Count);
				Assert.False(g.DataManager.Modified);
				Assert.EndsWith("save.hotei", g.Text);
			}
			finally { g.Dispose(); }
		}

		[Fact]
		public void OpeningAFileThatIsNotDataReportsAndKeepsTheData()
		{
			string path = TestEnv.TempFile("note.txt");
			File.WriteAllText(path, "これはデータファイルではありません");
			// Cleared so the assert below sees only a message raised by this open.
			TestEnv.LastMessage = null;
			FormMain g = new FormMain { OpenAtStart = path };
			g.Show();
			Application.DoEvents();
			try
			{
				Assert.Contains("データファイルではありません", TestEnv.LastMessage);
				// The failed open leaves FilePath empty and X_NENBUN at 27, so the data that was
				// already loaded is kept.
				Assert.Equal("", g.DataManager.FilePath);
				Assert.Equal(27, g.DataManager["X_NENBUN"].I);
			}
			finally { g.Dispose(); }
		}

		[Fact]
		public void CloseDataAsksToSaveAndStartsEmpty()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// One added row makes the data modified, so closing it must prompt.
				DataRow r = f.DataManager.T.Tables["KSYAIN1"].NewRow();
				r["VIEWIDX"] = 1; r["C1"] = 1;
				f.DataManager.T.Tables["KSYAIN1"].Rows.Add(r);
				// Cancel on the save prompt aborts the close, so the row is still there.
				TestEnv.Answers.Enqueue(DialogResult.Cancel);
				Click(f, "データを閉じる");
				Assert.Single(f.DataManager.T.Tables["KSYAIN1"].Rows);
				// No discards the data without saving: the table is emptied, Modified is false and
				// MainMenu is filled again.
				TestEnv.Answers.Enqueue(DialogResult.No);
				Click(f, "データを閉じる");
				Assert.Contains("保存しますか", TestEnv.LastMessage);
				Assert.Empty(f.DataManager.T.Tables["KSYAIN1"].Rows);
				Assert.False(f.DataManager.Modified);
				Assert.Equal(27, f.DataManager.T.Tables["MainMenu"].Rows.Count);
			}
			finally { TestEnv.Answers.Clear(); f.Dispose(); }
		}

		[Fact]
		public void NewDataAndCloseDataForgetTheFile()
		{
			string path = MakeSavedFile("forget.hotei", 27);
			// The saved bytes are kept to prove later that neither command writes back to the old
			// file.
			byte[] saved = File.ReadAllBytes(path);
			foreach (string key in new[] { "データを閉じる", "新規作成" })
			{
				FormMain g = new FormMain { OpenAtStart = path };
				g.Show();
				Application.DoEvents();
				try
				{
					// Both commands must forget the file: the title loses its name, and the save
					// below has no path.
					Click(g, key);
					Assert.DoesNotContain("forget.hotei", g.Text);
					g.DataManager["X_MEMO"].S = "新しいデータ";
					bool asked = false;
					// Because the path is forgotten, saving shows a Form to pick a path. The
					// handler closes it, which cancels the save, so the old file must stay
					// byte-for-byte the same.
					TestEnv.OnNextDialog(d => { asked = d is Form; d.Close(); });
					Click(g, "保存");
					Assert.True(asked, key);
					Assert.Equal(saved, File.ReadAllBytes(path));
				}
				finally { g.Dispose(); }
			}
		}

		/// <summary>項目 fno に移って text を入力し、確定します。</summary>
		private static void Type_(FormMain f, string form, string fno, string text)
		{
			FormMDIBase s = (FormMDIBase)f.SearchChildForm(form);
			s.MoveFieldNo(fno, 0);
			// Writing Text alone does not reach the data; LeaveCell commits it the way leaving the
			// cell would.
			s.ActiveControl.Text = text;
			((Hand.Fendevio.Lambda.Controls.IInputCompo)s.ActiveControl).LeaveCell();
			Application.DoEvents();
		}

		[Fact]
		public void CarryOverKeepsMastersAndClearsTheYear()
		{
			string path = MakeSavedFile("carry.hotei", 27);
			// A separate path keeps the carried-over data from overwriting the original file.
			string next = TestEnv.TempFile("carry28.hotei");
			FormMain g = new FormMain { OpenAtStart = path };
			g.Show();
			Application.DoEvents();
			try
			{
				// A KMESAI1 row with a nonzero C1301 gives the carry-over an amount to clear.
				DataRow m = g.DataManager.T.Tables["KMESAI1"].NewRow();
				m["VIEWIDX"] = 1; m["C1"] = 1; m["C1301"] = 1000m;
				g.DataManager.T.Tables["KMESAI1"].Rows.Add(m);
				// The carry-over raises two prompts, answered OK and then No.
				TestEnv.Answers.Enqueue(DialogResult.OK);
				TestEnv.Answers.Enqueue(DialogResult.No);
				Click(g, "データ繰越B");
				// After carry-over X_NENBUN goes from 27 to 28. Both employees stay, every C1301
				// is 0, the path is forgotten and the data counts as changed.
				Assert.Equal(28, g.DataManager["X_NENBUN"].I);
				Assert.Equal(2, g.DataManager.T.Tables["KSYAIN1"].Rows.Count);
				Assert.Empty(g.DataManager.T.Tables["KMESAI1"].Select("C1301 <> 0"));
				Assert.Equal("", g.DataManager.FilePath);
				Assert.True(g.DataManager.Modified);
				// 繰り越した社員の 1 月の給与を、給与・賞与の明細と個別入力に入力します
				g.MDIFormShow("KMESAI", "NENTYO", "給与・賞与の明細");
				Application.DoEvents();
				// Modified is reset so the next assert proves that typing into a carried-over row
				// marks the data changed.
				g.DataManager.Modified = false;
				Type_(g, "KMESAI_NENTYO", "KMESAI_D_1_C1301", "265000");
				Assert.True(g.DataManager.Modified);
				g.MDIFormShow("KOBETU", "NENTYO", "個別入力");
				Application.DoEvents();
				Type_(g, "KOBETU_NENTYO", "KOBETU_D_1_C141", "300000");
				// Setting a path avoids the save dialog; h then reopens that file to check that
				// both inputs were stored on the carried-over rows.
				g.DataManager.FilePath = next;
				Click(g, "保存");
			}
			finally { TestEnv.Answers.Clear(); g.Dispose(); }
			FormMain h = new FormMain { OpenAtStart = next };
			h.Show();
			Application.DoEvents();
			try
			{
				Assert.Equal(265000m, h.DataManager.T.Tables["KMESAI1"].Select("VIEWIDX = 1")[0]["C1301"]);
				Assert.Equal(300000m, h.DataManager.T.Tables["KOBETU1"].Select("VIEWIDX = 1")[0]["C141"]);
			}
			finally { h.Dispose(); }
		}

		[Fact]
		public void CarryOverGivesTheFamilyTheAgesAndKubunOfTheNewYear()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// The employee data is created directly, without the employee screen, so the
				// individual-input screen has a record to type into.
				HoteiUtility.CreateNewData(f.DataManager, 1, "KSYAIN1");
				f.MDIFormShow("KOBETU", "NENTYO", "個別入力");
				Application.DoEvents();
				// 平成27年分：配偶者 昭和50年4月1日生まれ（40 歳）、扶養親族 平成9年5月1日生まれ（18 歳、一般）
				string[] input = { "C423", "昭和", "C424", "50", "C425", "4", "C426", "1", "C443", "平成", "C444", "9", "C445", "5", "C446", "1" };
				// input holds field and value pairs; for example i = 0 types 昭和 into
				// KOBETU_D_2_C423, and i = 2 types 50 into KOBETU_D_2_C424.
				for (int i = 0; i < input.Length; i += 2) Type_(f, "KOBETU_NENTYO", "KOBETU_D_2_" + input[i], input[i + 1]);
				TestEnv.Answers.Enqueue(DialogResult.OK);
				TestEnv.Answers.Enqueue(DialogResult.No);
				Click(f, "データ繰越B");
				DataRow k2 = f.DataManager.T.Tables["KOBETU2"].Rows[0];
				// Carry-over moves each age on by one year, 40 to 41 and 18 to 19. The dependant's
				// kubun turns from 一般 to 特定, read from C420, C429, C440 and C449.
				Assert.Equal(new object[] { 41, "一般", 19, "特定" }, new[] { k2["C420"], k2["C429"], k2["C440"], k2["C449"] });
			}
			finally { TestEnv.Answers.Clear(); f.Dispose(); }
		}

		[Fact]
		public void CarryOverGivesEachRecipientItsPaymentReport()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				TyosyoTests.AddJukyusya(f, "TANAKA HANAKO");
				TestEnv.Answers.Enqueue(DialogResult.OK);
				TestEnv.Answers.Enqueue(DialogResult.No);
				Click(f, "データ繰越B");
				// 繰り越した受給者の支払調書に、摘要を入力します
				f.MDIFormShow("HOUSYU", "TYOSYO", "支払調書");
				Application.DoEvents();
				Type_(f, "HOUSYU_TYOSYO", "HOUSYU_D_1_C107", "TEKIYO-28");
				// Single proves that exactly one HOUSYU1 row exists. Its VIEWIDX must equal the
				// recipient's C1, which ties the report to the recipient.
				DataRow h = f.DataManager.T.Tables["HOUSYU1"].Rows.Cast<DataRow>().Single();
				Assert.Equal(f.DataManager.T.Tables["KJUKYU1"].Rows[0]["C1"], h["VIEWIDX"]);
				Assert.Equal("TEKIYO-28", h["C107"]);
			}
			finally { TestEnv.Answers.Clear(); f.Dispose(); }
		}

		[Fact]
		public void OpeningAndClosingScreensLeavesTheDataUnchanged()
		{
			FormMain f = TestEnv.StartMain();
			// Each screen is opened and tabbed through twice without typing; moving focus alone
			// must not mark the data changed.
			foreach (string[] s in new[] { new[] { "KKIHON", "KIHON", "基本情報" }, new[] { "KSYAIN", "KIHON", "社員情報" }, new[] { "GOTRAN", "TYOSYO", "支払毎入力" } })
			{
				f.MDIFormShow(s[0], s[1], s[2]);
				Application.DoEvents();
				SendKeys.SendWait("{TAB}{TAB}");
				Application.DoEvents();
			}
			while (f.MdiChildren.Length > 0) Click(f, "閉じる");
			Assert.False(f.DataManager.Modified);
			// With unmodified data, the exit tool must close without any message and dispose the
			// form.
			TestEnv.LastMessage = null;
			Click(f, "終了");
			Assert.Null(TestEnv.LastMessage);
			Assert.True(f.IsDisposed);
		}

		[Fact]
		public void PrintDialogMarksTheDataChangedOnlyWhenASettingChanges()
		{
			FormMain f = TestEnv.StartMain();
			// The print option is a shared setting, so its Nenbun is saved here and restored in
			// finally for the other tests.
			PrintOption o = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption;
			int nenbun = o.Nenbun;
			try
			{
				// The first pass closes the dialog untouched; the second changes a radio button.
				// Only the second pass may set Modified.
				foreach (bool change in new[] { false, true })
				{
					f.DataManager.Modified = false;
					TestEnv.OnNextDialog(d =>
					{
						InjiSettei s = ((InjiControl)d.Controls.Find("injiControl1", true).Single()).injiSettei1;
						// Whichever of radioButton3 and radioButton4 is unchecked gets checked, so
						// a change happens from either starting state.
						if (change) (s.radioButton4.Checked ? s.radioButton3 : s.radioButton4).Checked = true;
						((Button)d.Controls.Find("buttonClose", true).Single()).PerformClick();
						d.Close();
					});
					Click(f, "HAKUSI_ITIRAN");
					Assert.Equal(change, f.DataManager.Modified);
				}
			}
			finally { o.Nenbun = nenbun; f.Dispose(); }
		}

		[Fact]
		public void MemoIsEditedIntoTheData()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// The handler fills the dialog's only TextBox and sets DialogResult to OK, which
				// closes a modal dialog and accepts the memo.
				TestEnv.OnNextDialog(d => { d.Controls.OfType<TextBox>().Single().Text = "覚え書き"; d.DialogResult = DialogResult.OK; });
				Click(f, "メモ");
				Assert.Equal("覚え書き", f.DataManager["X_MEMO"].S);
				Assert.True(f.DataManager.Modified);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void SearchFindsDataFilesByYear()
		{
			string a = MakeSavedFile("search27.hotei", 27);
			// Both files go in the same temp folder with years 27 and 26; only the 27 file may be
			// found.
			MakeSavedFile("search26.hotei", 26);
			using (FormSearch fs = new FormSearch(false))
			{
				fs.Show();
				fs.Folder = Path.GetDirectoryName(a);
				// The year boxes are picked by their Maximum of 9999. The first two are both set
				// to 27, so the range holds that year alone.
				NumericUpDown[] years = Controls(fs).OfType<NumericUpDown>().Where(n => n.Maximum == 9999).ToArray();
				years[0].Value = 27;
				years[1].Value = 27;
				// Results are filtered to names containing search, so other files in the temp
				// folder do not affect the check.
				Assert.Equal(new[] { a }, fs.Search().Where(p => p.Contains("search")).ToArray());
			}
		}

		[Fact]
		public void HelpPdfShipsBesideTheProgram()
		{
			FormMain f = TestEnv.StartMain();
			f.Dispose();
			Assert.Equal("Hotei27.pdf", ShowHelp.pdfName);
			// The help file must sit in the folder of the assembly that holds FormMain.
			Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), ShowHelp.pdfName)));
		}

		/// <summary>
		/// Yields every descendant of c depth-first, each parent before its children.
		/// </summary>
		private static System.Collections.Generic.IEnumerable<Control> Controls(Control c)
		{
			foreach (Control x in c.Controls)
			{
				yield return x;
				foreach (Control y in Controls(x)) yield return y;
			}
		}
	}
}
