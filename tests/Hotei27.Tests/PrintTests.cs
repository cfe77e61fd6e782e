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
	public class PrintTests
	{
		private static void Click(FormMain f, string key) { f.Toolbars.PerformToolClick(f.Toolbars.Tools[key]); }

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
			string printed = null;
			foreach (DrawClass dc in doc.DrawClassList)
			{
				dc.onJudgeJyoken += (ref OutRecClass o, DataManager d, int recno) =>
				{
					if (o.FieldName.ToString() == field && o.IsPrint) printed = o.Text[0];
				};
			}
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
				TestEnv.OnNextDialog(d =>
				{
					Assert.IsType<PrintHakushiDialog>(d);
					DataGridView g = All(d).OfType<DataGridView>().Single(x => x.Name == "handDataGridView2");
					ids = g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[8].Value).ToArray();
					DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[8].Value == "SIYORY");
					row.Cells[3].Value = true;
					MethodInfo create = typeof(HandPrintHakushiDialog).GetMethod("CreateDocument", BindingFlags.Instance | BindingFlags.NonPublic);
					printed = Printed((HandDocument)create.Invoke(d, null), "SIYORY_D_1_C88");
					d.Close();
				});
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
					TestEnv.OnNextDialog(r =>
					{
						names = All(r).OfType<CheckedListBox>().Single().Items.Cast<object>().Select(x => x.ToString()).ToArray();
						r.Close();
					});
					typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(g, new object[] { new DataGridViewCellEventArgs(HandDataGridView.COL_RANGE, row.Index) });
					d.Close();
				});
				Click(f, "HAKUSI_ITIRAN");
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
					p.PreviewControl.Refresh();
					Application.DoEvents();
					pages = p.Document.PageCount;
					after = p.Document.PrintController;
					d.Close();
				});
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
				r["C12"] = Convert.ChangeType("530", t.Columns["C12"].DataType);
				r["C13"] = Convert.ChangeType("12", t.Columns["C13"].DataType);
				r["C14"] = "Kyoto";
				r["C15"] = "Tanaka";
				t.Rows.Add(r);
				// PrintAtenaDialog のラベル印刷のとおり、ATHENA_0 のレイアウトで作ってから ID に印刷対象を入れる
				Type lt = typeof(PrintAtenaDialog).GetNestedType("DrawATENA_Label", BindingFlags.NonPublic);
				DrawClass label = (DrawClass)Activator.CreateInstance(lt, "ATHENA_0", "HoteiPrn27.dll", f.DataManager);
				lt.GetProperty("StartIndex").SetValue(label, 3, null);
				lt.GetProperty("Keisyo").SetValue(label, " 様", null);
				label.ID = "不動産の使用料等";
				lt.GetMethod("SetPrintData").Invoke(label, new object[] { new bool[] { true }, t });
				Dictionary<string, string> names = new Dictionary<string, string>();
				label.onJudgeJyoken += (ref OutRecClass o, DataManager d, int recno) =>
				{
					if (o.FieldName.ToString() == "Athena_Name" && o.IsPrint && !string.IsNullOrEmpty(o.Text[0])) names[o.Jyoken.個別判定要素] = o.Text[0];
				};
				HandDocument doc = new HandDocument();
				doc.DrawClassList.Add(label);
				doc.PrintController = new PreviewPrintController();
				doc.Print();
				Assert.Equal(new[] { "3" }, names.Keys.ToArray());
				Assert.Equal("Tanaka 様", names["3"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void EveryPrintDialogOpensFromTheMainWindow()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				foreach (KeyValuePair<string, Type> k in new Dictionary<string, Type>
				{
					{ "HAKUST_ITIRAN", typeof(PrintHakushiDialogTeisei) },
					{ "OCRGKH_ITIRAN", typeof(PrintOCRDialog) },
					{ "OCRGKT_ITIRAN", typeof(PrintOCRDialogTeisei) },
					{ "ATENAP_ITIRAN", typeof(PrintAtenaDialog) },
				})
				{
					Type opened = null;
					TestEnv.OnNextDialog(d => { opened = d.GetType(); d.Close(); });
					Click(f, k.Key);
					Assert.Equal(k.Value, opened);
				}
			}
			finally { f.Dispose(); }
		}
	}
}
