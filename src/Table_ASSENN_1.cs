/*
 * Runs an MDI entry form over the "ASSENN1" table. Every row list shows the same selected rows,
 * split across a header panel and two tabs. Field C15 links the current row to a "KFUDOU1" record
 * by storing that record's C1 in the row's own C1, chosen through laComboBox1. The toolbar opens
 * the "KFUDOU" form, and acceptance opens one owned search form, which is closed when this form
 * loses focus. Tab, Enter and arrow moves between field C17 and fields C11/C112 are redirected
 * here before the base class handles them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei27
{
    public partial class Table_ASSENN_1 : FormMDIBaseHotei, IHoteiGamen3
    {
        /// <summary>
        /// Holds the open search form, or null when none is open; it is cleared in _form_FormClosed
        /// so that only one instance exists at a time.
        /// </summary>
        FormKFUDOUSearch _formKFUDOUSearch = null;

        bool isShiftTabMove = false;//Shiftキーを押しながらタブを押したかどうか
        #region コンストラクタ
        /// <summary>
        /// Builds only the designer layout; no DataManager is assigned here.
        /// </summary>
        public Table_ASSENN_1()
        {
            InitializeComponent();
        }
        

        /// <summary>
        /// InitializeComponent must run first, because every later step uses the controls it
        /// creates.
        /// </summary>
        public Table_ASSENN_1(DataManager dataManager_)
        {
            InitializeComponent();

            D = dataManager_;
            // Overrides the designer's false for the combo; SetIsNoChangeBeforeCalc can change it
            // again later.
            laComboBox1.IsNoChangeBeforeCalc = true;

            // Binds the base grid to table "ASSENN1", sorted by "VIEWIDX".
            this.InitializeHoteiGrid("ASSENN1", "VIEWIDX", true, FormMDIBaseHotei.MDIType.Normal);

            Table_ASSENN_0.InitializeASSENN(toolBarDataSelect71, this.TeisyutuSettei, this);

            // The toolbar's buttonKJUKYU opens the KFUDOU form through buttonKFUDOU_Click.
            this.toolBarDataSelect71.buttonKJUKYU.Click += this.buttonKFUDOU_Click;
            this.dataGridView1.CellEnter += this.dataGridView1_CellEnter;
        }

        /// <summary>
        /// Hides laRadioGroup2 once focus enters any grid field other than C17; nothing in this
        /// file shows it again, and any exception is ignored.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (GetActiveFldNo() != "ASSENN_D_1_C17")
                {
                    this.laRadioGroup2.Visible = false;
                }
            }
            catch
            {
            }
        }

        //受給者(不動産)情報はこがたを共有。
        public void buttonKFUDOU_Click(object sender, EventArgs e)
        {
            //データ入力後に並替えた時不具合が出るのでここで保存する。
            if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();

            ((FormMain)this.MdiParent).MDIFormShow("KFUDOU", "KIHON", "受給者(不動産)情報");
        }

        /// <summary>
        /// LeaveCell commits a pending edit first. If no search form is open, a new one is created,
        /// owned by this form and not topmost; otherwise the existing one is brought forward. Any
        /// exception is swallowed.
        /// </summary>
        public override void ToolBarExecuteAcceptance(object sender,System.EventArgs e)
        {
            try
            {
                //データ入力後に並替えた時不具合が出るのでここで保存する。
                if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();
                
                if (_formKFUDOUSearch == null)
                {
                    FormKFUDOUSearch form = new FormKFUDOUSearch(this);
                    form.FormClosed += this._form_FormClosed;
                    form.TopMost = false;
                    this.AddOwnedForm(form);
                    _formKFUDOUSearch = form;
                    form.Show();
                }
                else
                {
                    _formKFUDOUSearch.Activate();
                }
            }
            catch
            {
            }
        }

        private void _form_FormClosed(object sender, FormClosedEventArgs e)
        {
            _formKFUDOUSearch = null;
        }

        /// <summary>
        /// Closing the search form here raises its FormClosed event, which resets _formKFUDOUSearch
        /// to null.
        /// </summary>
        private void Table_ASSENN_1_Deactivate(object sender, EventArgs e)
        {
            if (_formKFUDOUSearch != null) _formKFUDOUSearch.Close();
        }

        //CRUD
        public override void DBReDraw()
        {
            // Redraws the grid and then rebinds the row lists, in that order.
            this.GridRedraw(false);
            SelectDataReDraw();
        }

        //R
        public override void SelectDataReDraw()
        {
            // Applies the previous-submission attributes to rowList3 and asks D to create initial
            // rows for the table with a count of 1.
            this.SetZenkaiAttribute(this.rowList3);
            this.D.CreateInitDBRows(this.TableName, 1);
            
            // Filters on Column1 equal to Index; with Index 3 the filter reads "<Column1 name> =
            // 3". The result is sorted by SortColumn.
            this.rowList1.meisai.DataRows = this.D.T.Tables[TableName].Select(Column1.ColumnName + " = " + Index, SortColumn);
            // The three lists share one array, so the header and both tabs show the same rows.
            rowList2.meisai.DataRows = rowList1.meisai.DataRows;//表示は一つのみ
            rowList3.meisai.DataRows = rowList1.meisai.DataRows;//表示は一つのみ
        }
        #endregion

        //継承時列幅・初期値変更など必要な場合
        protected override void SettingColumn()
        {
            // Hides the first column, shows C11 in the second column, and shows C15 in the third
            // at the width set by HoteiUtility.
            base.SettingColumn();
            base.Column1.IsVisible = false;
            base.Column2.ColumnName = "C11";
            base.Column3.ColumnName = "C15";
            base.Column3.Width = HoteiUtility.JYUKYUSYAFUDOUSAN_SIMEI_SIZE;
        }


        /// <summary>
        /// After the base defaults, sets C16 of the table's last row to 1.
        /// </summary>
        public override void SetDefaultValue()
        {
            base.SetDefaultValue();

            try
            {
                // Events are off so that this write raises no change events. On an empty table,
                // Rows.Count - 1 is -1 and the indexer throws; the catch absorbs it.
                this.D.InvokeEvent = false;
                this.D.T.Tables[this.TableName].Rows[this.D.T.Tables[this.TableName].Rows.Count - 1]["C16"] = 1;
            }
            catch
            {
            }

            // Events are restored outside the try, so this runs even after a failure.
            this.D.InvokeEvent = true;
        }

        //タブキー押下時、フィールドへ移動
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //先頭フィールドに移動
            {
                // Any tab change returns focus to C17 in the header list, not to a field inside
                // the selected tab.
                this.rowList1.meisai.MoveFieldNo("ASSENN_D_1_C17");
            }

            this.isShiftTabMove = false;
        }
        
        #region 初期設定
        private void Table_ASSENN_1_Load(object sender, System.EventArgs e)
        {
            
        }


        /// <summary>
        /// From C17, Tab or Enter without Shift selects the first tab and moves to C11. Down
        /// matches whether Shift is held or not, because of how the conditions are grouped. From
        /// C11 or C112, Shift+Tab, Shift+Enter or Up (any Shift) moves back to C17.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    case "ASSENN_D_1_C17":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return || e_.KeyEventArgs.KeyCode == Keys.Down))//タブキー・Enterキー・下キー
                        {
                            //先頭フィールド以外に移動
                            isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 0;
                            MoveFieldNo("ASSENN_D_1_C11");
                            e_.Handled = true;
                        }
                        break;
                    case "ASSENN_D_1_C11":
                    case "ASSENN_D_1_C112": //マルチのタブ可能最終項目
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return || e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            isShiftTabMove = true;
                            this.rowList1.meisai.MoveFieldNo("ASSENN_D_1_C17");
                            e_.Handled = true;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
            // The base handler runs only when no case above set Handled, including when an
            // exception occurred before it was set.
            if(!e_.Handled) base.FormMDIBase_MovingCell(e_);
        }
        #endregion
        private void Table_ASSENN_1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// When the form is first shown, focus goes to C17.
        /// </summary>
        private void Table_ASSENN_1_Shown(object sender, EventArgs e)
        {
            this.rowList1.meisai.MoveFieldNo("ASSENN_D_1_C17");

        }
        private void splitContainer1_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// After the base applies the new color, copies the form's BackColor onto the tab pages and
        /// both radio groups, which do not take it on their own.
        /// </summary>
        protected override void ColorChange(Color color_)
        {
            try
            {
                base.ColorChange(color_);

                //TabPage
                foreach (TabPage item in this.tabControl1.TabPages)
                {
                    if (item.BackColor != this.BackColor) item.BackColor = this.BackColor;
                }
                if (this.tabPage1.BackColor != this.BackColor) this.tabPage1.BackColor = this.BackColor;
                if (this.tabPage2.BackColor != this.BackColor) this.tabPage2.BackColor = this.BackColor;

                if (this.laRadioGroup1.BackColor != this.BackColor) this.laRadioGroup1.BackColor = this.BackColor;
                if (this.laRadioGroup2.BackColor != this.BackColor) this.laRadioGroup2.BackColor = this.BackColor;

            }
            catch
            {

            }
        }
        public void SetIsNoChangeBeforeCalc(bool isNoChangeBeforeCalc_)
        {
            this.laComboBox1.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;
        }

        

        //受給者(不動産)情報のインデックスRow
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // The base runs first; events are then turned off while C1 is updated.
            base.FormMDIBase_BeforeCalculate(e);//最初の処理はbase

            this.D.InvokeEvent = false;            
            try
            {
                switch (e.FNo)
                {
                    // Combo entry 0 counts as no link and gives indexRow 0. Entries 1..n map to
                    // KFUDOU1 rows in VIEWIDX order, so SelectedIndex 2 selects rows[1]. If the
                    // active row already holds that C1, nothing is written.
                    case "ASSENN_D_1_C15"://受給者(不動産)情報の氏名
                        int indexRow = 0;
                        int activeIndex = (int)GetActiveRow()["C1"];
                        if (this.laComboBox1.SelectedIndex > 0)
                        {
                            DataRow[] rows = this.D.T.Tables["KFUDOU1"].Select("", "VIEWIDX");
                            DataRow row = rows[this.laComboBox1.SelectedIndex - 1];
                            indexRow = (int)row["C1"];
                            if (activeIndex == indexRow)
                            {
                                break;
                            }
                        }
                        //コンボボックスが変更された時にインデックスに追加
                        if (activeIndex != indexRow)
                        {
                            // When e.Handled is true, events are turned back on before the write
                            // so the C1 change raises them, and ReDraw follows. Otherwise the
                            // write happens silently.
                            if (e.Handled == true)
                            {
                                this.D.InvokeEvent = true;
                            }
                            GetActiveRow()["C1"] = indexRow;
                            if (e.Handled == true)
                            {
                                this.ReDraw();
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception exc)
            {
                HoteiUtility.DebugMessageShow(exc.ToString());
            }
            // Always turns events back on, even after a caught exception.
            this.D.InvokeEvent = true;
        }

        //受給者(不動産)情報
        public override void AfterComboBoxLoadCell()
        {
            // For C15, finds the KFUDOU1 row, in VIEWIDX order, whose C1 matches the active row's
            // C1 and whose C16 equals the combo text. It selects i + 1 because combo index 0 is
            // the leading no-link entry, so a match at i = 0 gives SelectedIndex 1. With no match,
            // the selection is left as it was.
            base.AfterComboBoxLoadCell();

            try
            {
                string fldNo = base.GetActiveFldNo();
                switch (fldNo)
                {
                    case "ASSENN_D_1_C15":
                        {
                            DataRow[] dRows = D.T.Tables["KFUDOU1"].Select("", "VIEWIDX");
                            int dRowsCount = dRows.Length;
                            int indexRow = (int)GetActiveRow()["C1"];
                            for (int i = 0; i < dRowsCount; i++)
                            {
                                if ((int)dRows[i]["C1"] == indexRow && this.laComboBox1.Text == dRows[i]["C16"].ToString())
                                {
                                    this.laComboBox1.SelectedIndex = i + 1;//インデックスは0から始まるのに対し
                                    break;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception exc)
            {
                HoteiUtility.DebugMessageShow(exc.ToString());
            }
        }
    }
}
