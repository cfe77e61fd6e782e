/*
 * Checks the main window's print dialogs and the documents they build. Each test starts the main
 * form and puts rows straight into the DataManager's tables. It then registers handlers through
 * TestEnv.OnNextDialog before clicking a toolbar tool or calling PrintHotei. The handlers run
 * while the modal dialog is open and write into captured locals, and the assertions read those
 * locals once the call returns. Non-public members such as CreateDocument and OnCellContentClick
 * are reached through reflection. Pages go to PreviewPrintController or PaperRecorder, and the
 * form is disposed in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
	/// <summary>印刷のダイアログ（I1-I9）と帳票</summary>
	[TestEnv.DialogCheck]
	public class PrintTests
	{
		/// <summary>
		/// Fires the toolbar tool registered under key through the form's toolbar manager, as a
		/// user click would, so its handler opens the dialog under test.
		/// </summary>
		private static void Click(FormMain f, string key) { f.Toolbars.PerformToolClick(f.Toolbars.Tools[key]); }

		/// <summary>社員（KSYAIN1）と年末調整の表（KOBETU1-7）に、表示順 viewidx_ ごとの行を入れます。</summary>
		private static void AddEmployees(DataManager d, params int[] viewidx_)
		{
			// Adds one row per index to each of the eight tables. The same index goes into
			// VIEWIDX, and into C1 where the table has it, so the rows line up by index across the
			// tables. For example, indices 1 and 2 give two rows in each table.
			foreach (int i in viewidx_)
				foreach (string t in new[] { "KSYAIN1", "KOBETU1", "KOBETU2", "KOBETU3", "KOBETU4", "KOBETU5", "KOBETU6", "KOBETU7" })
				{
					DataRow r = d.T.Tables[t].NewRow();
					r["VIEWIDX"] = i;
					// Only tables that have a C1 column get it. Writing it unconditionally would
					// throw on a table without one.
					if (r.Table.Columns.Contains("C1")) r["C1"] = i;
					r.Table.Rows.Add(r);
				}
		}

		/// <summary>
		/// Walks the control tree depth first, yielding each child before its descendants, so a
		/// grid, button or editor nested anywhere in a dialog can be found.
		/// </summary>
		private static IEnumerable<Control> All(Control c)
		{
			foreach (Control x in c.Controls)
			{
				yield return x;
				foreach (Control y in All(x)) yield return y;
			}
		}

		/// <summary>不動産の使用料等の支払調書を 1 件入れます（支払金額 C88）。</summary>
		private static void AddSiyory(DataManager d, decimal amount)
		{
			// Adds one row with index 1 to SIYORY1, with the amount in C88. The tests read that
			// amount back as the field SIYORY_D_1_C88.
			DataTable t = d.T.Tables["SIYORY1"];
			DataRow r = t.NewRow();
			r["VIEWIDX"] = 1;
			r["C1"] = 1;
			r["C88"] = amount;
			t.Rows.Add(r);
		}

		/// <summary>文書を印刷せずに描き、項目 field の印字した文字を返します（印字しなければ null）。</summary>
		private static string Printed(HandDocument doc, string field)
		{
			// Stays null when the field never prints. When several records print the field, the
			// last one judged wins.
			string printed = null;
			foreach (DrawClass dc in doc.DrawClassList)
			{
				// Every DrawClass is hooked, so the field is caught whichever page class draws it.
				// The handler stays attached to the document afterwards.
				dc.onJudgeJyoken += (ref OutRecClass o, DataManager d, int recno) =>
				{
					if (o.FieldName.ToString() == field && o.IsPrint) printed = o.Text[0];
				};
			}
			// PreviewPrintController renders pages into memory, so Print runs the whole draw pass
			// without sending output to a printer.
			doc.PrintController = new PreviewPrintController();
			doc.Print();
			return printed;
		}

		[Fact]
		public void HakushiDialogListsReportsAndPrintsTheCheckedOne()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddSiyory(f.DataManager, 1234567m);
				string printed = null;
				string[] ids = null;
				// Runs while the dialog is open. It reads the report IDs from column 8 of
				// handDataGridView2, ticks column 3 of the SIYORY row and builds the document
				// through the non-public CreateDocument.
				TestEnv.OnNextDialog(d =>
				{
					Assert.IsType<PrintHakushiDialog>(d);
					DataGridView g = All(d).OfType<DataGridView>().Single(x => x.Name == "handDataGridView2");
					ids = g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[8].Value).ToArray();
					DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[8].Value == "SIYORY");
					// Column 3 is the print checkbox, and only ticked rows go into the document.
					row.Cells[3].Value = true;
					MethodInfo create = typeof(HandPrintHakushiDialog).GetMethod("CreateDocument", BindingFlags.Instance | BindingFlags.NonPublic);
					// The stored amount 1234567 must print with thousands separators as 1,234,567.
					printed = Printed((HandDocument)create.Invoke(d, null), "SIYORY_D_1_C88");
					d.Close();
				});
				// The dialog is modal, so this returns only after the handler has closed it, and
				// ids and printed are filled by then.
				Click(f, "HAKUSI_ITIRAN");
				// 訂正分・明細の帳票は白紙印刷の一覧に出ない（IsID）
				Assert.Contains("SIYORY", ids);
				Assert.DoesNotContain("SIYORY_1", ids);
				Assert.DoesNotContain("KMESAI", ids);
				Assert.Equal("1,234,567", printed);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void HakushiRangeOfThePaymentReportListsTheRecipients()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				TyosyoTests.AddJukyusya(f, "Yamada", "Suzuki");
				string[] names = null;
				TestEnv.OnNextDialog(d =>
				{
					DataGridView g = All(d).OfType<DataGridView>().Single(x => x.Name == "handDataGridView2");
					DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[8].Value == "HOUSYU");
					// A nested handler catches the dialog that the range cell opens and reads its
					// CheckedListBox entries in display order.
					TestEnv.OnNextDialog(r =>
					{
						names = All(r).OfType<CheckedListBox>().Single().Items.Cast<object>().Select(x => x.ToString()).ToArray();
						r.Close();
					});
					// OnCellContentClick is protected, so it is invoked by reflection on the
					// COL_RANGE column of the HOUSYU row to act as a click on that cell.
					typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(g, new object[] { new DataGridViewCellEventArgs(HandDataGridView.COL_RANGE, row.Index) });
					d.Close();
				});
				Click(f, "HAKUSI_ITIRAN");
				// The list must keep the order in which the recipients were added.
				Assert.Equal(new[] { "Yamada", "Suzuki" }, names);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void PreviewedReportStillPrintsToThePrinter()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddSiyory(f.DataManager, 1000m);
				int pages = 0;
				PrintController after = null;
				TestEnv.OnNextDialog(d =>
				{
					HandPreviewDialog p = (HandPreviewDialog)d;
					// Refresh followed by DoEvents lets the preview control render, so PageCount
					// reflects a finished preview pass.
					p.PreviewControl.Refresh();
					Application.DoEvents();
					pages = p.Document.PageCount;
					// The controller left on the document after previewing is checked, because a
					// later Print from the preview must not only render into memory again.
					after = p.Document.PrintController;
					d.Close();
				});
				// Index -1 picks records through the bool array, one flag per record in display
				// order, as in the other tests here.
				new PrintHotei(f.DataManager).Preview("SIYORY", -1, new bool[] { true });
				// プレビューで描いたあとも、文書の印刷はプレビューではなくプリンターに行く
				Assert.True(pages > 0);
				Assert.NotNull(after);
				Assert.False(after.IsPreview);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void AtenaLabelPrintsTheRecipientFromTheChosenSlot()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataTable t = f.DataManager.T.Tables["SIYORY1"];
				DataRow r = t.NewRow();
				r["VIEWIDX"] = 1;
				r["C1"] = 1;
				// C12 and C13 are converted to whatever type their columns have, so the row is
				// valid whether the schema holds text or numbers.
				r["C12"] = Convert.ChangeType("530", t.Columns["C12"].DataType);
				r["C13"] = Convert.ChangeType("12", t.Columns["C13"].DataType);
				r["C14"] = "Kyoto";
				r["C15"] = "Tanaka";
				t.Rows.Add(r);
				// PrintAtenaDialog のラベル印刷のとおり、ATHENA_0 のレイアウトで作ってから ID に印刷対象を入れる
				Type lt = typeof(PrintAtenaDialog).GetNestedType("DrawATENA_Label", BindingFlags.NonPublic);
				// DrawATENA_Label is a non-public nested type. It is created by reflection with
				// the layout ATHENA_0 from HoteiPrn27.dll over this DataManager.
				DrawClass label = (DrawClass)Activator.CreateInstance(lt, "ATHENA_0", "HoteiPrn27.dll", f.DataManager);
				// With StartIndex 3 the label is printed in slot 3. The assertions expect a name
				// under key 3 and in no other slot.
				lt.GetProperty("StartIndex").SetValue(label, 3, null);
				lt.GetProperty("Keisyo").SetValue(label, " 様", null);
				label.ID = "不動産の使用料等";
				// Receives one true flag for the single row, together with the table itself.
				lt.GetMethod("SetPrintData").Invoke(label, new object[] { new bool[] { true }, t });
				Dictionary<string, string> names = new Dictionary<string, string>();
				label.onJudgeJyoken += (ref OutRecClass o, DataManager d, int recno) =>
				{
					// Keyed by the slot's condition value so the test can see which slot printed.
					// Empty texts from unused slots are skipped.
					if (o.FieldName.ToString() == "Athena_Name" && o.IsPrint && !string.IsNullOrEmpty(o.Text[0])) names[o.Jyoken.個別判定要素] = o.Text[0];
				};
				HandDocument doc = new HandDocument();
				doc.DrawClassList.Add(label);
				doc.PrintController = new PreviewPrintController();
				doc.Print();
				Assert.Equal(new[] { "3" }, names.Keys.ToArray());
				// Keisyo is appended to the C15 value, so the name ends with " 様".
				Assert.Equal("Tanaka 様", names["3"]);
			}
			finally { f.Dispose(); }
		}

		/// <summary>白紙印刷のダイアログで一覧（法定調書）の帳票 ids に印刷のチェックを付けて、選んだ帳票の文書を作ります。</summary>
		private static HandDocument HakushiDocument(Form d, params string[] ids)
		{
			DataGridView g = All(d).OfType<DataGridView>().Single(x => x.Name == "handDataGridView2");
			// Every row is written, and rows not in ids are cleared, so ticks left by an earlier
			// call in the same dialog do not leak into the document.
			foreach (DataGridViewRow r in g.Rows) r.Cells[3].Value = ids.Contains((string)r.Cells[8].Value);
			// Builds the document through the dialog's non-public CreateDocument.
			return (HandDocument)typeof(HandPrintHakushiDialog).GetMethod("CreateDocument", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, null);
		}

		/// <summary>プリンターの代わりに、印刷ごとの用紙の向きとページの向きを記録します（L 横、P 縦）。</summary>
		private class PaperRecorder : PrintController
		{
			/// <summary>
			/// Holds one entry per print job: the paper letter, a colon, then one letter per page.
			/// For example, "L:L" is a one-page landscape job.
			/// </summary>
			public readonly List<string> Jobs = new List<string>();
			private readonly System.Drawing.Bitmap _page = new System.Drawing.Bitmap(8, 8);

			public override void OnStartPrint(PrintDocument document, PrintEventArgs e)
			{
				System.Drawing.Printing.PageSettings p = document.DefaultPageSettings;
				// Judges the paper's effective shape. With Landscape set, a paper listed taller
				// than wide becomes wide, so 210 x 297 gives L with Landscape and P without it.
				bool wide = p.Landscape ? p.PaperSize.Height > p.PaperSize.Width : p.PaperSize.Width > p.PaperSize.Height;
				Jobs.Add((wide ? "L" : "P") + ":");
			}

			public override System.Drawing.Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
			{
				// Appends to the last job's entry, so every page must follow an OnStartPrint.
				Jobs[Jobs.Count - 1] += e.PageBounds.Width > e.PageBounds.Height ? "L" : "P";
				// Pages are drawn on one small shared bitmap, because only PageBounds is recorded.
				return System.Drawing.Graphics.FromImage(_page);
			}

			public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
			{
				// Disposes the Graphics handed out by OnStartPage for this page. The bitmap is
				// kept for the next page.
				e.Graphics.Dispose();
			}
		}

		[Fact]
		public void PreviewZoomsInOnTheFirstClick()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddSiyory(f.DataManager, 1000m);
				Exception error = null;
				double zoom = 0;
				TestEnv.OnNextDialog(d =>
				{
					HandPreviewDialog p = (HandPreviewDialog)d;
					// Finds the item labelled 拡大 across every ToolStrip in the dialog. Single
					// fails if there is none or more than one.
					ToolStripItem zoomIn = All(p).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(x => x.Text == "拡大");
					// An exception from the click is kept so it can be asserted null after the
					// dialog closes.
					try { zoomIn.PerformClick(); }
					catch (Exception e) { error = e; }
					zoom = p.PreviewControl.Zoom;
					d.Close();
				});
				new PrintHotei(f.DataManager).Preview("SIYORY", -1, new bool[] { true });
				Assert.Null(error);
				// One click must raise Zoom above 0.1.
				Assert.True(zoom > 0.1);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void PreviewOffersThePrintSettingsForTheReportsTheyServe()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddSiyory(f.DataManager, 1000m);
				Dictionary<string, bool> offered = new Dictionary<string, bool>();
				foreach (string id in new[] { "SIYORY", "GHOTEI" })
				{
					// The foreach variable id is captured fresh on each iteration, so each handler
					// writes its own key.
					TestEnv.OnNextDialog(d => { offered[id] = ((HandPreviewDialog)d).ButtonPrintOption2.Visible; d.Close(); });
					new PrintHotei(f.DataManager).Preview(id, -1, new bool[] { true });
				}
				// 合計表は印字設定（合計表のタブ）を使い、不動産の使用料等は使わない
				Assert.True(offered["GHOTEI"]);
				Assert.False(offered["SIYORY"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void HakushiPrintsPortraitAndLandscapePagesOnTheirOwnPaper()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				PaperRecorder printer = new PaperRecorder();
				TestEnv.OnNextDialog(d =>
				{
					// Ticks three reports in one document. The expected jobs show each report
					// printed as its own job, on paper of its own orientation.
					HandDocument doc = HakushiDocument(d, "SIYORY", "HITORI", "GHOTEI");
					((HandPrintDialogBase)d).Printer.SetDocument(doc);
					// The recorder is assigned after SetDocument, so it is the controller in
					// effect when Print runs.
					doc.PrintController = printer;
					doc.Print();
					d.Close();
				});
				Click(f, "HAKUSI_ITIRAN");
				// 一覧の順（支払毎の明細・不動産の使用料等・合計表）に、横・縦・横の用紙に印刷する
				Assert.Equal(new[] { "L:L", "P:P", "L:L" }, printer.Jobs.ToArray());
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void HeaderTypedInThePrintDialogIsPrintedAtTheTopOfThePage()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				int dark = 0;
				TestEnv.OnNextDialog(d =>
				{
					HandPrintDialogBase p = (HandPrintDialogBase)d;
					p.HeaderFooter.IsHeader = true;
					p.HeaderFooter.HeaderText = "ヘッダーの文字";
					// The header settings are saved before the document is built below.
					p.HeaderFooter.Save();
					HandDocument doc = HakushiDocument(d, "SIYORY");
					p.Printer.SetDocument(doc);
					PreviewPrintController preview = new PreviewPrintController();
					doc.PrintController = preview;
					doc.Print();
					// 用紙の上の余白（上から 4～7mm）の黒い点
					using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(preview.GetPreviewPageInfo()[0].Image))
					{
						// On a 297 mm tall page this band covers 4 to 7 mm from the top. Any pixel
						// with brightness under 0.7 counts as ink.
						for (int y = page.Height * 4 / 297; y < page.Height * 7 / 297; y++)
							for (int x = 0; x < page.Width; x++)
								if (page.GetPixel(x, y).GetBrightness() < 0.7f) dark++;
					}
					d.Close();
				});
				Click(f, "HAKUSI_ITIRAN");
				// More than 20 dark pixels means the header text was drawn in that band.
				Assert.True(dark > 20);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void HikaeSelectionPrintsTheHikaeReports()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				string[] ids = null;
				TestEnv.OnNextDialog(d =>
				{
					// Uses the dialog's own selection button instead of ticking rows by hand.
					All(d).OfType<Button>().Single(x => x.Name == "buttonHikaeSelect").PerformClick();
					HandDocument doc = (HandDocument)typeof(HandPrintHakushiDialog).GetMethod("CreateDocument", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, null);
					// A null document yields no IDs. Distinct collapses repeated page classes of
					// the same report.
					ids = doc == null ? new string[0] : doc.DrawClassList.Cast<DrawClass>().Select(x => x.ID).Distinct().ToArray();
					d.Close();
				});
				Click(f, "HAKUSI_ITIRAN");
				// 控用のある帳票（源泉徴収票・支払調書）を印刷し、控用のない帳票（社員情報一覧）は印刷しない
				Assert.Contains("GENHYO_1", ids);
				Assert.Contains("SIYORY", ids);
				Assert.DoesNotContain("KSYAIN", ids);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void AdjustOffsetsOfTheOcrPrintAreSavedAndMoveThePrintedPage()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				PrintMode mode = PrintMode.NORMAL;
				PaperRecorder printer = new PaperRecorder();
				TestEnv.OnNextDialog(d =>
				{
					// Keeps the dialog's PrintMode so the PrinterConfig for that mode can be read
					// after every dialog has closed.
					mode = ((HandPrintDialogBase)d).PrintMode;
					TestEnv.OnNextDialog(a =>
					{
						((HandPrinterAdjustOldDialog)a).Document.PrintController = printer;
						HandNumericEditor[] n = All(a).OfType<HandNumericEditor>().ToArray();
						// The first two numeric editors take the offsets 5 and -3, which the
						// assertion reads back as PageLocation (5, -3).
						n[0].Value = 5;
						n[1].Value = -3;
						// ずらしたテスト印刷の文書をプレビューに描いてから、テスト印刷する
						All(a).OfType<PrintPreviewControl>().Single().Refresh();
						Application.DoEvents();
						All(a).OfType<Button>().Single(x => x.Text == "テスト印刷").PerformClick();
						All(a).OfType<Button>().Single(x => x.Text == "OK").PerformClick();
					});
					// Opens the adjust dialog, and the nested handler above runs before this
					// returns.
					All(d).OfType<Button>().Single(x => x.Name == "buttonAdjust").PerformClick();
					d.Close();
				});
				Click(f, "OCRGKH_ITIRAN");
				// The offsets were kept only if OK saved them, since a new PrinterConfig is read
				// here.
				Assert.Equal(new System.Drawing.PointF(5, -3), new PrinterConfig(mode).PageLocation);
				// テスト印刷はプレビューでなくプリンターに行く
				Assert.NotEmpty(printer.Jobs);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void PrintSettingsInTheHakushiPreviewRedrawTheSameEmployees()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				AddEmployees(d, 1, 2);
				int pages = 0;
				string printed = null;
				TestEnv.OnNextDialog(h =>
				{
					// Three nested handlers follow the chain of dialogs: the hakushi dialog, its
					// preview, then the print settings opened from the preview.
					TestEnv.OnNextDialog(p =>
					{
						TestEnv.OnNextDialog(s =>
						{
							All(s).OfType<RadioButton>().Single(x => x.Text == "入力した年分").Checked = true;
							All(s).OfType<Button>().Single(x => x.Name == "buttonOK").PerformClick();
						});
						((HandPreviewDialog)p).ButtonPrintOption2.PerformClick();
						// Counted after the settings closed and the preview redrew; the two
						// employees must still give two page classes.
						pages = ((HandPreviewDialog)p).Document.DrawClassList.Count;
						printed = Printed(((HandPreviewDialog)p).Document, "X_NENBUN");
						p.Close();
					});
					// The returned document is not used; the call only ticks SHUYOU for the
					// preview button below.
					HakushiDocument(h, "SHUYOU");
					All(h).OfType<Button>().Single(x => x.Name == "buttonPreview").PerformClick();
					h.Close();
				});
				Click(f, "HAKUSI_ITIRAN");
				// 印字設定のあとも二人の申告書で、年分は選んだ入力した年分
				Assert.Equal(2, pages);
				// With 入力した年分 chosen, X_NENBUN prints as the stored year.
				Assert.Equal(d["X_NENBUN"].I.ToString(), printed);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void YearChosenInTheHakushiPreviewIsKeptByTheDialog()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				AddEmployees(d, 1);
				// The stored option is set before the dialogs open, so the final assert shows that
				// the preview's choice replaced it.
				ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Nenbun = 1;
				TestEnv.OnNextDialog(h =>
				{
					TestEnv.OnNextDialog(p =>
					{
						TestEnv.OnNextDialog(s =>
						{
							All(s).OfType<RadioButton>().Single(x => x.Text == "翌年分").Checked = true;
							All(s).OfType<Button>().Single(x => x.Name == "buttonOK").PerformClick();
						});
						((HandPreviewDialog)p).ButtonPrintOption2.PerformClick();
						p.Close();
					});
					HakushiDocument(h, "SHUYOU");
					All(h).OfType<Button>().Single(x => x.Name == "buttonPreview").PerformClick();
					// Closes through the dialog's own close button rather than Close(), so its
					// close handling runs.
					All(h).OfType<Button>().Single(x => x.Name == "buttonClose").PerformClick();
				});
				Click(f, "HAKUSI_ITIRAN");
				// ダイアログを閉じたあとも、年分はプレビューの印字設定で選んだ翌年分
				Assert.Equal((d["X_NENBUN"].I + 1).ToString(), Printed(new PrintHotei(d).CreateDocument("SHUYOU", -1, new[] { true }), "X_NENBUN"));
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void HakushiPreviewAndItsPrintCarryTheDialogsHeader()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				string shown = null, printed = null;
				TestEnv.OnNextDialog(h =>
				{
					HandPrintDialogBase b = (HandPrintDialogBase)h;
					b.HeaderFooter.IsHeader = true;
					b.HeaderFooter.HeaderText = "ヘッダーの文字";
					TestEnv.OnNextDialog(p =>
					{
						HandDocument doc = ((HandPreviewDialog)p).Document;
						// Records the header the preview received. Clearing it next means the
						// later read shows the print path set it again.
						shown = doc.HeaderText;
						doc.HeaderText = null;
						TestEnv.OnNextDialog(k =>
						{
							// プリンターの代わりにプレビューに印刷する
							doc.PrintController = new PreviewPrintController();
							All(k).OfType<Button>().Single(x => x.Text == "印刷(&P)").PerformClick();
						});
						((HandPreviewDialog)p).ButtonPrintOut.PerformClick();
						printed = doc.HeaderText;
						p.Close();
					});
					HakushiDocument(h, "SIYORY");
					All(h).OfType<Button>().Single(x => x.Name == "buttonPreview").PerformClick();
					h.Close();
				});
				Click(f, "HAKUSI_ITIRAN");
				Assert.Equal("ヘッダーの文字", shown);
				Assert.Equal("ヘッダーの文字", printed);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void NenbunOfThePrintSettingsIsTheYearPrintedOnTheDependentsForm()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager d = f.DataManager;
				int year = d["X_NENBUN"].I;
				AddEmployees(d, 1);
				Dictionary<string, string> printed = new Dictionary<string, string>();
				foreach (string choice in new[] { "入力した年分", "翌年分" })
				{
					TestEnv.OnNextDialog(s =>
					{
						All(s).OfType<RadioButton>().Single(x => x.Text == choice).Checked = true;
						All(s).OfType<Button>().Single(x => x.Name == "buttonOK").PerformClick();
					});
					// Each pass opens FormPrintSetting for SHUYOU_1, and the handler above picks
					// the choice and presses OK. A new document is then built from the saved
					// setting.
					using (FormPrintSetting s = new FormPrintSetting(d, "SHUYOU_1")) s.ShowDialog();
					printed[choice] = Printed(new PrintHotei(d).CreateDocument("SHUYOU_1", -1, new[] { true }), "X_NENBUN");
				}
				Assert.Equal(year.ToString(), printed["入力した年分"]);
				// 翌年分 prints the stored year plus one.
				Assert.Equal((year + 1).ToString(), printed["翌年分"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void EveryPrintDialogOpensFromTheMainWindow()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				// Maps each toolbar key to the dialog type it must open.
				foreach (KeyValuePair<string, Type> k in new Dictionary<string, Type>
				{
					{ "HAKUST_ITIRAN", typeof(PrintHakushiDialogTeisei) },
					{ "OCRGKH_ITIRAN", typeof(PrintOCRDialog) },
					{ "OCRGKT_ITIRAN", typeof(PrintOCRDialogTeisei) },
					{ "ATENAP_ITIRAN", typeof(PrintAtenaDialog) },
				})
				{
					Type opened = null;
					// Records the type of the opened dialog and closes it, so the next key starts
					// with no dialog open.
					TestEnv.OnNextDialog(d => { opened = d.GetType(); d.Close(); });
					Click(f, k.Key);
					Assert.Equal(k.Value, opened);
				}
			}
			finally { f.Dispose(); }
		}
	}
}
