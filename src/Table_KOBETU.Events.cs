/*
 * Handles the individual-input screen's events and the year-end adjustment extras. Load and
 * SelectDataReDraw keep the employee combo box matched to the grid, and SelectDataReDraw also
 * gives every tab's RowList the selected employee's rows. The search form is a single owned
 * instance that closes when this form is deactivated. Tab changes commit the open editor, then
 * focus the first RowList's first input field. AddNentyoCells adds extra caption and cell pairs to
 * several RowLists. The static checks rewrite the C411 and C413 flags and return true when the
 * caller needs to recalculate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 個別入力の画面で、デザイナのコードと他の画面が呼ぶのに、どのパーツにも書かれていなかったメンバーです。
	/// </summary>
	public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
	{
		#region イベント
		/// <summary>
		/// 画面を開いたとき、メニューを年末調整にして、社員のコンボボックスを左のグリッドに合わせます。
		/// </summary>
		private void Table_KOBETU_Load(object sender, EventArgs e)
		{
			((FormMain)this.MdiParent).SetMenuList("NENTYO", "年末調整");
			// Runs when the form loads, so the combo box matches the grid before any employee is
			// reselected.
			this.SetEmployeeComboBox();
		}

		/// <summary>
		/// ツールバーの 検索：社員の検索画面を開きます（開いていれば前に出します）。社員情報の画面の 検索 と同じです。
		/// </summary>
		public override void ToolBarExecuteEmployeeSerch(object sender, EventArgs e)
		{
			try
			{
				// Commits the cell being edited before the search form takes focus.
				if (this.Row.Editor != null)
				{
					((IInputCompo)this.Row.Editor).LeaveCell();
				}
				if (this._formEmployeeSerch == null)
				{
					this._formEmployeeSerch = new FormEmployeeSerch(this);
					// Clearing the field lets the next search open a new window instead of calling
					// Activate on a disposed one.
					this._formEmployeeSerch.FormClosed += delegate { this._formEmployeeSerch = null; };
					// Owned forms stay in front of this form and are minimized and closed along
					// with it.
					this.AddOwnedForm(this._formEmployeeSerch);
					this._formEmployeeSerch.Show();
				}
				else
				{
					this._formEmployeeSerch.Activate();
				}
			}
			catch { }
		}

		/// <summary>
		/// 他の画面に移るとき、社員の検索画面を閉じます。
		/// </summary>
		private void Table_KOBETU_Deactivate(object sender, EventArgs e)
		{
			// Close raises FormClosed, and the handler set in ToolBarExecuteEmployeeSerch then
			// sets the field back to null.
			if (this._formEmployeeSerch != null)
			{
				this._formEmployeeSerch.Close();
			}
		}

		/// <summary>
		/// タブを替えたとき、編集中の値を確定して、新しいタブの最初の項目に移ります。
		/// </summary>
		private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			// Skipped while IsPaint is false, and when no tab or page is given.
			if (!this.IsPaint || e.Tab == null || e.Tab.TabPage == null)
			{
				return;
			}
			this.MoveFirstField(e.Tab.TabPage);
		}

		/// <summary>
		/// 扶養控除等のタブの中のタブ（扶養親族・その他）を替えたとき、そのタブの最初の項目に移ります。
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.IsPaint || this.tabControl1.SelectedTab == null)
			{
				return;
			}
			this.MoveFirstField(this.tabControl1.SelectedTab);
		}

		/// <summary>
		/// page_ の中の最初の RowList の最初の入力項目に移ります。
		/// </summary>
		private void MoveFirstField(Control page_)
		{
			try
			{
				//現在編集中のコントロールを確定させるための処理
				if (this.Row.Editor != null)
				{
					(this.Row.Editor as IInputCompo).LeaveCell();
				}
				// Walks the page's controls in Controls order and skips RowLists whose InputOrder
				// is empty. Focus goes to the first field of the first RowList that has one, then
				// the method returns. If no RowList qualifies, focus is left unchanged. Any
				// exception is swallowed.
				foreach (Control c in page_.Controls)
				{
					RowList rowList = c as RowList;
					if (rowList == null || rowList.meisai.InputOrder.Count == 0)
					{
						continue;
					}
					MoveFieldNo(rowList.meisai.InputOrder[0].FieldName, 0);
					return;
				}
			}
			catch
			{
			}
		}
		#endregion

		#region 左のグリッドと選んだ社員
		/// <summary>
		/// 左のグリッドは社員（KSYAIN1）：1 列目（隠す）は VIEWIDX、2 列目は社員No.（C11）、3 列目は氏名（C14）です。
		/// </summary>
		protected override void SettingColumn()
		{
			// Column1 is hidden but still used as the key column in SelectDataReDraw.
			base.SettingColumn();
			this.Column1.IsVisible = false;
			this.Column2.ColumnName = "C11";
			this.Column3.ColumnName = "C14";
			this.Column3.Width = HoteiUtility.SYAIN_SIMEI_SIZE;
		}

		/// <summary>
		/// 選んだ社員（KSYAIN1 の VIEWIDX = Index）の行を、すべてのタブの明細に与えます。
		/// KOBETU1～7 の項目は、その社員に結び付いた行（VIEWIDX = 社員の C1）を表示します。
		/// </summary>
		public override void SelectDataReDraw()
		{
			// Builds a filter string from Column1's name and Index, for example "VIEWIDX = 5" when
			// Index is 5. All eighteen lists share the one sorted array, so they always show the
			// same employee.
			DataRow[] rows = this.D.T.Tables[this.TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
			foreach (RowList rowList in new RowList[] { rowList1, rowList2, rowList3, rowList4, rowList5, rowList6, rowList7, rowList8, rowList9,
				rowList10, rowList11, rowList15, rowList17, rowList4_2, rowList4_3, rowList4_4, rowList5_1, rowList5_2 })
			{
				rowList.meisai.DataRows = rows;
			}
			this.SetEmployeeComboBox();
		}
		#endregion

		#region 年末調整の入力と源泉徴収票の連動の項目
		/// <summary>
		/// 年末調整に使う入力と源泉徴収票の金額の項目を、それぞれのタブの明細の下に足します（画面の読込の前に呼びます）。
		/// 扶養控除等：C411 寡婦・寡夫、C412 勤労学生、C413 勤労学生控除の適用（1、計算）、その他：C637 住宅借入金等特別控除額、
		/// 保険料控除申告書：C801～C805 生命保険料（一般の新・旧、介護医療、個人年金の新・旧）、
		/// 源泉徴収票：C1053 連動する・しない と C1068 給与所得控除後の金額 / C1067 所得控除の額の合計額 / C1070 源泉徴収税額 /
		/// C1086 社会保険料等の金額 / C1087 生命保険料の控除額です。
		/// 給料・手当等の 控除後の金額 と 計 は入力しないセルにします。
		/// </summary>
		private void AddNentyoCells()
		{
			// Each item has the form "caption;field;width;rest". AddCells places them one per row,
			// starting at row y_, with the cell at column x_.
			AddCells(rowList2, 20, 10, 20, new string[] {
				"寡婦・寡夫;KOBETU_D_2_C411;20;文字列型;10;0;editor=laComboBox2;items=|寡婦|特別の寡婦|寡夫",
				"勤労学生;KOBETU_D_2_C412;20;文字列型;8;0;editor=laComboBox2;items=|勤労学生",
				"勤労学生控除適用;KOBETU_D_2_C413;5;数値型;1;0;attr=1" });
			AddCells(rowList4, 20, 26, 20, new string[] { "住宅借入金等特別控除額;KOBETU_D_2_C637;17;数値型;10;0;comma" });
			// 扶養控除等申告書の明細はタブのページに収め、足した最後の行まで明細のスクロールで届くようにします
			rowList4.Height = tabPage2.ClientSize.Height - rowList4.Top * 2;
			string[] seimei = {
				"生命保険料（新）;KOBETU_D_4_C801;17;数値型;10;0;comma",
				"生命保険料（旧）;KOBETU_D_4_C802;17;数値型;10;0;comma",
				"介護医療保険料;KOBETU_D_4_C803;17;数値型;10;0;comma",
				"個人年金（新）;KOBETU_D_4_C804;17;数値型;10;0;comma",
				"個人年金（旧）;KOBETU_D_4_C805;17;数値型;10;0;comma" };
			// The same strings are parsed again for each list, so each list gets its own Cell
			// objects.
			AddCells(rowList7, 16, 47, 16, seimei);
			AddCells(rowList17, 16, 47, 16, seimei);
			AddCells(rowList15, 16, 23, 16, seimei);
			// 源泉徴収簿の 控除後の金額 と 計 は計算で決まるため、入力しません
			foreach (Cell cell in rowList1.MeisaiCells)
			{
				int col;
				// For names without the KOBETU_D_1_C prefix, the Replace call changes nothing and
				// TryParse fails, so they are skipped. For example, KOBETU_D_1_C195 gives 195,
				// which is inside 191–209, so that cell is set to 1. That is the same Attribute
				// value the C413 cell gets from attr=1.
				if (int.TryParse(cell.FieldName.Replace("KOBETU_D_1_C", ""), out col) && ((col >= 191 && col <= 209) || col == 154 || col == 160 || col == 244 || col == 250))
				{
					cell.Attribute = 1;
				}
			}
			RowList[] genhyo = { rowList4_2, rowList4_3, rowList4_4, rowList9, rowList10, rowList11 };
			// These arrays run in parallel with genhyo: index i gives the radio group that becomes
			// the C1053 editor on genhyo[i]. The two arrays must stay the same length.
			string[] rendo = { "laRadioGroup4_2_1", "laRadioGroup4_3_3", "laRadioGroup4_4_3", "laRadioGroup3", "laRadioGroup5", "laRadioGroup8" };
			for (int i = 0; i < genhyo.Length; i++)
			{
				AddCells(genhyo[i], 16, 16, 16, new string[] {
					"年末調整と;KOBETU_D_6_C1053;34;数値型;1;0;editor=" + rendo[i],
					"給与所得控除後;KOBETU_D_6_C1068;17;数値型;10;0;comma",
					"所得控除の合計額;KOBETU_D_6_C1067;17;数値型;10;0;comma",
					"源泉徴収税額;KOBETU_D_6_C1070;17;数値型;10;0;comma",
					"社会保険料等の金額;KOBETU_D_6_C1086;17;数値型;10;0;comma",
					"生命保険料の控除額;KOBETU_D_6_C1087;17;数値型;10;0;comma" });
			}
		}

		/// <summary>rowList_ の明細の y_ 行目から、1 行に 1 つずつ「見出し;項目;幅;型;…」の見出し（幅 captionWidth_）とセル（列 x_）を足します。</summary>
		private static void AddCells(RowList rowList_, int x_, int y_, int captionWidth_, string[] items_)
		{
			foreach (string item in items_)
			{
				// The count of 4 keeps the rest of the string whole, semicolons and all. Example:
				// rowList4's item with x 20, y 26 and caption width 20 gives the fixed cell
				// "住宅借入金等特別控除額;0,26,20,1" and the cell
				// "KOBETU_D_2_C637;20,26,17,1;数値型;10;0;comma".
				string[] p = item.Split(new char[] { ';' }, 4);
				rowList_.MeisaiFixedCells.Add(FixedCell.Parse(string.Format("{0};0,{1},{2},1", p[0], y_, captionWidth_)));
				rowList_.MeisaiCells.Add(Cell.Parse(string.Format("{0};{1},{2},{3},1;{4}", p[1], x_, y_, p[2], p[3])));
				y_++;
			}
		}
		#endregion

		#region 入力チェック（給与・賞与の明細、源泉徴収簿の月別明細から）
		/// <summary>
		/// 寡婦（寡夫）の入力チェックです。扶養控除等（KOBETU2）と年末調整（KOBETU5）の行を受け取り、区分のフラグを書き換えたら true を返します
		/// （呼び出し側は true のとき KOBETU を再計算します）。isActiveOnly_ は選んだ社員の行だけを受け取ったときに true です。
		/// 寡婦（C411 が 寡婦 か 特別の寡婦）は、扶養親族である子があり合計所得（KOBETU5 C1007）が 500 万円以下なら 特別の寡婦、そうでなければ 寡婦 にします。
		/// 子は、氏名があり所得の見積額が 38 万円以下で、区分が 年少・一般・特定 の扶養親族です。
		/// </summary>
		public static bool InputKafuCheckExecute(DataRow[] rowsKobetu2_, DataRow[] rowsKobetu5_, DataManager d_, bool isActiveOnly_)
		{
			bool changed = false;
			foreach (DataRow k2 in rowsKobetu2_)
			{
				string kafu = k2["C411"].ToString();
				if (kafu != "寡婦" && kafu != "特別の寡婦") continue;
				bool isKo = false;
				// Checks ten dependent blocks, with b running from 440 to 620. Each block's
				// category is in column b+9, so the first is C449 and the last is C629. One
				// matching dependent is enough.
				for (int b = 440; b <= 620; b += 20)
				{
					string kubun = k2["C" + (b + 9)].ToString();
					isKo |= CalculateMain.IsKojoTaisyo(k2, b) && (kubun == "年少" || kubun == "一般" || kubun == "特定");
				}
				// The limit includes 5,000,000: an income of 5,000,000 gives 特別の寡婦, while
				// 5,000,001 gives 寡婦. An employee with no KOBETU5 row counts as having income 0.
				string kubunNew = isKo && GokeiShotoku(k2, rowsKobetu5_) <= 5000000m ? "特別の寡婦" : "寡婦";
				// Writes only when the value changes, so the caller recalculates only when it
				// must.
				if (kafu != kubunNew)
				{
					k2["C411"] = kubunNew;
					changed = true;
				}
			}
			return changed;
		}

		/// <summary>
		/// 勤労学生の入力チェックです。引数と戻り値は InputKafuCheckExecute と同じです。
		/// 勤労学生（C412）で合計所得（KOBETU5 C1007）が 65 万円以下なら、勤労学生控除を受けるフラグ（C413）を 1、そうでなければ 0 にします。
		/// </summary>
		public static bool InputKinroCheckExecute(DataRow[] rowsKobetu2_, DataRow[] rowsKobetu5_, DataManager d_, bool isActiveOnly_)
		{
			bool changed = false;
			foreach (DataRow k2 in rowsKobetu2_)
			{
				// The limit includes 650,000: an income of 650,000 gives 1, while 650,001 gives 0.
				// The unboxing cast expects C413 to be stored as a byte, and a DBNull or other
				// type throws.
				byte flag = (byte)(k2["C412"].ToString() == "勤労学生" && GokeiShotoku(k2, rowsKobetu5_) <= 650000m ? 1 : 0);
				if ((byte)k2["C413"] != flag)
				{
					k2["C413"] = flag;
					changed = true;
				}
			}
			return changed;
		}

		/// <summary>社員の合計所得（年末調整の給与所得控除後の給与等の金額、KOBETU5 C1007）です。</summary>
		private static decimal GokeiShotoku(DataRow k2_, DataRow[] rowsKobetu5_)
		{
			foreach (DataRow k5 in rowsKobetu5_)
			{
				// Equals(object, object) compares the boxed values, so VIEWIDX must have the same
				// type in both tables. The first match wins, C1007 must hold a decimal, and 0 is
				// returned when no row matches.
				if (Equals(k5["VIEWIDX"], k2_["VIEWIDX"])) return (decimal)k5["C1007"];
			}
			return 0;
		}
		#endregion
	}
}
