/*
 * A data-entry MDI child form that lists the rows of one data table in a grid and keeps two other
 * tables in step with it. Each new row gets a partner row in HOUSYU1 whose VIEWIDX equals the new
 * row's C1. Deleting a row removes its HOUSYU1 partner and its GOTRAN1 rows, then renumbers
 * GOTRAN1's VIEWIDX from 1. The button handlers run their action between
 * HoteiUtility.StartButtonClick and EndButtonClick, then recompute which buttons are usable from
 * the grid's current row. Every data write made by this code runs with D.InvokeEvent switched off
 * and switched back on afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.HoteiDataManager;
using Hand.Fendevio.Lambda.Controls;
using System.Data;


namespace Hand.Fendevio.Hotei27
{
    /// <summary>
    /// Besides the base form it implements IHoteiGamen1, and it exposes its toolbar through the
    /// ToolBarDataSelect property.
    /// </summary>
    public class Table_KJUKYU : FormMDIBaseHotei, IHoteiGamen1 
    {
        #region 支払調書

        /// <summary>
        /// 個別に開いたときの受給者検索フォーム
        /// </summary>
        private FormRecipientSerch _formRecipientSerch = null;

        /// <summary>
        /// Returns the designer-created toolbar, the same instance the data constructor configures.
        /// </summary>
        public ToolBarDataSelect1 ToolBarDataSelect
        {
            get
            {
                return this.toolBarDataSelect11;
            }
        }

        /// <summary>
        /// Builds the controls only: it assigns no data manager, sets up no grid or toolbar and
        /// creates no rows.
        /// </summary>
        public Table_KJUKYU()
        {
            InitializeComponent();
        }

        public Table_KJUKYU(Hand.Fendevio.Lambda.DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
 
            this.InitializeHoteiGrid("KJUKYU1", "VIEWIDX", false, FormMDIBaseHotei.MDIType.Normal);

            this.toolBarDataSelect11.Initialize(this);
            this.toolBarDataSelect11.buttonNew.Visible = false;     // ボタンの非表示
            this.toolBarDataSelect11.buttonList.Text = "支払毎入力" + Environment.NewLine + "(Ctrl+B)";
            // The list button stays usable unless the integer value of KKIHON_T_1_1_5 is exactly
            // 1.
            this.toolBarDataSelect11.buttonList.Enabled = D["KKIHON_T_1_1_5"].I != 1;
            this.toolBarDataSelect11.buttonAcceptance.Visible = false;  // ボタンの非表示
            this.toolBarDataSelect11.buttonTeisyutu.Text = "支払調書" + Environment.NewLine + "(Ctrl+E)";

            // Makes sure the table holds at least one row; if it already has one or more, nothing
            // is added.
            this.CreateNewData(1);
        }

        /// <summary>
        /// DPIの割合によるサイズ変更の通知
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            // button1 is placed first, 10 pixels to the right of rowList1's right edge, with its
            // width scaled for DPI; the other five buttons then copy its X and width, so they must
            // come after it.
            this.button1.Location = new System.Drawing.Point(this.rowList1.Location.X + this.rowList1.Width + 10, this.button1.Location.Y);
            this.button1.Width = Hand.Fendevio.Lambda.Utility.AdjustDPI(this.Handle, this.button1.Width);
            this.button2.Location = new System.Drawing.Point(this.button1.Location.X, this.button2.Location.Y);
            this.button2.Width = this.button1.Width;
            this.button3.Location = new System.Drawing.Point(this.button1.Location.X, this.button3.Location.Y);
            this.button3.Width = this.button1.Width;
            this.button4.Location = new System.Drawing.Point(this.button1.Location.X, this.button4.Location.Y);
            this.button4.Width = this.button1.Width;
            this.button5.Location = new System.Drawing.Point(this.button1.Location.X, this.button5.Location.Y);
            this.button5.Width = this.button1.Width;
            this.button6.Location = new System.Drawing.Point(this.button1.Location.X, this.button6.Location.Y);
            this.button6.Width = this.button1.Width;
        }

        public override void DBReDraw()
        {
            // Redraws the grid first, then re-filters the rows shown in rowList1 and refreshes the
            // buttons.
            base.GridRedraw(false);
            this.SelectDataReDraw();
        }

        public override void SelectDataReDraw()
        {
            // The filter is the hidden Column1's column compared with Index, ordered by
            // SortColumn; for example, a column named X and Index 3 give the filter "X = 3".
            this.rowList1.meisai.DataRows = this.D.T.Tables[TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
            ChangeButtonEnabled();
        }

        /// <summary>
        /// 列情報を設定する
        /// </summary>
        protected override void SettingColumn()
        {
            // Column1 is hidden but still serves as the filter key in SelectDataReDraw; Column2
            // and Column3 are bound to C11 and C15.
            base.SettingColumn();
            this.Column1.IsVisible = false;
            this.Column2.ColumnName = "C11";
            this.Column3.ColumnName = "C15";
            this.Column3.Width = HoteiUtility.JYUKYUSYA_SIMEI_SIZE;
        }

        /// <summary>
        /// 新規、削除、上へ、下へボタンの設定
        /// </summary>
        private void ChangeButtonEnabled()
        {
            // button5 and button6 are never changed here, and button1 is only switched off in
            // read-only mode.
            try
            {
                if (this.D.IsReadOnly)
                {
                    this.button1.Enabled = false;
                    this.button2.Enabled = false;
                    this.button3.Enabled = false;
                    this.button4.Enabled = false;
                }
                else
                {
                    // ボタン表示非表示、使用可否変更
                    int index = this.dataGridView1.CurrentCell.RowIndex;
                    // Delete needs at least two rows, so the last row can't be removed. Up needs
                    // index > 0, and down needs index < count - 1; with 3 rows and index 2, up is
                    // enabled and down is disabled.
                    this.button2.Enabled = this.dataGridView1.Rows.Count > 1;
                    this.button3.Enabled = index > 0;
                    this.button4.Enabled = index < this.dataGridView1.Rows.Count - 1;
                }
            }
            catch { }
        }

        public void CreateNewData()
        {
            // Asks for one more row than exists, so exactly one row is added; for example, 4 rows
            // give a target of 5.
            this.CreateNewData(this.D.T.Tables[TableName].Rows.Count + 1);
        }

        /// <summary>
        /// データを作成する
        /// </summary>
        private void CreateNewData(int count_)
        {
            try
            {
                this.D.InvokeEvent = false;

                // The early return would skip the final reset line, so InvokeEvent is restored
                // here first.
                if (this.D.T.Tables[TableName].Rows.Count >= count_)
                {
                    this.D.InvokeEvent = true;
                    return;
                }

                int jyukyuTableNum = D.T.Tables.IndexOf(this.TableName);
                int tyosyoTableNum = D.T.Tables.IndexOf("HOUSYU1");

                // Each pass adds one row, so the loop runs from the current count up to count_ -
                // 1.
                for (int i = this.D.T.Tables[jyukyuTableNum].Rows.Count; i < count_; i++)
                {
                    // C1 gets a number that GetUnUsedNo reports as free among the rows sorted by
                    // C1. VIEWIDX is 1 for an empty table, otherwise the maximum plus 1 (1, 2, 5
                    // gives 6), so the new row sorts last.
                    int no = HoteiUtility.GetUnUsedNo(this.D.T.Tables[jyukyuTableNum].Select("", "C1"), "C1");
                    int viewidx = (this.D.T.Tables[jyukyuTableNum].Rows.Count == 0) ? 1 :
                        (int)this.D.T.Tables[jyukyuTableNum].Compute("Max(VIEWIDX)", null) + 1;

                    // The partner row is built from the same number, which is what ties the two
                    // tables together.
                    DataRow rowBuf = NewHousyuRow(this.D, no);

                    DataRow newRow = this.D.T.Tables[jyukyuTableNum].NewRow();
                    newRow.BeginEdit();
                    newRow["VIEWIDX"] = viewidx;
                    newRow["C1"] = no;
                    newRow.EndEdit();

                    // The HOUSYU1 partner is added before the main row, so it already exists when
                    // the main row appears.
                    this.D.T.Tables[tyosyoTableNum].Rows.Add(rowBuf);
                    this.D.T.Tables[jyukyuTableNum].Rows.Add(newRow);
                }
            }
            catch (Exception e) { HoteiUtility.DebugMessageShow(e.ToString()); }

            // Reached both after normal completion and after a caught exception, so events are
            // always turned back on.
            this.D.InvokeEvent = true;
        }

        /// <summary>
        /// 受給者（C1 が no）の支払調書（HOUSYU1）の行を作ります。表にはまだ加えません。
        /// </summary>
        public static DataRow NewHousyuRow(Hand.Fendevio.Lambda.DataManager d, int no)
        {
            // The row is detached; the caller must add it to HOUSYU1. VIEWIDX holds the
            // recipient's C1, which is the key BeforeButtonDelete uses to find it. C105 and C106
            // copy D's current values once, so later changes to those values don't reach existing
            // rows.
            DataRow rowBuf = d.T.Tables["HOUSYU1"].NewRow();
            rowBuf.BeginEdit();
            rowBuf["VIEWIDX"] = no;
            rowBuf["C103"] = 1;
            rowBuf["C105"] = d["KKIHON_T_1_1_5"].I;
            rowBuf["C106"] = d["KKIHON_T_1_1_17"].I;
            rowBuf.EndEdit();
            return rowBuf;
        }

        /// <summary>
        /// 新規ボタンのイベント
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);
        
                // In read-only mode the click does nothing except release the button and refresh
                // button states.
                if (!this.D.IsReadOnly)
                {
                    // Ending the open cell edit commits pending input before the row count
                    // changes.
                    if (this.Row.Editor != null)
                    {
                        (this.Row.Editor as IInputCompo).LeaveCell();
                    }

                    this.CreateNewData();
                    // The prefix is the first six characters of TableName; for example, "KJUKYU1"
                    // gives "KJUKYU". A name shorter than six characters throws, and the catch
                    // ends the click.
                    this.D.ForcedInvokeCalculate(TableName.Substring(0, 6));   // 計算が前レコード分しか呼ばれないので強制的に呼ぶ
                    (this.MdiParent as FormMain).RedrawMDIChildren();
                    this.ToolBarExecuteLast(sender, e);
                }
            }
            catch { }

            // These two lines run even when the action threw, so the button is always released and
            // its state recomputed.
            HoteiUtility.EndButtonClick(sender as Button);
            this.ChangeButtonEnabled();
        }

        /// <summary>
        /// 削除ボタンのイベント
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // After deletion, ChangeButtonEnabled rechecks the delete button against the new
                // row count.
                this.ButtonDelete();
            }
            catch { }

            HoteiUtility.EndButtonClick(sender as Button);
            this.ChangeButtonEnabled();
        }

        /// <summary>
        ///*******************************************************************************
        ///* NAME         : FormMDIBase_BeforeCalculate
        ///* FUNCTION     : テンプレートエンジンから渡された値を表示用フォームに渡す
        ///* RETURN       : なし
        ///* ARGUMENT     : 値(CalcEventArgs e)
        ///* NOTICE       : なし
        ///*******************************************************************************
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // The base hook runs first, before any row is written here.
            base.FormMDIBase_BeforeCalculate(e);

            try
            {
                this.D.InvokeEvent = false;

                switch (e.FNo)
                {
                    case "KJUKYU_D_1_C15":
                        int tableNum = this.D.T.Tables.IndexOf("GOTRAN1");
                        // When C15 is recalculated, every GOTRAN1 row sharing the active row's C1
                        // gets the new value in C303.
                        DataRow[] rows = this.D.T.Tables[tableNum].Select("C1 = " + this.GetActiveRow()["C1"].ToString(), "");

                        if (rows.Length > 0)
                        {
                            foreach (DataRow row in rows)
                            {
                                row["C303"] = e.Value;
                            }
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ee) { HoteiUtility.DebugMessageShow(ee.ToString()); }

            this.D.InvokeEvent = true;
        }

        /// <summary>
        /// 行を削除する前にする処理（継承して使用する）
        /// </summary>
        /// <param name="row_">対象となる行</param>
        /// <param name="D_">データマネージャー</param>
        public override void BeforeButtonDelete(DataRow row_, Hand.Fendevio.Lambda.DataManager D_)
        {
            try
            {
                this.D.InvokeEvent = false;

                // The base hook runs with events already off. The dependent rows are removed
                // before the row itself goes.
                base.BeforeButtonDelete(row_, this.D);
                int xtableNum = this.D.T.Tables.IndexOf("GOTRAN1");
                DataRow[] xrows = this.D.T.Tables[xtableNum].Select("C1 = " + row_["C1"].ToString(), "");

                if (xrows.Length > 0)
                {
                    foreach (DataRow xrow in xrows)
                    {
                        this.D.T.Tables[xtableNum].Rows.Remove(xrow);
                    }

                    // Renumbering happens only if something was removed, and it keeps the existing
                    // VIEWIDX order; for example, 1, 2, 3, 4 with 2 and 3 removed become 1, 2.
                    xrows = this.D.T.Tables[xtableNum].Select("", "VIEWIDX");

                    int viewidx = 1;

                    foreach (DataRow xrow in xrows)
                    {
                        xrow["VIEWIDX"] = viewidx;
                        viewidx++;
                    }
                }

                // Removes the HOUSYU1 partner that NewHousyuRow linked to this C1.
                HoteiUtility.DeleteRows(this.D.T.Tables["HOUSYU1"], this.D.T.Tables["HOUSYU1"].Select("VIEWIDX = " + row_["C1"].ToString(), ""));
            }
            catch (Exception ee) { HoteiUtility.DebugMessageShow(ee.ToString()); }

            this.D.InvokeEvent = true;
        }

        /// <summary>
        ///*******************************************************************************
        ///* NAME         : FormMDIBase_CalculatedCell
        ///* FUNCTION     : 計算後処理
        ///* RETURN       : なし
        ///* ARGUMENT     : fno_(F番号)
        ///* NOTICE       : なし
        ///*******************************************************************************
        /// </summary>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // Events are off only around the local write; the base hook runs after they are back
            // on.
            this.D.InvokeEvent = false;

            try
            {
                switch (fno_)
                {
                    case "KJUKYU_D_1_C16":
                        // A recalculated C16 clears C18 in the active row.
                        this.GetActiveRow()["C18"] = string.Empty;
                        break;
                }
            }
            catch { }

            this.D.InvokeEvent = true;

            base.FormMDIBase_CalculatedCell(fno_);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // Moves the current row up; ChangeButtonEnabled afterwards rechecks the up and
                // down limits at the new position.
                this.ButtonUp();
            }
            catch { }

            HoteiUtility.EndButtonClick(sender as Button);
            this.ChangeButtonEnabled();

        }

        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // Moves the current row down, with the same follow-up as the up button.
                this.ButtonDown();
            }
            catch { }

            HoteiUtility.EndButtonClick(sender as Button);
            this.ChangeButtonEnabled();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                if (this.Row.Editor != null)
                {
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }

                // The sort dialog is modal and disposed when it closes; button states aren't
                // refreshed afterwards.
                using (FormSort1 formSort1 = new FormSort1(this, FormSort1.SortID.JUKYU))   // ソート画面
                {
                    formSort1.ShowDialog();
                }
            }
            catch { }

            HoteiUtility.EndButtonClick(sender as Button);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler doesn't call StartButtonClick or EndButtonClick. Only one search
                // window exists at a time, and _formRecipientSerch tracks it.
                if (this.Row.Editor != null)
                {
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }


                // 個別に開いたり、設定を書き換えたり・・・
                if (_formRecipientSerch == null)
                {
                    // 開いてなかったら開く
                    FormRecipientSerch formRecipientSerch = new FormRecipientSerch(this);
                    // The FormClosed handler clears the field, so the next click creates a fresh
                    // window instead of using a disposed one.
                    formRecipientSerch.FormClosed += new FormClosedEventHandler(_form_FormClosed);
                    formRecipientSerch.TopMost = false;
                    // Made an owned form, so it stays above this form and doesn't block it like a
                    // dialog.
                    this.AddOwnedForm(formRecipientSerch);
                    _formRecipientSerch = formRecipientSerch;
                    formRecipientSerch.Show();
                }
                else
                {
                    // 開いてたら最前面に表示する
                    _formRecipientSerch.Activate();
                }
            }
            catch { }
        }

        /// <summary>
        ///
        /// 個別に開いた受給者検索フォームが閉じるとき
        ///
        /// </summary>
        private void _form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs however the search window closes, including the close on deactivation.
            _formRecipientSerch = null;
        }

        /// <summary>
        ///
        /// フォームが非アクティブになる前
        ///
        /// </summary>
        private void Table_KJUKYU_Deactivate(object sender, EventArgs e)
        {
            // 受給者検索フォームを開いていたら閉じる。
            if (_formRecipientSerch != null)
            {
                // Closing it fires FormClosed, which clears the field.
                _formRecipientSerch.Close();
            }
        }

        /// <summary>
        /// テキストボックスの長さ計算処理（継承して使用する）
        /// </summary>
        public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {
            // Only C16 and C18 are sized here, as a fixed constant times the global width factor,
            // rounded; for example, 100 × 1.25 gives 125. Every other field falls through to the
            // base sizing.
            switch (e.FNo)
            {
                case "KJUKYU_D_1_C16":
                    e.Width = (int)Math.Round((double)(HoteiUtility.GO_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth));
                    e.Handled = true;
                    break;
                case "KJUKYU_D_1_C18":
                    e.Width = (int)Math.Round((double)(HoteiUtility.NOFUCODE_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth));
                    e.Handled = true;
                    break;
                default:
                    base.FormMDIBase_InputAreaSizeChange(e);
                    break;
            }
        }

        private void Table_KJUKYU_Load(object sender, EventArgs e)
        {
            (this.MdiParent as FormMain).SetMenuList("TYOSYO", "支払調書");   // メインメニューの制御を行う
            (this.MdiParent as FormMain).SetMenuList("NOFU", "納付書");   // メインメニューの制御を行う
        }

        public override void ToolBarExecuteList(object sender, EventArgs e)
        {
            // The pending cell edit is committed before the GOTRAN screen opens, so that screen
            // sees current values.
            if (this.Row.Editor != null)
            {
                (this.Row.Editor as IInputCompo).LeaveCell();
            }

            (this.MdiParent as FormMain).MDIFormShow("GOTRAN", "TYOSYO", "支払毎入力");
        }

        public override void ToolBarExecuteTeisyutuKubun(object sender, EventArgs e)
        {
            // Same commit as the list button, but this opens the HOUSYU screen.
            if (this.Row.Editor != null)
            {
                (this.Row.Editor as IInputCompo).LeaveCell();
            }

            (this.MdiParent as FormMain).MDIFormShow("HOUSYU", "TYOSYO", "支払調書");
        }

        #endregion

        #region アンマネージ リソースの解放
        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container first, then lets the base form release the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid control whose detail rows SelectDataReDraw fills from the filtered table.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        /// <summary>
        /// Toolbar returned by the ToolBarDataSelect property and set up in the data constructor.
        /// </summary>
        private ToolBarDataSelect1 toolBarDataSelect11;

        /// <summary> Designer support - do not modify the following method </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KJUKYU));
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.toolBarDataSelect11 = new Hand.Fendevio.Hotei27.ToolBarDataSelect1();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.button6);
            this.splitContainer1.Panel2.Controls.Add(this.button5);
            this.splitContainer1.Panel2.Controls.Add(this.button4);
            this.splitContainer1.Panel2.Controls.Add(this.button3);
            this.splitContainer1.Panel2.Controls.Add(this.button2);
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new System.Drawing.Size(856, 337);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new System.Drawing.Size(856, 57);
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 557;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 557;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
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
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(557, 262);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button6.Location = new System.Drawing.Point(570, 158);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(89, 24);
            this.button6.TabIndex = 19;
            this.button6.Text = "検索(&R)";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button5.Location = new System.Drawing.Point(570, 128);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(89, 24);
            this.button5.TabIndex = 18;
            this.button5.Text = "並べ替え(&L)";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button4.Location = new System.Drawing.Point(570, 98);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(89, 24);
            this.button4.TabIndex = 17;
            this.button4.Text = "下へ移動(&B)";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button3.Location = new System.Drawing.Point(570, 68);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(89, 24);
            this.button3.TabIndex = 16;
            this.button3.Text = "上へ移動(&U)";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button2.Location = new System.Drawing.Point(570, 38);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(89, 24);
            this.button2.TabIndex = 15;
            this.button2.Text = "削除(&D)";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.Location = new System.Drawing.Point(570, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(89, 24);
            this.button1.TabIndex = 14;
            this.button1.Text = "新規(&I)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(188, 59);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(104, 20);
            this.laTextBox1.TabIndex = 20;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(186, 98);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(106, 21);
            this.laComboBox1.TabIndex = 21;
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new System.Drawing.Size(856, 57);
            this.toolBarDataSelect11.TabIndex = 0;
            // 
            // Table_KJUKYU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(856, 394);
            this.Name = "Table_KJUKYU";
            this.Deactivate += new System.EventHandler(this.Table_KJUKYU_Deactivate);
            this.Load += new System.EventHandler(this.Table_KJUKYU_Load);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
