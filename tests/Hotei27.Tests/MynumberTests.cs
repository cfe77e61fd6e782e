/*
 * Drives the マイナンバー input dialog through the main form's toolbar and checks how numbers are
 * masked, validated, stored only as encrypted data keyed by IDs, carried over, printed and kept
 * off the other screens. Each test starts a main form, fills tables through AddPeople, then
 * registers a callback with TestEnv.OnNextDialog before clicking MYNUMB_MYNUM, so the callback
 * works on the modal dialog while the click is still running. Values captured inside the callback
 * are asserted after the click returns. Each form is disposed in finally, and TestEnv.Answers and
 * ConfigManager.Folder are restored there when a test changes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hotei27;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.MyNumberInput;
using Hand.Fendevio.Lambda.Print;
using Xunit;

namespace Hotei27.Tests
{
	/// <summary>マイナンバー入力と確認一覧（K1）</summary>
	[TestEnv.DialogCheck]
	public class MynumberTests
	{
		/// <summary>
		/// Twelve-digit inputs; replacing the last digit of Number1 with 9 gives the value the list
		/// is expected to mark as チェックデジットエラー.
		/// </summary>
		private const string Number1 = "123456789018";
		private const string Number2 = "234567890121";
		private const string Number3 = "345678901234";

		/// <summary>
		/// The tests rely on this returning only after the dialog opened by the tool has closed.
		/// </summary>
		private static void Click(FormMain f, string key) { f.Toolbars.PerformToolClick(f.Toolbars.Tools[key]); }

		/// <summary>
		/// Depth first, each child before its descendants, so controls inside tab pages are found;
		/// Grid and Button use Single, which throws if a name is missing or repeated.
		/// </summary>
		private static IEnumerable<Control> All(Control c)
		{
			foreach (Control x in c.Controls)
			{
				yield return x;
				foreach (Control y in All(x)) yield return y;
			}
		}

		private static MynumberGrid Grid(Form d, string name) { return All(d).OfType<MynumberGrid>().Single(g => g.Name == name); }
		private static Button Button(Form d, string name) { return All(d).OfType<Button>().Single(b => b.Name == name); }

		/// <summary>一覧の行のマイナンバーのセルに、キーで打つように入力します。</summary>
		private static void Type(MynumberGrid g, int row, string text)
		{
			TabPage page = (TabPage)g.Parent;
			((TabControl)page.Parent).SelectedTab = page;
			g.CurrentCell = g.Rows[row].Cells["Number"];
			// The value goes through the grid's own validation as typed input would; the result of
			// EndEdit is ignored, so a rejected value leaves the cell in edit mode.
			g.BeginEdit(true);
			g.EditingControl.Text = text;
			g.EndEdit();
		}

		/// <summary>社員 2 人、受給者 1 人、退職所得 1 人のデータを作ります（社員情報・受給者の画面の新規と同じく）。</summary>
		private static void AddPeople(DataManager d)
		{
			// Sorting by VIEWIDX gives display order, so index 0 and 1 match rows 0 and 1 of the
			// 社員 grid.
			HoteiUtility.CreateNewData(d, 2, "KSYAIN1");
			DataRow[] syain = d.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
			syain[0]["C11"] = 1m; syain[0]["C14"] = "山田太郎";
			syain[1]["C11"] = 2m; syain[1]["C14"] = "鈴木花子";
			HoteiUtility.CreateNewData(d, 1, "KJUKYU1");
			DataRow jukyu = d.T.Tables["KJUKYU1"].Rows[0];
			jukyu["C11"] = "5"; jukyu["C15"] = "佐藤税理士";
			DataRow taisyk = d.T.Tables["TAISYK1"].NewRow();
			taisyk["VIEWIDX"] = 1; taisyk["C1"] = 1; taisyk["C11"] = "1"; taisyk["C19"] = "退職一郎";
			d.T.Tables["TAISYK1"].Rows.Add(taisyk);
		}

		[Fact]
		public void NumbersAreMaskedStoredEncryptedAndReadBackForPrinting()
		{
			string path = TestEnv.TempFile("mynumber.hotei");
			FormMain f = TestEnv.StartMain();
			try
			{
				AddPeople(f.DataManager);
				string[] masked = null;
				// Fills two employee rows, grid5 and grid4, records the texts shown, then presses
				// OK so the input is stored.
				TestEnv.OnNextDialog(d =>
				{
					MynumberGrid syain = Grid(d, "mynumberGrid1");
					Assert.Equal(new[] { "山田太郎", "鈴木花子" }, syain.Uds.Rows.Select(r => (string)r["shimei"]).ToArray());
					Type(syain, 0, Number1);
					Type(syain, 1, Number2);
					Type(Grid(d, "mynumberGrid5"), 0, Number3);
					Type(Grid(d, "mynumberGrid4"), 0, Number1.Substring(0, 11) + "9");
					// FormattedValue is the text the grid shows, not the stored value, so this
					// captures the mask.
					masked = syain.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Number"].FormattedValue).ToArray();
					Button(d, "buttonOK").PerformClick();
				});
				Click(f, "MYNUMB_MYNUM");
				Assert.Equal(new[] { "************", "************" }, masked);

				DataManager dm = f.DataManager;
				// C24 holds the ID the dialog gave the first employee; the saved file must contain
				// this ID but neither plain number.
				string id1 = (string)dm.T.Tables["KSYAIN1"].Select("", "VIEWIDX")[0]["C24"];
				Assert.NotEqual("", id1);
				Assert.Equal(4, dm.T.Tables["NUMBER1"].Rows.Count);
				Assert.DoesNotContain(dm.T.Tables["NUMBER1"].Rows.Cast<DataRow>(), r => ((string)r["mynumber"]).Contains(Number1) || ((string)r["mynumber"]).Contains(Number3));
				dm.FilePath = path;
				Click(f, "保存");
				string saved = File.ReadAllText(path);
				Assert.DoesNotContain(Number1, saved);
				Assert.DoesNotContain(Number2, saved);
				Assert.Contains(id1, saved);
			}
			finally { f.Dispose(); }

			// A new main form opens the saved file; DoEvents lets the load run before the data is
			// read.
			FormMain g = new FormMain { OpenAtStart = path };
			g.Show();
			Application.DoEvents();
			try
			{
				DataManager dm = g.DataManager;
				// CipherD is the decrypted side: IsDataAlive shows the stored data could be read
				// back, and its NUMBER1 maps the second employee's ID to Number2.
				Assert.True(dm.CipherD.IsDataAlive);
				string id2 = (string)dm.T.Tables["KSYAIN1"].Select("", "VIEWIDX")[1]["C24"];
				Assert.Equal(Number2, dm.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + id2 + "'")[0]["mynumber"]);

				// 退職所得の源泉徴収票は番号の ID から復号した番号を印字する
				string printed = null;
				// A preview controller keeps the output off any printer; every DrawClass handler
				// sees each field as it is drawn and keeps the text of TAISYK_D_1_C24.
				HandDocument doc = new PrintHotei(dm).CreateDocument("TAISYK", -1, new[] { true });
				foreach (DrawClass dc in doc.DrawClassList)
				{
					dc.onJudgeJyoken += (ref OutRecClass o, DataManager d, int recno) =>
					{
						if (o.FieldName.ToString() == "TAISYK_D_1_C24") printed = o.Text[0];
					};
				}
				doc.PrintController = new PreviewPrintController();
				doc.Print();
				Assert.Equal(Number1.Substring(0, 11) + "9", printed);

				// 一覧表は入力の内容（チェックデジットの誤りを含む）で作る
				TestEnv.OnNextDialog(d =>
				{
					Assert.Equal("チェックデジットエラー", Grid(d, "mynumberGrid4").Uds.Rows[0]["Bikou"]);
					// Registered before buttonPreview is clicked, so the preview window is closed
					// at once and PerformClick can return.
					TestEnv.OnNextDialog(p => p.Close());
					Button(d, "buttonPreview").PerformClick();
					d.Close();
				});
				Click(g, "MYNUMB_MYNUM");
			}
			finally { g.Dispose(); }
		}

		[Fact]
		public void DependantsShowNoEraAsTheirRelation()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddPeople(f.DataManager);
				// 個別入力の扶養控除等：配偶者と扶養親族（C443 は生年月日の元号）
				DataRow k2 = f.DataManager.T.Tables["KOBETU2"].NewRow();
				k2["VIEWIDX"] = 1; k2["C1"] = 1; k2["C421"] = "山田花子"; k2["C441"] = "山田一郎"; k2["C443"] = "平成";
				f.DataManager.T.Tables["KOBETU2"].Rows.Add(k2);
				string[] zokugara = null;
				TestEnv.OnNextDialog(d =>
				{
					zokugara = Grid(d, "mynumberGrid1").Uds.Rows.Select(r => Convert.ToString(r["zokugara"])).ToArray();
					d.Close();
				});
				Click(f, "MYNUMB_MYNUM");
				// Four rows: two employees plus the spouse (C421) and the dependant (C441); only
				// the spouse has a relation, so the era in C443 must not show as one.
				Assert.Equal(new[] { "", "配偶者", "", "" }, zokugara);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void WrongInputIsRejectedOrMarked()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddPeople(f.DataManager);
				string formatMessage = null, digitMessage = null;
				object kept = null, bikou = null;
				TestEnv.OnNextDialog(d =>
				{
					MynumberGrid syain = Grid(d, "mynumberGrid1");
					// 11 桁は受け付けない（セルは編集のまま）
					syain.CurrentCell = syain.Rows[0].Cells["Number"];
					syain.BeginEdit(true);
					syain.EditingControl.Text = "12345678901";
					// EndEdit returns false because the 11-digit text is rejected; the message
					// shown is kept through TestEnv.LastMessage.
					Assert.False(syain.EndEdit());
					formatMessage = TestEnv.LastMessage;
					// CancelEdit drops the rejected text and the second EndEdit leaves edit mode,
					// so Number of row 0 stays empty.
					syain.CancelEdit();
					syain.EndEdit();
					kept = syain.Uds.Rows[0]["Number"];
					// チェックデジットの誤りは知らせて、備考に残す
					Type(syain, 1, "234567890122");
					digitMessage = TestEnv.LastMessage;
					bikou = syain.Uds.Rows[1]["Bikou"];
					// 同じ番号を二人に入れると重複
					Type(syain, 0, Number3);
					Type(Grid(d, "mynumberGrid5"), 0, Number3);
					Assert.Equal(FormMyNumberBase.BIKOU_DUPLICATE, syain.Uds.Rows[0]["Bikou"]);
					d.Close();
				});
				Click(f, "MYNUMB_MYNUM");
				Assert.Contains("12 桁", formatMessage);
				Assert.Equal("", Convert.ToString(kept));
				Assert.Contains("チェックデジット", digitMessage);
				Assert.Equal(FormMyNumberBase.BIKOU_CHECKDIGIT, bikou);
				// キャンセルでは保存しない
				Assert.Empty(f.DataManager.T.Tables["NUMBER1"].Rows);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void DeletedNumberKeepsItsDateAndDeletedPersonLosesItsNumber()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddPeople(f.DataManager);
				TestEnv.OnNextDialog(d =>
				{
					Type(Grid(d, "mynumberGrid1"), 0, Number1);
					Type(Grid(d, "mynumberGrid1"), 1, Number2);
					Button(d, "buttonOK").PerformClick();
				});
				Click(f, "MYNUMB_MYNUM");
				DataManager dm = f.DataManager;
				Assert.Equal(2, dm.T.Tables["NUMBER1"].Rows.Count);

				// 二人目を社員情報から削除し、一人目の番号を削除する
				DataRow second = dm.T.Tables["KSYAIN1"].Select("", "VIEWIDX")[1];
				// With the second employee removed, the grid has one row and that person's number
				// is dropped on OK.
				dm.T.Tables["KSYAIN1"].Rows.Remove(second);
				// Answers the confirmation raised by buttonDelete; finally clears the queue so no
				// answer reaches another test.
				TestEnv.Answers.Enqueue(DialogResult.Yes);
				TestEnv.OnNextDialog(d =>
				{
					MynumberGrid syain = Grid(d, "mynumberGrid1");
					Assert.Equal(1, syain.Uds.Rows.Count);
					((TabControl)syain.Parent.Parent).SelectedTab = (TabPage)syain.Parent;
					syain.CurrentCell = syain.Rows[0].Cells["Number"];
					Button(d, "buttonDelete").PerformClick();
					Button(d, "buttonOK").PerformClick();
				});
				Click(f, "MYNUMB_MYNUM");
				DataRow[] rows = dm.CipherD.T.Tables["NUMBER1"].Select();
				Assert.Single(rows);
				Assert.Equal("", rows[0]["mynumber"]);
				Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture), rows[0]["deleteday"]);
			}
			finally { TestEnv.Answers.Clear(); f.Dispose(); }
		}

		[Fact]
		public void CarryOverKeepsTheNumbersOfTheCarriedPeopleOnly()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				DataManager dm = f.DataManager;
				AddPeople(dm);
				// With a spouse name in C421, row 1 of mynumberGrid1 is the spouse, so Number2 is
				// found later under the ID in C422.
				DataRow k2 = dm.T.Tables["KOBETU2"].Select("VIEWIDX = 1")[0];
				k2["C421"] = "山田花子";
				TestEnv.OnNextDialog(d =>
				{
					Type(Grid(d, "mynumberGrid1"), 0, Number1);
					Type(Grid(d, "mynumberGrid1"), 1, Number2);
					Type(Grid(d, "mynumberGrid5"), 0, Number3);
					Type(Grid(d, "mynumberGrid4"), 0, "456789012346");
					Button(d, "buttonOK").PerformClick();
				});
				Click(f, "MYNUMB_MYNUM");
				Assert.Equal(4, dm.T.Tables["NUMBER1"].Rows.Count);
				// Answers for the two questions of the データ繰越B tool, OK then No.
				TestEnv.Answers.Enqueue(DialogResult.OK);
				TestEnv.Answers.Enqueue(DialogResult.No);
				Click(f, "データ繰越B");
				Assert.Equal(28, dm["X_NENBUN"].I);
				k2 = dm.T.Tables["KOBETU2"].Select("VIEWIDX = 1")[0];
				Assert.Equal(Number1, dm.CipherD.GetMynumber((string)dm.T.Tables["KSYAIN1"].Select("", "VIEWIDX")[0]["C24"]));
				Assert.Equal(Number2, dm.CipherD.GetMynumber((string)k2["C422"]));
				Assert.Equal(Number3, dm.CipherD.GetMynumber((string)dm.T.Tables["KJUKYU1"].Rows[0]["C21"]));
				// 退職所得は繰り越さないので、その番号も残さない
				Assert.Equal(3, dm.T.Tables["NUMBER1"].Rows.Count);
			}
			finally { TestEnv.Answers.Clear(); f.Dispose(); }
		}

		/// <summary>マイナンバーの ID を持つ表の画面（新規分と訂正分）には、ID の列のセルがありません（番号はマイナンバー入力だけが扱います）。</summary>
		[Fact]
		public void NoScreenShowsOrTakesTheIdOfANumber()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				List<string> ids = new List<string>();
				// Only ID fields containing _D_ are kept; their first six characters give the
				// screen key looked up in MainMenu.
				HoteiUtility.SetMynumberIDList(ids);
				ids.RemoveAll(id => !id.Contains("_D_"));
				foreach (int teisei in new[] { 0, 1 })
				{
					f.DataManager["KKIHON_T_1_1_7"].I = teisei;
					foreach (string key in ids.Select(id => id.Substring(0, 6)).Distinct())
					{
						DataRow menu = f.DataManager.T.Tables["MainMenu"].Select("KEY = '" + key + "'")[0];
						f.MDIFormShow(key, (string)menu["GRP"], (string)menu["CAPTION"]);
						Application.DoEvents();
						// GetCell must return null for every ID field; each screen is closed
						// before the next opens.
						FormMDIBase s = (FormMDIBase)f.SearchChildForm(key + "_" + menu["GRP"]);
						Assert.All(ids, id => Assert.Null(s.GetCell(id)));
						s.Close();
					}
				}
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void AnotherUsersKeyCannotReadTheNumbers()
		{
			FormMain f = TestEnv.StartMain();
			string folder = ConfigManager.Folder;
			try
			{
				f.DataManager.CipherD.SetMynumber("a", Number1, "");
				Assert.Equal(Number1, f.DataManager.CipherD.GetMynumber("a"));
				// Another settings folder gives CipherD another key; after writing with it the old
				// data is no longer alive and ID a reads back empty.
				ConfigManager.Folder = Path.Combine(folder, "other-user");
				f.DataManager.CipherD.SetMynumber("b", Number2, "");
				Assert.False(f.DataManager.CipherD.IsDataAlive);
				Assert.Equal("", f.DataManager.CipherD.GetMynumber("a"));
			}
			finally { ConfigManager.Folder = folder; f.Dispose(); }
		}
	}
}
