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
			this.SetEmployeeComboBox();
		}

		/// <summary>
		/// ツールバーの 検索：社員の検索画面を開きます（開いていれば前に出します）。社員情報の画面の 検索 と同じです。
		/// </summary>
		public override void ToolBarExecuteEmployeeSerch(object sender, EventArgs e)
		{
			try
			{
				if (this.Row.Editor != null)
				{
					((IInputCompo)this.Row.Editor).LeaveCell();
				}
				if (this._formEmployeeSerch == null)
				{
					this._formEmployeeSerch = new FormEmployeeSerch(this);
					this._formEmployeeSerch.FormClosed += delegate { this._formEmployeeSerch = null; };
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
			DataRow[] rows = this.D.T.Tables[this.TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
			foreach (RowList rowList in new RowList[] { rowList1, rowList2, rowList3, rowList4, rowList5, rowList6, rowList7, rowList8, rowList9,
				rowList10, rowList11, rowList15, rowList17, rowList4_2, rowList4_3, rowList4_4, rowList5_1, rowList5_2 })
			{
				rowList.meisai.DataRows = rows;
			}
			this.SetEmployeeComboBox();
		}
		#endregion

		#region 入力チェック（給与・賞与の明細、源泉徴収簿の月別明細から）
		/// <summary>
		/// 寡婦（寡夫）の入力チェックです。扶養控除等（KOBETU2）と年末調整（KOBETU5）の行を受け取り、区分のフラグを書き換えたら true を返します
		/// （呼び出し側は true のとき KOBETU を再計算します）。isActiveOnly_ は選んだ社員の行だけを受け取ったときに true です。
		/// どの項目を見て、どのフラグを書き換えるかを決めるものが src にないため、ここでは何も書き換えず false を返します。
		/// </summary>
		public static bool InputKafuCheckExecute(DataRow[] rowsKobetu2_, DataRow[] rowsKobetu5_, DataManager d_, bool isActiveOnly_)
		{
			return false;
		}

		/// <summary>
		/// 勤労学生の入力チェックです。引数と戻り値は InputKafuCheckExecute と同じです。
		/// どの項目を見て、どのフラグを書き換えるかを決めるものが src にないため、ここでは何も書き換えず false を返します。
		/// </summary>
		public static bool InputKinroCheckExecute(DataRow[] rowsKobetu2_, DataRow[] rowsKobetu5_, DataManager d_, bool isActiveOnly_)
		{
			return false;
		}
		#endregion
	}
}
