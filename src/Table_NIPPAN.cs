/*
 * Drives a form whose dataGridView1 lists twelve rows and whose rowList1 shows the detail rows for
 * the selected one. The isInput flags, one per grid row, control all of it. UpdateIsInput computes
 * them when the form is shown and greys out disabled rows. The mouse handlers snap the selection
 * back to the last enabled cell, the toolbar First/Prev/Next/Last handlers skip to enabled rows,
 * and SelectDataReDraw refuses to load a disabled row. FormMDIBase_MovingCell reroutes keyboard
 * moves between a few named fields, and FormMDIBase_ChangeFixedCell turns two label cells into
 * values from the first displayed row.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using Hand.Serialize;
using System.Data;
using System.Data.OleDb;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.SchemaCheck;
using Hand.Fendevio;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Hand.Fendevio.Dock;

namespace Hand.Fendevio.Hotei27
{
    /// <summary>
    /// NIPPAN 確認画面
    /// </summary>
    public partial class Table_NIPPAN : FormMDIBaseHotei, IHoteiGamen1
    {
        #region メンバ
        /// <summary>
        /// 前回の列位置
        /// </summary>
        private int FormerColumnIndex;

        /// <summary>
        /// 前回の行位置
        /// </summary>
        private int FormerRowIndex;

        /// <summary>
        /// One flag per grid row, indexed 0 to 11, where true means the row may be selected. The
        /// navigation handlers, the mouse guards and SelectDataReDraw all consult it. UpdateIsInput
        /// replaces its all-true initial value with flags computed from D.
        /// </summary>
        private bool[] isInput = { true, true, true, true, true, true, true, true, true, 
                                      true, true, true };

        /// <summary>
        /// IsInput
        /// </summary>
        public bool[] IsInput
        {
            get { return this.isInput; }
            // Replaces the whole array. Several methods index it up to 11, so a shorter array
            // makes them throw, and their catch blocks swallow that.
            set { this.isInput = value; }
        }
        #endregion

        #region 繰り返しのデータ選択ツールバーを取得する
        /// <summary>
        /// 繰り返しのデータ選択ツールバーを取得する
        /// </summary>
        public ToolBarDataSelect1 ToolBarDataSelect
        {
            // Returns the designer-created toolbar, which the data constructor binds to this form
            // through Initialize(this).
            get { return this.toolBarDataSelect11; }
        }
        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Table_NIPPAN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_"></param>
        public Table_NIPPAN(DataManager dataManager_)
            : this()
        {
            // Runs after the chained default constructor, so the designer controls already exist
            // when the toolbar is initialised. D is assigned first because the last line of this
            // constructor calls CreateInitDBRows on it.
            this.D = dataManager_;

            //汎用帳票
            InitializeHoteiGrid("NIPPAN1", "VIEWIDX",false,MDIType.Monthly);
            //データ選択ツールバー
            this.toolBarDataSelect11.Initialize(this);

            //初期化
            this.toolBarDataSelect11.buttonNew.Visible = false; 
            this.toolBarDataSelect11.buttonList.Visible = false;
            this.toolBarDataSelect11.buttonAcceptance.Visible = false;
            this.toolBarDataSelect11.buttonTeisyutu.Visible = false;

            this.SplitterDistance = 100;

            // These handlers keep the selection on enabled rows and switch the navigation buttons.
            // They share FormerRowIndex and FormerColumnIndex, which only CellLeave writes.
            this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
            this.dataGridView1.CellLeave += new DataGridViewCellEventHandler(dataGridView1_CellLeave);
            this.dataGridView1.CellMouseClick += new DataGridViewCellMouseEventHandler(dataGridView1_CellMouseClick);
            this.dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dataGridView1_CellMouseDoubleClick);
            this.dataGridView1.MouseMove += new MouseEventHandler(dataGridView1_MouseMove);
            //空の行を登録
            D.CreateInitDBRows(this.TableName, 12);
        }

        /// <summary>
        /// load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_NIPPAN_Load(object sender, EventArgs e)
        {
            // Puts the cursor on the first detail field of rowList1 when the form loads. The same
            // field is the Tab, Enter or Down target from NIPPAN_T_1_1_1 in
            // FormMDIBase_MovingCell.
            MoveFieldNo(this.rowList1, "NIPPAN_D_1_C11", true);

        }

        /// <summary>
        /// DBデータを再描画します
        /// </summary>
        public override void DBReDraw()
        {
            // Redraws the grid first and then reloads the detail rows for the current Index.
            this.GridRedraw(false);
            this.SelectDataReDraw();
        }

        /// <summary>
        /// 選択データ差し替え
        /// </summary>
        public override void SelectDataReDraw()
        {
            // Index is 1-based, so Index 3 checks isInput[2]; if that row is disabled the
            // previously displayed rows stay. If Index does not parse or lies outside 1..12, the
            // exception is swallowed and the rows are loaded anyway. The rows loaded are those
            // whose Column1 equals Index, ordered by SortColumn.
            try
            {
                if (!this.IsInput[int.Parse(this.Index) - 1])
                {
                    return;
                }
            }
            catch { }

            //Index
            this.rowList1.meisai.DataRows = this.D.T.Tables[this.TableName].Select(this.Column1.ColumnName + " = " + this.Index,this.SortColumn);
        }

        #region MDIToolBar関連

        /// <summary>
        /// 先頭の入力対象月へ移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ToolBarExecuteFirst(object sender, EventArgs e)
        {
            try
            {
                // Any open cell editor is left through LeaveCell before SelectReDraw swaps the
                // displayed rows. The other three toolbar handlers do the same.
                if (this.Row.Editor != null)
                {
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }

                if (this.dataGridView1.Rows.Count <= 0)
                {
                    return;
                }

                // target stays 0 when no flag is true. Example: with flags false, false, true and
                // so on, target becomes 2, and the value in column 0 of grid row 2 is parsed and
                // passed to SelectReDraw.
                int target = 0;
                for (int i = 0; i < 12; i++)
                {
                    if (this.IsInput[i])
                    {
                        target = i;
                        break;
                    }
                }

                // Column 0 of the grid row supplies the key for SelectReDraw. A null or
                // non-numeric value throws, and the catch turns the click into a no-op.
                this.SelectReDraw(int.Parse(this.dataGridView1.Rows[target].Cells[0].Value.ToString()));
            }
            catch { }
        }

        /// <summary>
        /// 前の入力対象月へ移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ToolBarExecutePrev(object sender, EventArgs e)
        {
            try
            {
                if (this.Row.Editor != null)
                {
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }

                if (this.dataGridView1.Rows.Count <= 0)
                {
                    return;
                }

                // Starts one row above the current cell and scans upward to the nearest enabled
                // row; on the first row nothing happens. Example: current row 5, row 4 disabled,
                // row 3 enabled gives target 3. If no enabled row is found, target keeps the row
                // directly above.
                int target = this.dataGridView1.CurrentCell.RowIndex - 1;
                if (target < 0)
                {
                    return;
                }

                for (int i = target; i >= 0; i--)
                {
                    if (this.IsInput[i])
                    {
                        target = i;
                        break;
                    }
                }

                this.SelectReDraw(int.Parse(this.dataGridView1.Rows[target].Cells[0].Value.ToString()));
            }
            catch { }
        }

        /// <summary>
        /// 次の入力対象月へ移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ToolBarExecuteNext(object sender, EventArgs e)
        {
            try
            {
                if (this.Row.Editor != null)
                {
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }

                if (this.dataGridView1.Rows.Count <= 0)
                {
                    return;
                }

                // Works like Prev in the other direction. It starts one row below, returns on the
                // last grid row and scans forward to the nearest enabled row. Example: current row
                // 2, rows 3 and 4 disabled, row 5 enabled gives target 5.
                int target = this.dataGridView1.CurrentCell.RowIndex + 1;
                if (target > this.dataGridView1.Rows.Count - 1)
                {
                    return;
                }

                for (int i = target; i < this.IsInput.Length; i++)
                {
                    if (this.IsInput[i])
                    {
                        target = i;
                        break;
                    }
                }

                this.SelectReDraw(int.Parse(this.dataGridView1.Rows[target].Cells[0].Value.ToString()));
            }
            catch { }
        }

        /// <summary>
        /// 最後の入力対象月へ移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ToolBarExecuteLast(object sender, EventArgs e)
        {
            try
            {
                if (this.Row.Editor != null)
                {
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }

                if (this.dataGridView1.Rows.Count <= 0)
                {
                    return;
                }

                int target = 0;
                // Scans down from index 11, so this handler assumes twelve grid rows; with no flag
                // set, target falls back to row 0.
                for (int i = 11; i >= 0; i--)
                {
                    if (this.IsInput[i])
                    {
                        target = i;
                        break;
                    }
                }

                this.SelectReDraw(int.Parse(this.dataGridView1.Rows[target].Cells[0].Value.ToString()));
            }
            catch { }
        }

        /// <summary>
        /// A click on a disabled row moves the current cell back to the position CellLeave
        /// recorded. A column-header click has RowIndex -1, which throws on the array and is
        /// ignored.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (!this.IsInput[e.RowIndex])
                {
                    dataGridView1.CurrentCell = dataGridView1[this.FormerColumnIndex, this.FormerRowIndex];
                }
            }
            catch { }
        }

        /// <summary>
        /// Same guard for double clicks, so a double click on a disabled row does not leave the
        /// selection there.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (!this.IsInput[e.RowIndex])
                {
                    dataGridView1.CurrentCell = dataGridView1[this.FormerColumnIndex, this.FormerRowIndex];
                }
            }
            catch { }
        }

        /// <summary>
        /// Also pulls back a selection that reached a disabled row without a click, as soon as the
        /// mouse moves over the grid.
        /// </summary>
        private void dataGridView1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (!this.IsInput[dataGridView1.CurrentCell.RowIndex])
                {
                    dataGridView1.CurrentCell = dataGridView1[this.FormerColumnIndex, this.FormerRowIndex];
                }
            }
            catch { }
        }

        /// <summary>
        /// Records the cell being left only when its row is enabled, so the stored position is one
        /// that was enabled at the time. Both indices start at 0, which is cell (0,0).
        /// </summary>
        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.IsInput[e.RowIndex])
                {
                    this.FormerColumnIndex = e.ColumnIndex;
                    this.FormerRowIndex = e.RowIndex;
                }
            }
            catch { }
        }

        /// <summary>
        /// セル移動時、移動ボタンの有効状態を切り替える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // Uses the current cell rather than e.RowIndex. First/Prev are enabled only when
                // an enabled row lies above, and Next/Last only when one lies below. Example:
                // flags true only at rows 0 and 4 with current row 4 gives prev true and next
                // false, so Next and Last are disabled.
                int cIndex = this.dataGridView1.CurrentCell.RowIndex;
                bool prev = false, next = false;

                for (int i = cIndex + 1; i < this.IsInput.Length; i++)
                {
                    if (this.IsInput[i])
                    {
                        next = true;
                        break;
                    }
                }

                for (int i = cIndex - 1; i >= 0; i--)
                {
                    if (this.IsInput[i])
                    {
                        prev = true;
                        break;
                    }
                }

                this.toolBarDataSelect11.buttonFirst.Enabled = prev;
                this.toolBarDataSelect11.buttonPrev.Enabled = prev;
                this.toolBarDataSelect11.buttonNext.Enabled = next;
                this.toolBarDataSelect11.buttonLast.Enabled = next;
            }
            catch { }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void InitDataSelect()
        {
            try
            {
                // Selects column 1, the column UpdateIsInput colours, of the first enabled row.
                // With no enabled row the selection is left unchanged.
                for (int i = 0; i < 12; i++)
                {
                    if (this.isInput[i])
                    {
                        this.dataGridView1.CurrentCell = this.dataGridView1[1, i];
                        break;
                    }
                }
            }
            catch { }
        }

        public void UpdateIsInput()
        {
            try
            {
                this.dataGridView1.SuspendLayout();

                // Enabled rows get black text and a navy selection in column 1. Disabled rows get
                // light grey text and selection colours, so selecting one shows no highlight. The
                // loop assumes twelve grid rows.
                this.IsInput = HoteiUtility.GetIsInputNIPPAN(D);

                for (int i = 0; i < 12; i++)
                {
                    if (this.IsInput[i])
                    {
                        this.dataGridView1.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.Black;

                        this.dataGridView1.Rows[i].Cells[1].Style.SelectionBackColor = System.Drawing.Color.Navy;
                        this.dataGridView1.Rows[i].Cells[1].Style.SelectionForeColor = System.Drawing.Color.White;
                    }
                    else
                    {

                        this.dataGridView1.Rows[i].Cells[1].Style.ForeColor = System.Drawing.Color.LightGray;

                        this.dataGridView1.Rows[i].Cells[1].Style.SelectionBackColor = System.Drawing.Color.LightGray;
                        this.dataGridView1.Rows[i].Cells[1].Style.SelectionForeColor = System.Drawing.Color.LightGray;
                    }
                }

                // If the current cell now sits on a disabled row, it is moved to the first enabled
                // row.
                if (!this.isInput[this.dataGridView1.CurrentCell.RowIndex])
                {
                    this.InitDataSelect();
                }
            }
            catch { }

            // Sits outside the try, so the grid layout resumes even when an exception cut the
            // update short.
            this.dataGridView1.ResumeLayout();
        }

        /// <summary>
        /// 表示時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_NIPPAN_Shown(object sender, EventArgs e)
        {
            // Computes the flags and the grey-out once the form is visible. Until then isInput
            // holds its all-true initial value unless IsInput was assigned.
            this.UpdateIsInput();
        }
        #endregion

        #region MoveFieldNo関連

        /// <summary>
        /// フィールドを移動する
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // Each case intercepts only the listed keys and sets Handled. Any other key, any
                // other field, or an exception falls through to the base navigation below.
                switch (e_.FNo)
                {
                    // Tab or Enter without Shift, or Down, from the top field jumps into rowList1
                    // at NIPPAN_D_1_C11.
                    case "NIPPAN_T_1_1_1":
                        //先頭から1行目
                        if (((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                             (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter) ||
                             (e_.KeyEventArgs.KeyCode == Keys.Down)))
                        {
                            this.MoveFieldNo(this.rowList1, "NIPPAN_D_1_C11", true);
                            e_.Handled = true;
                        }
                        break;

                    // The reverse of the previous case: Shift+Tab, Shift+Enter or Up returns to
                    // NIPPAN_T_1_1_1.
                    case "NIPPAN_D_1_C11":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                                 (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter) ||
                                 (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            this.MoveFieldNo("NIPPAN_T_1_1_1");
                            e_.Handled = true;
                        }
                        break;

                    // From these fields only Up is intercepted; Tab and Enter keep the base
                    // behaviour.
                    case "NIPPAN_D_1_C12":
                    case "NIPPAN_D_1_C13":
                    case "NIPPAN_D_1_C14":
                    case "NIPPAN_D_1_C15":
                    case "NIPPAN_D_1_C16":
                        //先頭以外の行
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo("NIPPAN_T_1_1_1");
                            e_.Handled = true;
                        }
                        break;

                    // Backward moves from C79 go to C78, and the next case likewise sends backward
                    // moves from C81 to C80.
                    case "NIPPAN_D_1_C79":
                        //最終行 等号
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter) ||
                            (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            this.MoveFieldNo("NIPPAN_D_1_C78");
                            e_.Handled = true;
                        }
                        break;

                    case "NIPPAN_D_1_C81":
                        //最終行 数値
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter) ||
                             (e_.KeyEventArgs.KeyCode == Keys.Up)))
                        {
                            this.MoveFieldNo("NIPPAN_D_1_C80");
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch { }

            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        #endregion

        /// <summary>
        /// 計算する前に入離する処理を書き込んでください
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Only delegates to the base class.
            base.FormMDIBase_BeforeCalculate(e);
        }

        #region 変更イベント関連

        /// <summary>
        /// セルの値に変更があったら、発生
        /// </summary>
        /// <param name="_row"></param>
        /// <param name="_fixedCell"></param>
        /// <param name="rowNum_"></param>
        protected override void FormMDIBase_ChangeFixedCell(Rows _row, FixedCell _fixedCell, Int32 rowNum_)
        {
            // Unlike the other handlers, this one rethrows exceptions. For example, a DBNull in
            // C85 fails the string cast and reaches the caller.
            try
            {
                // Only fixed cells inside rowList1 are changed. The label text is part of each
                // match, so once a cell's text is replaced it no longer matches and later calls
                // leave it alone.
                if (_row.Parent.Parent.Name == "rowList1")
                {
                    // The cell at (0,13) labelled 翌月還付金額 shows C85 of the first displayed row as
                    // text, or a blank when C85 is empty. Both branches remove the border.
                    if (_fixedCell.Location.X == 0 && _fixedCell.Location.Y == 13 && _fixedCell.Text == "翌月還付金額")
                    {
                        if ((string)this.rowList1.meisai.DataRows[0]["C85"] == string.Empty)
                        {
                            _fixedCell.Text = string.Empty;
                            _fixedCell.BorderOff = true;
                        }
                        else
                        {
                            _fixedCell.Text = (string)this.rowList1.meisai.DataRows[0]["C85"];
                            _fixedCell.BorderOff = true;
                        }
                    }
                    else if (_fixedCell.Location.X == 12 && _fixedCell.Location.Y == 13 && _fixedCell.Text == "本税")
                    {
                        // The cell at (12,13) labelled 本税 is blank when C85 is empty. Otherwise it
                        // shows C86 with thousands separators, e.g. 1234567 becomes "1,234,567"
                        // and 0 becomes "0".
                        if ((string)this.rowList1.meisai.DataRows[0]["C85"] == string.Empty)
                        {
                            _fixedCell.Text = string.Empty;
                            _fixedCell.BorderOff = true;
                        }
                        else
                        {
                            _fixedCell.Text = Convert.ToDecimal(this.rowList1.meisai.DataRows[0]["C86"]).ToString("#,###,###,##0");
                            _fixedCell.BorderOff = true;
                        }
                    }
                }
            }
            catch { throw; }
        }
        #endregion

    }
}
