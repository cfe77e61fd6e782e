/*
 * Edits the GOTRAN1 table of the data manager D as a grid sorted by VIEWIDX, and links each row to
 * a recipient from the KJUKYU1 table. Picking a recipient in the C303 combo box copies that
 * recipient's C16 to C19 values into the row's empty C304 to C307 cells and stores the recipient's
 * C1 number in the row. ItininBetuNyuryoku opens Table_GOTRAN_1 as a per-payment dialog. Once the
 * dialog closes, it drops blank rows, renumbers VIEWIDX, recalculates and redraws. Disposing the
 * form compacts the table again and pads it back to its earlier row count. Several handlers turn
 * D.InvokeEvent off while they write cells and back on afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.MirCommon;
using Hand.F1027.Lambda.ComOp;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 歩・給与等支払調書
	/// </summary>
	public class Table_GOTRAN_0 : Hand.Fendevio.Lambda.FormMDIBase, IHoteiGamen4
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 報酬料金等・支払毎入力の参照
		/// </summary>
		public Table_GOTRAN_1 GOTRAN1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Grid whose detail rows DBReDraw binds to the GOTRAN1 records ordered by VIEWIDX.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		/// <summary>
		/// Recipient picker for field GOTRAN_D_1_C303; index 0 means no recipient and index i+1
		/// means the i-th KJUKYU1 row in VIEWIDX order.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private ToolBarDataSelect2 toolBarDataSelect21;
		/// <summary>
		/// Exposes the toolbar whose KJUKYU and HOUSYU buttons the DataManager constructor wires to
		/// this form.
		/// </summary>
		public ToolBarDataSelect2 ToolBarDataSelect
		{
			get { return toolBarDataSelect21; }
		}
		/// <summary>
		/// 歩・給与等支払調書
		/// </summary>
		public Table_GOTRAN_0()
		{
			InitializeComponent();
		}
		/// <summary>
		/// 歩・給与等支払調書
		/// </summary>
		/// <param name="dataManager_"></param>
		public Table_GOTRAN_0(DataManager dataManager_) : this()
		{
			D = dataManager_;

            // The toolbar is initialized with this form before its buttons get click handlers
            // below.
            toolBarDataSelect21.Initialize(this);

            // Overrides the false set by the designer, so the combo box starts with
            // IsNoChangeBeforeCalc on; SetIsNoChangeBeforeCalc can change it later.
            laComboBox1.IsNoChangeBeforeCalc = true;

			// On disposal the blank rows are removed and the table is refilled, see
			// Table_GOTRAN_0_Disposed.
			this.Disposed += new EventHandler(Table_GOTRAN_0_Disposed);

			toolBarDataSelect21.buttonKJUKYU.Click += new System.EventHandler(this.buttonKJUKYU_Click);
			toolBarDataSelect21.buttonHOUSYU.Click += new System.EventHandler(this.buttonHOUSYU_Click);
		}
		/// <summary>
		/// 再描画
		/// </summary>
		public override void DBReDraw()
		{
			// 明細行数分のレコードを確保する
			D.CreateInitDBRows("GOTRAN1", rowList1.DesignRowCount);
			// Binds the grid to every GOTRAN1 row, sorted by VIEWIDX, after the row count has been
			// prepared.
			rowList1.meisai.DataRows = D.T.Tables["GOTRAN1"].Select("", "VIEWIDX");
		}
		/// <summary>
		/// 報酬料金等ボタンクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void buttonKJUKYU_Click(object sender, System.EventArgs e)
		{
			// Leaves the cell being edited before the other MDI screen is shown.
			if(Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();
			((MdiParent as FormMain) as FormMain).MDIFormShow("KJUKYU","KIHON","受給者(報酬料金等)情報");
		}
		/// <summary>
		/// 支払調書ボタンクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void buttonHOUSYU_Click(object sender, System.EventArgs e)
		{
			if(Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();
			((MdiParent as FormMain) as FormMain).MDIFormShow("HOUSYU","TYOSYO","支払調書");
		}

		/// <summary>
		/// ソート
		/// </summary>
		public void Sort()
		{
			// In read-only mode the cell is not left; only the dialog is shown.
			if(!D.IsReadOnly)
				if(Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();

			using(FormSort2 dlg = new FormSort2(D))
			{
				// Only an OK result rebinds the rows, repaints the grid and returns focus to the
				// active field in row 0.
				if(dlg.ShowDialog() == DialogResult.OK)
				{
					DBReDraw();
					ReDraw();
					MoveFieldNo(GetActiveFldNo(),0);
				}
			}
		}

		/// <summary>
		/// 所得区分のみの項目か設定をする
		/// </summary>
		/// <param name="isNoChangeBeforeCalc_"></param>
		public void SetIsNoChangeBeforeCalc(bool isNoChangeBeforeCalc_)
		{
			laComboBox1.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;
		}

		/// <summary>
		/// 入力がない行かのチェック
		/// </summary>
		/// <param name="row_"></param>
		/// <param name="D_"></param>
		/// <param name="isCheckName_">氏名のチェックをするか</param>
		/// <returns></returns>
		public static bool IsGOTRANEmptyRow(DataRow row_, DataManager D_, bool isCheckName_)
		{
			// Starts as empty; a differing C column or any exception makes the row count as
			// filled.
			bool result = true;
			try
			{
				// A fresh NewRow holds the table's default values and is never added, so it serves
				// only as the empty pattern to compare against.
				DataRow emptyRow = D_.T.Tables[row_.Table.TableName].NewRow();
				for(int i=0;i<row_.Table.Columns.Count;i++)
				{
					string col = row_.Table.Columns[i].ColumnName;
					// Only columns whose names start with C are compared, so VIEWIDX is ignored.
					// With isCheckName_ false, C1 and C303 are skipped too, so a row holding only
					// a chosen recipient still counts as empty.
					if(col[0] == 'C')
						if(isCheckName_ || ((col != "C1") && (col != "C303"))) //支払先の選択項目は除く
							if(emptyRow[col].ToString() != row_[col].ToString())
							{
								result = false;
								break;
							}
				}
			}
			catch
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// 入力がない行を削除してVIEWIDXを更新する
		/// </summary>
		/// <param name="isNameCheck_">氏名のチェックをするか</param>
		/// <param name="D_"></param>
		public static void AdjustDelRows(bool isNameCheck_, DataManager D_)
		{
			// Read-only data is left untouched.
			if(D_.IsReadOnly) return;

			// Events stay off during removal and renumbering and are turned on again even when an
			// exception is caught.
			D_.InvokeEvent = false;
			try 
			{
				DataTable table = D_.T.Tables["GOTRAN1"];
				// The array is a snapshot, so removing rows from the table inside the loop does
				// not shift the entries being walked.
				DataRow[] rows = table.Select("","VIEWIDX");
				int rowCount = rows.Length;
				for(int i=0;i<rowCount;i++)
					if(IsGOTRANEmptyRow(rows[i], D_, isNameCheck_))
						table.Rows.Remove(rows[i]);

				// Renumbers the remaining rows 1..n in their old order; e.g. VIEWIDX 1,2,3,4 with
				// row 2 blank becomes 1,2,3, the old 3 and 4 now being 2 and 3.
				rows = table.Select("","VIEWIDX");
				rowCount = rows.Length;
				for(int i=0;i<rowCount;i++)
					rows[i]["VIEWIDX"] = i+1;
			} 
			catch(Exception ex)
			{
				HoteiUtility.DebugMessageShow(ex.ToString());
			}
			D_.InvokeEvent = true;
		}

		/// <summary>
		/// 一人別入力
		/// </summary>
		public void ItininBetuNyuryoku()
		{
			if(!D.IsReadOnly)
				if(Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();
			
			// Nothing happens when KJUKYU1 has no rows.
			DataRow[] rows = D.T.Tables["KJUKYU1"].Select("","VIEWIDX");
			if(rows.Length > 0)
			{
				// Column 0 holds each recipient's C1 number and column 1 its C15 text, in VIEWIDX
				// order.
				string[,] jukyusyaList = new string[rows.Length,2];
				for(int i=0;i<rows.Length;i++)
				{
					jukyusyaList[i,0] = rows[i]["C1"].ToString();
					jukyusyaList[i,1] = rows[i]["C15"].ToString();
				}
				using(Table_GOTRAN_1 dlg = new Table_GOTRAN_1(D, jukyusyaList))
				{
					try
					{
						// GOTRAN1 points at the dialog only while it is open and is reset to null
						// in finally.
						GOTRAN1 = dlg;
						
						((MdiParent as FormMain) as FormMain).SettingMdiDialog(dlg, "GOTRAN1","TYOSYO","報酬料金等・支払毎入力");
						// The dialog is placed over the MDI parent and made one pixel smaller in
						// each direction.
						dlg.Location = MdiParentForm.Location;
						dlg.Size = new Size(MdiParentForm.Size.Width - 1, MdiParentForm.Size.Height - 1);
						dlg.ShowDialog();
						
						// Blank rows are dropped without the name check; then, unless read-only,
						// CreateInitDBRows is asked for one more row than remain.
						AdjustDelRows(false, D);

						if(!D.IsReadOnly)
							D.CreateInitDBRows("GOTRAN1",D.T.Tables["GOTRAN1"].Rows.Count + 1);

						// The Modified value from before the recalculation is restored after it.
						bool m = D.Modified;
						D.ForcedInvokeCalculate("GOTRAN");
						D.Modified = m;

						ReDraw();
						// Sort is offered only when the dialog sets IsSortInfo and the user
						// answers OK to message HOTEI029.
						if(dlg.IsSortInfo)
						{
							if(D.MessageManKobetu.MessageShow("HOTEI029") == "OK")
							{
								Sort();
							}
						}
						((MdiParent as FormMain) as FormMain).RedrawMDIChildren();
					}
					catch{}
					finally
					{
						GOTRAN1 = null;
					}
				}
			}
		}

		/// <summary>
		/// 受給者コンボボックスセルカーソルロード
		/// </summary>
		public override void AfterComboBoxLoadCell()
		{
			base.AfterComboBoxLoadCell ();

			try
			{
				switch(GetActiveFldNo())
				{
					case "GOTRAN_D_1_C303":
						DataRow[] rows = D.T.Tables["KJUKYU1"].Select("","VIEWIDX");
						int count = rows.Length;
						// C1 is read as an int here and in the comparison below.
						int nowJukyusyaNo = (int)(GetActiveRow()["C1"]);
						for(int i=0;i<count;i++)
						{
							// Matches on both number and C15 text. The index is i+1 because index
							// 0 means no recipient, mirroring the SelectedIndex - 1 lookup in
							// FormMDIBase_BeforeCalculate; e.g. the third KJUKYU1 row (i=2)
							// selects index 3.
							if ((int)(rows[i]["C1"]) == nowJukyusyaNo
								&& laComboBox1.Text == rows[i]["C15"].ToString())
							{
								laComboBox1.SelectedIndex = i+1;
								break;
							}
						}
						break;
				}
			}
			catch(Exception ex)
			{
				HoteiUtility.DebugMessageShow(ex.ToString());
			}
		}

		/// <summary>
		/// 再計算する前
		/// </summary>
		/// <param name="e"></param>
		public override void FormMDIBase_BeforeCalculate(Hand.Fendevio.Lambda.Controls.CalcEventArgs e)
		{
			base.FormMDIBase_BeforeCalculate(e);

			D.InvokeEvent = false;
			try
			{
				switch(e.FNo)
				{
					case "GOTRAN_D_1_C303":
						// Stays 0 when index 0 is chosen, so C1 is then reset to 0 below.
						int oldRecNo = 0;
						int nowJukyusyaNo = (int)(GetActiveRow()["C1"]);

						// 受給者選択
						if(laComboBox1.SelectedIndex > 0)
						{
							DataRow[] rows = D.T.Tables["KJUKYU1"].Select("","VIEWIDX");
							DataRow myRow =  GetActiveRow();
							DataRow jrow = rows[laComboBox1.SelectedIndex - 1];
							oldRecNo = (int)(jrow["C1"]);
							
							// Same recipient as before: leaving the switch skips both the copying
							// and the C1 write.
							if (nowJukyusyaNo == oldRecNo) break;

							// C305 to C307 are filled only while C304 and the target cell are
							// empty; C304 is copied last because copying it first would make those
							// tests fail.
							myRow.BeginEdit();
							// もし支払い先2がなければ転記
							if( jrow["C17"].ToString() != string.Empty
								&& myRow["C304"].ToString() == string.Empty
								&& myRow["C305"].ToString() == string.Empty)
							{
								myRow["C305"] = jrow["C17"];
							}

							// もし支払い先2_住所がなければ転記
							if(jrow["C18"].ToString() != string.Empty
								&& myRow["C304"].ToString() == string.Empty
								&& myRow["C306"].ToString() == string.Empty)
							{
								myRow["C306"] = jrow["C18"];
							}

							// もし支払い先2_ふりがなければ転記
							if(jrow["C19"].ToString() != string.Empty
								&& myRow["C304"].ToString() == string.Empty
								&& myRow["C307"].ToString() == string.Empty)
							{
								myRow["C307"] = jrow["C19"];
							}
							// もし支払い先がなければ転記
							if(jrow["C16"].ToString() != string.Empty
								&& myRow["C304"].ToString() == string.Empty)
							{
								myRow["C304"] = jrow["C16"];
							}
							myRow.EndEdit();
						}

						// 支払い先を判定する(※C1は数値型なので数値で判定する)
						if(nowJukyusyaNo != oldRecNo)
						{
							// When the event was handled, events are turned back on before C1 is
							// written, and the grid is repainted afterwards.
							if(e.Handled) D.InvokeEvent = true;
							GetActiveRow()["C1"] = oldRecNo;
							if(e.Handled) ReDraw();
						}
						break;
				}
			}
			catch(Exception ex)
			{
				HoteiUtility.DebugMessageShow(ex.ToString());
			}
			D.InvokeEvent = true;
		}
		/// <summary>
		/// 入力エリアのサイズが変更される時
		/// </summary>
		/// <param name="e"></param>
		public override void FormMDIBase_InputAreaSizeChange(Hand.Fendevio.Lambda.Controls.SizeChangeEventArgs e)
		{
			switch(e.FNo)
			{
				case "GOTRAN_D_1_C304":
					// Each listed field gets a fixed list width scaled by AdjustmentWidth and
					// rounded, e.g. a base of 200 with 1.25 gives 250; returning skips the base
					// sizing.
					e.Width = (int)Math.Round(HoteiUtility.GO_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
					e.Handled = true;
					return;
				case "GOTRAN_D_1_C306":
					e.Width = (int)Math.Round(HoteiUtility.NOFUCODE_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
					e.Handled = true;
					return;
				case "GOTRAN_D_1_C303":
					e.Width = (int)Math.Round(HoteiUtility.JUKYUSYA_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
					e.Handled = true;
					return;
			}
			// Other fields keep the base sizing.
			base.FormMDIBase_InputAreaSizeChange (e);
		}
		/// <summary>
		/// セルの計算が完了した時
		/// </summary>
		/// <param name="fno_"></param>
		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			D.InvokeEvent = false;
			try
			{
				switch(fno_)
				{
					case "GOTRAN_D_1_C304":
						// A new C304 value clears C306 and recalculates GOTRAN while D.InvokeEvent
						// is off.
						GetActiveRow()["C306"] = string.Empty;
						D.ForcedInvokeCalculate("GOTRAN");
						break;
				}
			}
			catch
			{}
			D.InvokeEvent = true;

			// The base handler runs after events are back on.
			base.FormMDIBase_CalculatedCell(fno_);
		}
		private void Table_GOTRAN_0_Disposed(object sender, EventArgs e)
		{
			try
			{
				// Modified is restored at the end, so this cleanup leaves the flag as it was.
				bool m = D.Modified;
				int rowCount = D.T.Tables["GOTRAN1"].Rows.Count;		//元々の行数を記録しておく

				// 入力がない行を削除
				AdjustDelRows(false, D);

				// 明細行数分のレコードを確保する
				D.CreateInitDBRows("GOTRAN1",rowCount);
				
				D.ForcedInvokeCalculate("GOTRAN");
				D.Modified = m;
			}
			catch{}
		}
		/// <summary>
		/// セルが移動した時
		/// </summary>
		/// <param name="e_"></param>
		public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
		{
			// Tabキー、Return キーで動いた場合によって移動先を制御する
			try
			{
				switch(e_.FNo)
				{
					case "GOTRAN_D_1_C311":
						// Only Tab or Return without Shift from C311 jumps to C301 of the next
						// row; on the last row nothing is handled.
						if((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
						{
							// 次の行に移動
							if(GetActiveRowIndex() + 1 < rowList1.meisai.RowsCount)
							{
								MoveFieldNo("GOTRAN_D_1_C301",GetActiveRowIndex() + 1);
								e_.Handled = true;
							}
						}
						break;
				}
			}
			catch{}
			
			// The base handler runs only when the move was not handled above, including after a
			// swallowed exception.
			if( ! e_.Handled) base.FormMDIBase_MovingCell (e_);
		}

		#region Dispose
		/// <summary>
		/// フォーム内で使われているリソースの後処理を行ないます。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, before the base form
			// cleans up.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。コード エディタで修正しないでください

		/// この部分のコードの内容は変更しないでください
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_GOTRAN_0));
			this.panel1 = new System.Windows.Forms.Panel();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.toolBarDataSelect21 = new ToolBarDataSelect2();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarDataSelect21);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(833, 41);
			this.panel1.TabIndex = 1;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 20;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells3"))));
			this.rowList1.FooterHeight = 41;
			this.rowList1.FooterWidth = 793;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Single;
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 793;
			this.rowList1.Location = new System.Drawing.Point(1, 52);
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(808, 253);
			this.rowList1.TabIndex = 2;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(182, 102);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 3;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(199, 150);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 4;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(350, 222);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 5;
			// 
			// toolBarDataSelect21
			// 
			this.toolBarDataSelect21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect21.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.toolBarDataSelect21.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect21.Name = "toolBarDataSelect21";
			this.toolBarDataSelect21.Size = new System.Drawing.Size(833, 41);
			this.toolBarDataSelect21.TabIndex = 0;
			// 
			// Table_GOTRAN_0
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(833, 342);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.DefaultFieldNo = "GOTRAN_D_1_C301";
			this.Name = "Table_GOTRAN_0";
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
