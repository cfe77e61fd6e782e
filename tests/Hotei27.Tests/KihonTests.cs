/*
 * Tests the basic-information screens, the search dialogs and the record commands the data screens
 * share, each through a FormMain started for that test. The helpers open a KIHON child form,
 * commit one field with Enter, and find controls anywhere in the control tree by Name or by Text.
 * They also read the side tree and the record grid, and add employees in order. Each test drives a
 * screen as a user would, then checks both the grid and the DataManager tables. It disposes the
 * form in finally, and tests that queue dialog answers clear the queue there as well.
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
	/// <summary>基本情報の画面（B1-B6）、検索（H1-H3）、レコードの共通の仕事（M）</summary>
	[TestEnv.DialogCheck]
	public class KihonTests
	{
		#region 操作
		private static T Open<T>(FormMain f, string key, string caption) where T : Form
		{
			// The child form is then found under key plus _KIHON; DoEvents lets it finish showing
			// first.
			f.MDIFormShow(key, "KIHON", caption);
			Application.DoEvents();
			return (T)f.SearchChildForm(key + "_KIHON");
		}

		/// <summary>項目に値を入力して確定します（確定できなければ false）。</summary>
		private static bool Enter(FormMDIBase s, string fno, string value)
		{
			// Radio groups take value as the index of the button to check and always report
			// success. Other editors get the text and return what CommitEditor returns, which is
			// false when the value is refused.
			s.MoveFieldNo(fno);
			Control ed = s.CurrentEditor;
			if (ed is laRadioGroup)
			{
				((RadioButton)((laRadioGroup)ed).RadioButton[int.Parse(value)]).Checked = true;
				Application.DoEvents();
				return true;
			}
			ed.Text = value;
			return s.CommitEditor(ed, false);
		}

		private static Control Find(Control root, string name)
		{
			// Depth-first search by Name, root included; the first match wins, and null means
			// nothing matched.
			if (root.Name == name) return root;
			foreach (Control c in root.Controls)
			{
				Control r = Find(c, name);
				if (r != null) return r;
			}
			return null;
		}

		/// <summary>
		/// The result is cast and clicked directly, so a missing name or a control that is not a
		/// Button ends in an exception rather than a silent skip.
		/// </summary>
		private static void Click(Control root, string name)
		{
			((Button)Find(root, name)).PerformClick();
			Application.DoEvents();
		}

		private static Control ByText(Control root, string text)
		{
			// Same depth-first search as Find, but it matches the Text shown, which suits dialog
			// buttons and radio buttons known only by their caption.
			if (root.Text == text) return root;
			foreach (Control c in root.Controls)
			{
				Control r = ByText(c, text);
				if (r != null) return r;
			}
			return null;
		}

		private static string[] Tree(FormMain f, string group)
		{
			// Only the form's controls and their direct children are searched, and the first
			// TreeView wins. group is a node key, and the result is the keys of that node's
			// children.
			TreeView t = f.Controls.OfType<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.OfType<Control>())).OfType<TreeView>().First();
			return t.Nodes[group].Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray();
		}

		private static string[] Grid(FormMDIBaseHotei s)
		{
			// Each row becomes cells 1 and 2 joined by one space, the same form as the strings
			// passed to Employees, so the two can be compared directly.
			return s.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value).ToArray();
		}

		/// <summary>社員情報に社員 No. と氏名の社員を順に加えます。</summary>
		private static Table_KSYAIN Employees(FormMain f, params string[] noNames)
		{
			Table_KSYAIN s = Open<Table_KSYAIN>(f, "KSYAIN", "社員情報");
			for (int i = 0; i < noNames.Length; i++)
			{
				// The first entry goes into the record the screen already shows; every later entry
				// gets a new record from button1.
				if (i > 0) Click(s, "button1");
				// Each entry is split at its space: the first part goes to C11 and the second to
				// C14, so a name containing a space would be cut.
				string[] p = noNames[i].Split(' ');
				Assert.True(Enter(s, "KSYAIN_D_1_C11", p[0]));
				Assert.True(Enter(s, "KSYAIN_D_1_C14", p[1]));
			}
			return s;
		}
		#endregion

		#region B1-B6
		[Fact]
		public void B1_PaymentInputSettingChangesTheTyosyoMenu()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KKIHON k = Open<Table_KKIHON>(f, "KKIHON", "基本情報");
				Assert.Contains("GOTRAN_TYOSYO", Tree(f, "TYOSYO"));
				// Setting KKIHON_T_1_1_5 to 1 removes GOTRAN_TYOSYO from the TYOSYO node.
				Enter(k, "KKIHON_T_1_1_5", "1");
				Assert.Equal(1, f.DataManager["KKIHON_T_1_1_5"].I);
				Assert.DoesNotContain("GOTRAN_TYOSYO", Tree(f, "TYOSYO"));

				// 行うに戻すと HOTEI006 のあと集計方法を選びます
				TestEnv.OnNextDialog(d => { ((RadioButton)ByText(d, "同じ支払日の支払をまとめて集計する")).Checked = true; ((Button)ByText(d, "OK")).PerformClick(); });
				Enter(k, "KKIHON_T_1_1_5", "0");
				Assert.Contains("支払毎入力を行う設定", TestEnv.LastMessage);
				Assert.Equal(0, f.DataManager["KKIHON_T_1_1_5"].I);
				Assert.Equal(1, f.DataManager["KKIHON_T_1_1_17"].I);
				Assert.Contains("GOTRAN_TYOSYO", Tree(f, "TYOSYO"));

				Assert.True(Enter(k, "X_TYOSYUGIMUSYANM", "ACME"));
				Assert.Equal("ACME", f.DataManager["X_TYOSYUGIMUSYANM"].S);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void B2_TaxAccountantIsRegisteredAndCopiedBack()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KZKIHO z = Open<Table_KZKIHO>(f, "KZKIHO", "税理士情報");
				Assert.True(Enter(z, "X_ZEIRISHIKBN", "1"));
				Assert.True(Enter(z, "X_ZEIRISHINM", "Tanaka"));
				Assert.True(Enter(z, "X_ZEIRISHIJIMUSYONM", "Tanaka Office"));
				Click(z, "btnSave");
				Assert.Contains("登録しました", TestEnv.LastMessage);

				// The names are cleared in the data and the kubun set to 0, so the copy below must
				// restore all three from the saved registration.
				f.DataManager["X_ZEIRISHINM"].S = "";
				f.DataManager["X_ZEIRISHIJIMUSYONM"].S = "";
				Assert.True(Enter(z, "X_ZEIRISHIKBN", "0"));
				// OK answers the copy's confirmation dialog.
				TestEnv.OnNextDialog(d => d.DialogResult = DialogResult.OK);
				Click(z, "btnCopy");
				Assert.Equal("Tanaka", f.DataManager["X_ZEIRISHINM"].S);
				Assert.Equal("Tanaka Office", f.DataManager["X_ZEIRISHIJIMUSYONM"].S);
				// 入力中（フォーカスのある）区分も、転記した値をすぐに表示します
				Assert.Equal(1, f.DataManager["X_ZEIRISHIKBN"].I);
				Assert.True(((RadioButton)((laRadioGroup)Find(z, "laRadioGroup1")).RadioButton[1]).Checked);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void B3_EmployeesAreAddedEditedAndDeleted()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KSYAIN s = Employees(f, "20 Suzuki", "10 Yamada");
				Assert.Equal(new[] { "20 Suzuki", "10 Yamada" }, Grid(s));
				Assert.True(Enter(s, "KSYAIN_D_1_C14", "Yamada2"));
				Assert.Equal("10 Yamada2", Grid(s)[1]);
				// The new employee's C1 links a KOBETU2 row through VIEWIDX. That row is made with
				// the employee and must go with it.
				int c1 = (int)f.DataManager.T.Tables["KSYAIN1"].Select("C11 = 10")[0]["C1"];
				Assert.Single(f.DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + c1));

				// OK confirms deleting the selected employee, which is the last one added.
				TestEnv.Answers.Enqueue(DialogResult.OK);
				Click(s, "button2");
				Assert.Contains("選択している社員を削除します", TestEnv.LastMessage);
				Assert.Equal(new[] { "20 Suzuki" }, Grid(s));
				Assert.Empty(f.DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + c1));
			}
			finally { TestEnv.Answers.Clear(); f.Dispose(); }
		}

		[Fact]
		public void B4_RecipientGetsOnePaymentReportRowAndLosesItOnDelete()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KJUKYU j = Open<Table_KJUKYU>(f, "KJUKYU", "受給者(報酬料金等)情報");
				Assert.True(Enter(j, "KJUKYU_D_1_C11", "7"));
				Assert.True(Enter(j, "KJUKYU_D_1_C15", "Sato"));
				Click(j, "button1");
				Assert.True(Enter(j, "KJUKYU_D_1_C11", "8"));
				Assert.True(Enter(j, "KJUKYU_D_1_C15", "Ito"));
				Assert.Equal(new[] { "7 Sato", "8 Ito" }, Grid(j));
				DataTable housyu = f.DataManager.T.Tables["HOUSYU1"];
				Assert.Equal(2, housyu.Rows.Count);
				// Each new recipient gets exactly one HOUSYU1 row, and its C103 starts at 1.
				Assert.All(housyu.Rows.Cast<DataRow>(), r => Assert.Equal("1", r["C103"].ToString()));

				TestEnv.Answers.Enqueue(DialogResult.OK);
				Click(j, "button2");
				Assert.Contains("選択している受給者を削除します", TestEnv.LastMessage);
				Assert.Equal(new[] { "7 Sato" }, Grid(j));
				Assert.Single(housyu.Rows);
			}
			finally { TestEnv.Answers.Clear(); f.Dispose(); }
		}

		[Fact]
		public void B5_RealEstateRecipientsAreAddedAndMoved()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KFUDOU k = Open<Table_KFUDOU>(f, "KFUDOU", "受給者(不動産)情報");
				Assert.True(Enter(k, "KFUDOU_D_1_C11", "1"));
				Assert.True(Enter(k, "KFUDOU_D_1_C16", "Kato"));
				Click(k, "button1");
				Assert.True(Enter(k, "KFUDOU_D_1_C11", "2"));
				Assert.True(Enter(k, "KFUDOU_D_1_C16", "Mori"));
				// With the second record selected, button3 brings C11 2 to the front of the
				// VIEWIDX order, and button4 moves it back behind 1.
				Click(k, "button3");
				Assert.Equal("2", f.DataManager.T.Tables["KFUDOU1"].Select("", "VIEWIDX")[0]["C11"].ToString());
				Click(k, "button4");
				Assert.Equal("1", f.DataManager.T.Tables["KFUDOU1"].Select("", "VIEWIDX")[0]["C11"].ToString());
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void B6_MunicipalityScreenFollowsTheELTaxSetting()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Assert.IsType<Table_KSITYO_0>(Open<Form>(f, "KSITYO", "市町村情報"));
				// The screen is closed so that opening it again builds it for the new
				// KKIHON_T_1_1_8 value, as Table_KSITYO_1 instead of Table_KSITYO_0.
				f.ChildFormClose("KSITYO_KIHON");
				f.DataManager["KKIHON_T_1_1_8"].I = 1;
				Table_KSITYO_1 s = Assert.IsType<Table_KSITYO_1>(Open<Form>(f, "KSITYO", "市町村情報"));
				Assert.True(Enter(s, "KSITYO_D_1_C11", "Chiyoda"));
				Assert.Equal("Chiyoda", f.DataManager.T.Tables["KSITYO1"].Rows[0]["C11"]);
			}
			finally { f.Dispose(); }
		}
		#endregion

		#region H1-H3
		[Fact]
		public void H1_RecipientSearchFindsByName()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KJUKYU j = Open<Table_KJUKYU>(f, "KJUKYU", "受給者(報酬料金等)情報");
				Enter(j, "KJUKYU_D_1_C15", "Sato");
				Click(j, "button1");
				Enter(j, "KJUKYU_D_1_C15", "Ito");
				// The search starts from the first record, so landing on the second proves it
				// moved.
				j.ToolBarExecuteFirst(null, null);
				Click(j, "button6");
				Form d = j.OwnedForms.Single();
				((ComboBox)Find(d, "comboBox1")).SelectedItem = "氏名";
				// The search is by the 氏名 column, and all-lowercase input still finds the
				// capitalised name.
				Find(d, "dialogTextBox1").Text = "ito";
				((IButtonControl)Find(d, "buttonOK")).PerformClick();
				Application.DoEvents();
				Assert.Equal("Ito", j.GetActiveRow()["C15"]);
				d.Close();
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void H2_RealEstateSearchFindsByName()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KFUDOU k = Open<Table_KFUDOU>(f, "KFUDOU", "受給者(不動産)情報");
				Enter(k, "KFUDOU_D_1_C16", "Kato");
				Click(k, "button1");
				Enter(k, "KFUDOU_D_1_C16", "Mori");
				k.ToolBarExecuteFirst(null, null);
				Click(k, "button6");
				Form d = k.OwnedForms.Single();
				((ComboBox)Find(d, "comboBox1")).SelectedItem = "氏名";
				Find(d, "dialogTextBox1").Text = "mori";
				((IButtonControl)Find(d, "buttonOK")).PerformClick();
				Application.DoEvents();
				Assert.Equal("Mori", k.GetActiveRow()["C16"]);
				d.Close();
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void H3_EmployeeSearchFindsByNumberBothWays()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KSYAIN s = Employees(f, "20 Suzuki", "10 Yamada", "30 Abe");
				s.ToolBarExecuteFirst(null, null);
				Click(s, "button6");
				Form d = s.OwnedForms.Single();
				// Starting from the first record, 次へ finds 30 going forward; from there 前へ finds
				// 20 going backward, which covers both directions.
				d.Controls.OfType<TextBox>().Single().Text = "30";
				((Button)ByText(d, "次へ検索(&Z)")).PerformClick();
				Assert.Equal("Abe", s.GetActiveRow()["C14"]);
				d.Controls.OfType<TextBox>().Single().Text = "20";
				((Button)ByText(d, "前へ検索(&K)")).PerformClick();
				Assert.Equal("Suzuki", s.GetActiveRow()["C14"]);
				d.Close();
			}
			finally { f.Dispose(); }
		}
		#endregion

		#region M
		[Fact]
		public void M_NavigationSortAndDataList()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KSYAIN s = Employees(f, "20 Suzuki", "10 Yamada", "30 Abe");
				// The grid keeps entry order, so First, Next, Last and Prev visit 20, 10, 30 and
				// then 10 again.
				s.ToolBarExecuteFirst(null, null);
				Assert.Equal("Suzuki", s.GetActiveRow()["C14"]);
				s.ToolBarExecuteNext(null, null);
				Assert.Equal("Yamada", s.GetActiveRow()["C14"]);
				s.ToolBarExecuteLast(null, null);
				Assert.Equal("Abe", s.GetActiveRow()["C14"]);
				s.ToolBarExecutePrev(null, null);
				Assert.Equal("Yamada", s.GetActiveRow()["C14"]);

				// Sorting by 社員No. reorders the grid to 10, 20, 30 and keeps the record that was
				// already selected (10) selected.
				TestEnv.OnNextDialog(d => { ((ComboBox)d.Controls.OfType<ComboBox>().Single()).SelectedItem = "社員No."; ((Button)ByText(d, "OK")).PerformClick(); });
				Click(s, "button5");
				Assert.Equal(new[] { "10 Yamada", "20 Suzuki", "30 Abe" }, Grid(s));
				Assert.Equal("Yamada", s.GetActiveRow()["C14"]);

				// The data-list dialog picks its third row, which after the sort is employee 30.
				TestEnv.OnNextDialog(d => { DataGridView g = d.Controls.OfType<DataGridView>().Single(); g.CurrentCell = g.Rows[2].Cells[0]; ((Button)ByText(d, "OK")).PerformClick(); });
				s.ToolBarExecuteList(null, null);
				Assert.Equal("Abe", s.GetActiveRow()["C14"]);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void M_SubmissionDialogWritesZeroForSubmit()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KJUKYU j = Open<Table_KJUKYU>(f, "KJUKYU", "受給者(報酬料金等)情報");
				// One click of button1 gives two recipients and so two HOUSYU1 rows, both with
				// C103 at 1; the second is set to 0 directly.
				Click(j, "button1");
				DataRow[] rows = f.DataManager.T.Tables["HOUSYU1"].Select("", "VIEWIDX");
				rows[1]["C103"] = 0;
				TeisyutuKubunSettei settei = new TeisyutuKubunSettei { TeisyutuKubun = "C103", Kingaku = "C173" };
				using (FormPresentationDivisionSettei d = new FormPresentationDivisionSettei(f.DataManager, settei, "HOUSYU1", "VIEWIDX"))
				{
					d.Show();
					DataGridView g = d.Controls.OfType<DataGridView>().Single();
					// Column 3 is checked where C103 is 0, so the rows load as false and then
					// true.
					Assert.Equal(new object[] { false, true }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value).ToArray());
					g.Rows[0].Cells[3].Value = true;
					g.Rows[1].Cells[3].Value = false;
					((Button)ByText(d, "OK")).PerformClick();
				}
				// After both boxes are flipped and OK is pressed, checked writes 0 and unchecked
				// writes 1.
				Assert.Equal(new[] { "0", "1" }, rows.Select(r => r["C103"].ToString()).ToArray());
			}
			finally { f.Dispose(); }
		}
		#endregion

		#region 規則
		[Fact]
		public void CancellingTheEmployeeDeleteKeepsTheEmployee()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KSYAIN s = Employees(f, "20 Suzuki", "10 Yamada");
				// Cancel on the delete prompt must leave both the table and the grid as they were.
				TestEnv.Answers.Enqueue(DialogResult.Cancel);
				Click(s, "button2");
				Assert.Contains("選択している社員を削除します", TestEnv.LastMessage);
				Assert.Equal(2, f.DataManager.T.Tables["KSYAIN1"].Rows.Count);
				Assert.Equal(new[] { "20 Suzuki", "10 Yamada" }, Grid(s));
			}
			finally { TestEnv.Answers.Clear(); f.Dispose(); }
		}

		[Fact]
		public void ANumberOverMaxIntIsRefusedAndNotWritten()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KKIHON k = Open<Table_KKIHON>(f, "KKIHON", "基本情報");
				Assert.True(Enter(k, "X_TYOSYUGIMUSYAzip2", "1234"));
				TestEnv.LastMessage = null;
				// Four digits are accepted. Five are refused with a message about 4 桁, and the
				// stored value stays 1234.
				Assert.False(Enter(k, "X_TYOSYUGIMUSYAzip2", "12345"));
				Assert.Contains("4 桁", TestEnv.LastMessage);
				Assert.Equal("1234", f.DataManager["X_TYOSYUGIMUSYAzip2"].S);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void MunicipalityRenameRelinksEmployeesAndDuplicateNameWarns()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.DataManager["KKIHON_T_1_1_8"].I = 1;
				Table_KSITYO_1 s = Assert.IsType<Table_KSITYO_1>(Open<Form>(f, "KSITYO", "市町村情報"));
				Assert.True(Enter(s, "KSITYO_D_1_C11", "Chiyoda"));
				int c1 = (int)f.DataManager.T.Tables["KSITYO1"].Rows[0]["C1"];
				DataRow e = f.DataManager.T.Tables["KSYAIN1"].NewRow();
				// The employee points at the municipality through C2 equal to its C1, and carries
				// its name in C19.
				e["VIEWIDX"] = 1; e["C1"] = 1; e["C2"] = c1; e["C19"] = "Chiyoda";
				f.DataManager.T.Tables["KSYAIN1"].Rows.Add(e);

				// Renaming the municipality rewrites C19 on the linked employee.
				Assert.True(Enter(s, "KSITYO_D_1_C11", "Chiyoda-ku"));
				Assert.Equal("Chiyoda-ku", e["C19"]);

				// 新規のレコードは一覧に加わって選ばれます
				Click(s, "button5");
				Assert.Equal(2, s.dataGridView1.Rows.Count);
				Assert.Equal(1, s.dataGridView1.CurrentCell.RowIndex);
				TestEnv.LastMessage = null;
				// A duplicate name triggers a warning but is still stored, so two KSITYO1 rows now
				// hold it.
				Assert.True(Enter(s, "KSITYO_D_1_C11", "Chiyoda-ku"));
				Assert.Contains("同じ市町村名が既に登録されています", TestEnv.LastMessage);
				Assert.Equal(2, f.DataManager.T.Tables["KSITYO1"].Select("C11 = 'Chiyoda-ku'").Length);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void TheStoredSubmissionKindIsTheOnlyChoiceOnTheBasicScreen()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KKIHON k = Open<Table_KKIHON>(f, "KKIHON", "基本情報");
				// Moving to the field and redrawing sets which radio button is enabled; for new
				// data only laRadioButton7 is.
				k.MoveFieldNo("KKIHON_T_1_1_7");
				k.ReDraw();
				Assert.True(Find(k, "laRadioButton7").Enabled);
				Assert.False(Find(k, "laRadioButton8").Enabled);
				// 訂正分は 新規作成 のときに選びます
				TestEnv.Answers.Enqueue(DialogResult.Yes);
				f.Toolbars.PerformToolClick(f.Toolbars.Tools["新規作成"]);
				Assert.Equal(1, f.DataManager["KKIHON_T_1_1_7"].I);
				Assert.False(f.DataManager.Modified);
				k = Open<Table_KKIHON>(f, "KKIHON", "基本情報");
				Assert.False(Find(k, "laRadioButton7").Enabled);
				Assert.True(Find(k, "laRadioButton8").Enabled);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void TheHiddenCheckBoxStaysHiddenAndThePayDayIsNamed()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Table_KKIHON k = Open<Table_KKIHON>(f, "KKIHON", "基本情報");
				// 新規分では 前回提出分の入力を行う は隠れていて、地方税eLTAX から Shift+Tab で戻っても出ません
				Assert.False(Find(k, "laCheckBox1").Visible);
				k.MoveFieldNo("KKIHON_T_1_1_8");
				// EditorKeyDown is not public, so reflection calls it with Shift+Tab to move back
				// one field as the key would.
				typeof(FormMDIBase).GetMethod("EditorKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(k, new object[] { k.CurrentEditor, new KeyEventArgs(Keys.Tab | Keys.Shift) });
				Application.DoEvents();
				Assert.False(Find(k, "laCheckBox1").Visible);
				// The backward move must not land on DKIHON_T_1_1_2 while the check box is hidden.
				Assert.NotEqual("DKIHON_T_1_1_2", k.GetActiveFldNo());
				Assert.Equal("支給日", ((Row)Find(k, "row2")).FixedCells[0].Text);
			}
			finally { f.Dispose(); }
		}

		/// <summary>社員情報の提出市町村で選んだ市町村の名前の変更と削除に、二人の社員が従います。</summary>
		[Fact]
		public void EmployeesFollowTheMunicipalityChosenInTheCombo()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				FormMDIBase m = Open<FormMDIBase>(f, "KSITYO", "市町村情報");
				Assert.True(Enter(m, "KSITYO_D_1_C11", "Chiyoda"));
				// button5 makes a second municipality record for the next name.
				Click(m, "button5");
				Assert.True(Enter(m, "KSITYO_D_1_C11", "Minato"));
				Table_KSYAIN s = Employees(f, "1 Abe", "2 Ito");
				s.ToolBarExecuteFirst(null, null);
				// Choosing a name in C19 links the employee to that municipality through C2, which
				// must then be nonzero.
				Assert.True(Enter(s, "KSYAIN_D_1_C19", "Chiyoda"));
				s.ToolBarExecuteNext(null, null);
				Assert.True(Enter(s, "KSYAIN_D_1_C19", "Minato"));
				DataRow abe = f.DataManager.T.Tables["KSYAIN1"].Select("C11 = 1")[0];
				DataRow ito = f.DataManager.T.Tables["KSYAIN1"].Select("C11 = 2")[0];
				Assert.NotEqual(0, (int)abe["C2"]);

				Assert.True(Enter(m, "KSITYO_D_1_C11", "Minato-ku"));
				Assert.Equal("Minato-ku", ito["C19"]);
				((FormMDIBaseHotei)m).ToolBarExecuteFirst(null, null);
				Click(m, "button6");
				Assert.Equal(new object[] { 0, "" }, new[] { abe["C2"], abe["C19"] });
				Assert.Equal("Minato-ku", ito["C19"]);
			}
			finally { f.Dispose(); }
		}
		#endregion
	}
}
