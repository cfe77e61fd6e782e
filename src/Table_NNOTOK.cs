/*
 * Provides a half-year entry screen for table NNOTOK1. A two-row grid, dataGridView1, picks the
 * half, and rowList1 shows the detail rows whose Column1 value matches the selected Index. A
 * two-element IsInput array, rebuilt by UpdateIsInput from two KKIHON flags, decides which grid
 * rows may be entered. Locked rows are skipped by the Prev/Next toolbar buttons, refused by the
 * grid's click and mouse-move handlers, and make SelectDataReDraw leave the detail list unchanged.
 * The grid handlers share FormerColumnIndex and FormerRowIndex, which CellLeave fills with the
 * last enterable cell so the other handlers can snap back to it.
 */
namespace Hand.Fendevio.Hotei27
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Hand.Fendevio.Lambda.Controls;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;

    public class Table_NNOTOK : FormMDIBaseHotei, IHoteiGamen1
    {
        /// <summary>
        /// Only the constructor taking a DataManager sets D, creates the rows, builds the grid and
        /// wires the grid handlers; this one builds only the designer controls.
        /// </summary>
        public Table_NNOTOK()
        {
            // この呼び出しはデザイナで必要です。
            InitializeComponent();
        }

        /// <summary>入力検査用配列</summary>
        private bool[] isInput = new bool[]{true, true};
        /// <summary>
        /// Index 0 and 1 stand for the first and second grid rows, and true means enterable. The
        /// getter hands out the array itself, so a caller writing into it changes this form's state
        /// directly.
        /// </summary>
        public bool[] IsInput 
        {
            get {
                return isInput;
            }
            set {
                isInput = value;
            }
        }

        public ToolBarDataSelect1 ToolBarDataSelect
        {
            get
            {
                return this.toolBarDataSelect11;
            }
        }

        public Table_NNOTOK(Hand.Fendevio.Lambda.DataManager dataManager_)
        {
            // この呼び出しはデザイナで必要です。
            InitializeComponent();

            //変数初期化
            this.D= dataManager_;
            // 半期の 2 行は一覧を作る前に用意します（初めて開いたときから一覧に出ます）
            this.D.CreateInitDBRows("NNOTOK1", 2);
            // VIEWIDX and the HalfYear type are handed to the base grid set-up, which builds
            // dataGridView1 that every handler below reads.
            base.InitializeHoteiGrid("NNOTOK1", "VIEWIDX", false, FormMDIBaseHotei.MDIType.HalfYear);

            // ツールバー初期化
            this.toolBarDataSelect11.Initialize(this);

            // Of the navigation buttons, Prev and Next stay visible because
            // ToolBarExecutePrev/Next and CellEnter drive them.
            this.toolBarDataSelect11.buttonFirst.Visible = false;
            this.toolBarDataSelect11.buttonLast.Visible = false;
            this.toolBarDataSelect11.buttonNew.Visible = false;
            this.toolBarDataSelect11.buttonList.Visible = false;
            this.toolBarDataSelect11.buttonAcceptance.Visible = false;
            this.toolBarDataSelect11.buttonTeisyutu.Visible = false;

            //Datagridview
            this.SplitterDistance = 116;
            // All five handlers read IsInput. CellLeave must be attached for FormerColumnIndex and
            // FormerRowIndex to ever hold an enterable cell, which the other handlers use as their
            // snap-back target.
            this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
            this.dataGridView1.CellLeave += new DataGridViewCellEventHandler(dataGridView1_CellLeave);
            this.dataGridView1.CellMouseClick += new DataGridViewCellMouseEventHandler(dataGridView1_CellMouseClick);
            this.dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dataGridView1_CellMouseDoubleClick);
            this.dataGridView1.MouseMove += new MouseEventHandler(dataGridView1_MouseMove);
        }

        /// <summary>データの再描画</summary>
        public override void DBReDraw()
        {
            // Redraws the half-year grid first and then rebinds rowList1 through SelectDataReDraw.
            this.GridRedraw(false);
            this.SelectDataReDraw();
        }

        /// <summary>
        /// 見出しの表示
        /// </summary>
        public override void SelectDataReDraw()
        {
            // Runs on every redraw as well as in the constructor, with the same count of 2.
            this.D.CreateInitDBRows(this.TableName, 2);

            try {
                // Index is 1-based while IsInput is 0-based, so Index "2" checks IsInput[1]. A
                // locked half returns before rebinding, so rowList1 keeps its previous rows. If
                // Index does not parse or is out of range, the exception is swallowed and the
                // filter below still runs.
                if (!this.IsInput[int.Parse(this.Index) - 1])
                {
                    return;
                }
            }
            catch{}

            // Builds a DataTable.Select filter such as "<Column1 name> = 2", sorted by SortColumn.
            // Index is inserted unquoted, so it is compared as a number.
            rowList1.meisai.DataRows  = this.D.T.Tables[this.TableName].Select(
                this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
        }

        /// <summary>
        /// UpdateIsInput runs before the first cursor move, so the greyed rows and the Prev/Next
        /// state are settled when focus lands on NNOTOK_D_1_C11.
        /// </summary>
        private void Table_NNOTOK_Load(object sender, EventArgs e)
        {
            //リード時の入力可不可
            this.UpdateIsInput();

            //初期カーソル
            this.MoveFieldNo(this.rowList1, "NNOTOK_D_1_C11", true);
        }

        /// <summary>ツールバーの前ボタンを実行する</summary>
        public override void ToolBarExecutePrev(Object sender, System.EventArgs e)
        {
            try
            {
                // Ends editing in the open cell through LeaveCell before the rows are switched.
                if (base.Row.Editor != null)
                {
                    ((IInputCompo)base.Row.Editor).LeaveCell();
                }

                if (this.dataGridView1.Rows.Count <= 0)
                {
                    return;
                }
                
                int i = -1;
                // Walks upward from the row above the current one to the nearest enterable row.
                // For example, on row 1 with IsInput {true,true} it gives i = 0; with {false,true}
                // there is no target.
                for (int a = this.dataGridView1.CurrentCell.RowIndex - 1; a >= 0; a--) 
                {
                    if (this.IsInput[a])
                    {
                        i = a;
                        break;
                    }
                }
                // 前に入力できる行がなければ移動しません
                if (i < 0)
                {
                    return;
                }

                // Column 0 of the grid row holds the value passed to SelectReDraw. A null or
                // non-numeric value throws and is swallowed, which leaves the selection as it is.
                this.SelectReDraw(int.Parse(this.dataGridView1.Rows[i].Cells[0].Value.ToString()));
            }
            catch
            {}
        }
        /// <summary>ツールバーの次ボタンを実行する</summary>
        public override void ToolBarExecuteNext(Object sender, System.EventArgs e)
        {
            try
            {
                if (base.Row.Editor != null)
                {
                    ((IInputCompo)base.Row.Editor).LeaveCell();
                }
                if (this.dataGridView1.Rows.Count <= 0)
                {
                    return;
                }
                
                int i = -1;
                // Bounded by both IsInput.Length and the grid row count, so a grid with more than
                // two rows never indexes past the array.
                for (int a = this.dataGridView1.CurrentCell.RowIndex + 1; a < this.IsInput.Length && a < this.dataGridView1.Rows.Count; a++) 
                {
                    if (this.IsInput[a])
                    {
                        i = a;
                        break;
                    }
                }
                // 次に入力できる行がなければ移動しません
                if (i < 0)
                {
                    return;
                }

                this.SelectReDraw(int.Parse(this.dataGridView1.Rows[i].Cells[0].Value.ToString()));
            }
            catch
            {}
        }

        /// <summary>常時走るワーク</summary>
        private int FormerColumnIndex;
        /// <summary>常時走るワーク</summary>
        private int FormerRowIndex;

        /// <summary>
        /// DataGridView 上でマウスのボタンが押されると、発生します。
        /// </summary>
        /// <param name="sender">ボタンのオブジェクト</param>
        /// <param name="e">マウスクリックのイベント</param>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {    
                // e.RowIndex is -1 for a header click, which throws on the array and is ignored. A
                // click on a locked row puts the current cell back on the last remembered
                // enterable cell, which is (0,0) before any leave.
                if (!this.IsInput[e.RowIndex])
                {
                    this.dataGridView1.CurrentCell = this.dataGridView1[this.FormerColumnIndex, this.FormerRowIndex];
                }
            }
            catch{}
        }

        /// <summary>
        /// DataGridView 上で、いずれかのボタンをダブルクリックすると、発生します。
        /// </summary>
        /// <param name="sender">ボタンのオブジェクト</param>
        /// <param name="e">マウスクリックのイベント</param>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Same snap-back as a single click, so a double-click cannot open a locked row
                // either.
                if (!this.IsInput[e.RowIndex])
                {
                    this.dataGridView1.CurrentCell = this.dataGridView1[this.FormerColumnIndex, this.FormerRowIndex];
                }
            }
            catch{}
        }

        /// <summary>
        /// DataGridViewでマウスのポインタが動くとき、発生します。
        /// </summary>
        /// <param name="sender">ポインタのオブジェクト</param>
        /// <param name="e">マウスの情報</param>
        private void dataGridView1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Checks the current cell rather than the pointer position, so a current cell that
                // reached a locked row by another route is moved back on the next mouse move.
                if (!this.IsInput[this.dataGridView1.CurrentCell.RowIndex])
                {
                    this.dataGridView1.CurrentCell = this.dataGridView1[this.FormerColumnIndex, this.FormerRowIndex];
                }
            }
            catch{}
        }

        /// <summary>
        /// DataGridViewのセルからフォーカスが離れるとき発生する
        /// </summary>
        /// <param name="sender">dataGridView</param>
        /// <param name="e">dataGridViewのイベント</param>
        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only cells of enterable rows are remembered, so once such a cell has been left,
                // the snap-back target is never a locked row.
                if (this.IsInput[e.RowIndex])
                {
                    this.FormerColumnIndex = e.ColumnIndex;
                    this.FormerRowIndex = e.RowIndex;
                }
            }
            catch{}
        }
        
        /// <summary>
        /// DataGridViewのセルにフォーカスが移るとき発生する
        /// </summary>
        /// <param name="sender">dataGridView</param>
        /// <param name="e">dataGridViewのイベント</param>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads CurrentCell instead of e because UpdateIsInput calls this handler with
                // null arguments.
                int row = this.dataGridView1.CurrentCell.RowIndex;

                bool bForward = false;
                bool bBack = false;
                // bBack records an enterable row after the current one and drives Next; bForward
                // records one before it and drives Prev. For example, on row 0 with {true,true},
                // Prev is off and Next is on.
                for (int i = row + 1; i < this.IsInput.Length; i++)
                {
                    if (IsInput[i])
                    {
                        bBack = true;
                        break;
                    }
                }
                for (int i = row - 1; i >= 0; i--)
                {
                    if (IsInput[i])
                    {
                        bForward = true;
                        break;
                    }
                }

                this.toolBarDataSelect11.buttonPrev.Enabled = bForward;
                this.toolBarDataSelect11.buttonNext.Enabled = bBack;
            }
            catch{}
        }

        /// <summary>
        /// DataSelectの初期フォーカスを合わせる
        /// </summary>
        public void InitDataSelect()
        {
            try
            {
                //最初の入力可能な row にフォーカスを当てる
                for (int row = 0; row < 2; row++)
                {
                    // Picks column 1 of the first enterable row. When both rows are locked, the
                    // current cell stays where it is.
                    if (this.isInput[row])
                    {
                        this.dataGridView1.CurrentCell = this.dataGridView1[1, row];
                        break;
                    }
                }
            }
            catch{}
        }
        
        public void UpdateIsInput()
        {
            try
            {
                this.dataGridView1.SuspendLayout();
                // Both rows start enterable and are then locked by the flags below, so a flag that
                // changed since the last call reopens its row.
                for (int i = 0; i < 2; i++)
                {
                    this.IsInput[i] = true;
                }

                    // A value of 1 in KKIHON_T_1_1_6 locks row 0, and a value of 1 in
                    // KKIHON_T_1_1_18 locks row 1. Any other value leaves the row open.
                    if (this.D["KKIHON_T_1_1_6"].I == 1)
                    {
                        this.IsInput[0] = false;
                    }
                    if (this.D["KKIHON_T_1_1_18"].I == 1)
                    {
                        this.IsInput[1] = false;
                    }

                // Only column 1 is recoloured. On locked rows the selection colours equal the grey
                // text colour, so selecting such a row shows no highlight.
                for (int i = 0; i < 2; i++)
                {
                    if (this.IsInput[i])
                    {
                        this.dataGridView1.Rows[i].Cells[1].Style.ForeColor = Color.Black;
                        this.dataGridView1.Rows[i].Cells[1].Style.SelectionBackColor = Color.Navy;
                        this.dataGridView1.Rows[i].Cells[1].Style.SelectionForeColor = Color.White; 
                    }
                    else
                    {
                        this.dataGridView1.Rows[i].Cells[1].Style.ForeColor = Color.LightGray;
                        this.dataGridView1.Rows[i].Cells[1].Style.SelectionBackColor = Color.LightGray;
                        this.dataGridView1.Rows[i].Cells[1].Style.SelectionForeColor = Color.LightGray;
                    }
                }

                // For example, flags 1 and 0 give IsInput {false,true}. If the cursor was on row 0
                // it moves to [1,1], and the CellEnter call then turns off both Prev and Next
                // because no other row is enterable.
                if (!isInput[this.dataGridView1.CurrentCell.RowIndex])
                {
                    this.InitDataSelect();
                }
                // 前へ・次へは、行が移らなくても新しい入力可否で設定し直します
                this.dataGridView1_CellEnter(this.dataGridView1, null);
            }
            catch{}
            // Sits outside the try, so layout resumes even when a step above threw.
            this.dataGridView1.ResumeLayout();
        }
 
        /// <summary>
        /// カーソル移動を制御する
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // Links the header field NIPPAN_T_1_1_1 with the detail list. Forward keys or Down
                // from the header go to C11 in rowList1, backward keys or Up from C11 return to
                // the header, and Up from C12 to C18 also returns. Keys not handled here,
                // including after a swallowed exception, go on to the base handler.
                switch (e_.FNo)
                {
                    case "NIPPAN_T_1_1_1":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || 
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                            (e_.KeyEventArgs.KeyCode == Keys.Down))
                        {
                            this.MoveFieldNo(this.rowList1, "NNOTOK_D_1_C11", true);
                            e_.Handled = true;
                        }
                        break;
                    case "NNOTOK_D_1_C11":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || 
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || 
                            (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            this.MoveFieldNo("NIPPAN_T_1_1_1");
                            e_.Handled = true;
                        }
                        break;
                    case "NNOTOK_D_1_C12":
                    case "NNOTOK_D_1_C13":
                    case "NNOTOK_D_1_C14":
                    case "NNOTOK_D_1_C15":
                    case "NNOTOK_D_1_C16":
                    case "NNOTOK_D_1_C17":
                    case "NNOTOK_D_1_C18":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo("NIPPAN_T_1_1_1");
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch{}

            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// 計算処理の前に行う処理を記述する。
        /// </summary>
        /// <param name="e">計算のイベント</param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Adds no form-specific work; only the base behaviour runs.
            base.FormMDIBase_BeforeCalculate(e);
        }


        /// <summary>
        /// ClearDataによりデータがクリアされた後に呼び出され、空データの時の表示状態など
        /// をロード直後状態に戻す。
        /// </summary>
        /// <param name="_row">行オブジェクト</param>
        /// <param name="_fixedCell">セルオブジェクト</param>
        /// <param name="rowNum_">セルの行番号</param>
        protected override void FormMDIBase_ChangeFixedCell(Rows _row, FixedCell _fixedCell, int rowNum_)
        {
            try 
            {
                // Only fixed cells inside rowList1 are rewritten, found through the name of the
                // grandparent control.
                if (( _row).Parent.Parent.Name != "rowList1")
                {
                    return ;
                }
                // The label at (0,13) is found by its design text and replaced with C89 from the
                // first detail row. Once replaced, it no longer matches on later calls unless C89
                // equals that label.
                if (_fixedCell.Location.X == 0 && 
                    _fixedCell.Location.Y == 13 && 
                    _fixedCell.Text == "翌月還付金額")
                {
                    if ((string)this.rowList1.meisai.DataRows[0]["C89"] != string.Empty)
                    {
                        _fixedCell.Text = (string)this.rowList1.meisai.DataRows[0]["C89"];
                        _fixedCell.BorderOff = true;
                    }
                    else
                    {
                        _fixedCell.Text = string.Empty;
                        _fixedCell.BorderOff = true;
                    }
                }
                // Shows C90 only when C89 is non-empty, formatted with group separators: 1234567
                // becomes "1,234,567" and 0 becomes "0".
                if (_fixedCell.Location.X == 12 && 
                    _fixedCell.Location.Y == 13 && 
                    _fixedCell.Text == "本税")
                {
                    if ((string)this.rowList1.meisai.DataRows[0]["C89"] != string.Empty)
                    {
                        _fixedCell.Text = Convert.ToDecimal(this.rowList1.meisai.DataRows[0]["C90"]).ToString("#,###,###,##0");
                        _fixedCell.BorderOff = true;
                    }
                    else
                    {
                        _fixedCell.Text = string.Empty;
                        _fixedCell.BorderOff = true;
                    }
                }
            }
            catch  
            {
                // Unlike the other handlers in this form, failures are rethrown, for example when
                // DataRows is empty or a column value cannot be cast.
                throw;
            }
        }


        #region Windows フォーム デザイナで生成されたコード 

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, while base.Dispose runs in
            // both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region コンポーネント デザイナで生成されたコード 

        /// <summary>
        /// Hosts the Prev and Next buttons that CellEnter enables and disables; exposed through
        /// ToolBarDataSelect.
        /// </summary>
        private ToolBarDataSelect1 toolBarDataSelect11;
        /// <summary>
        /// Detail list whose DataRows SelectDataReDraw fills, and the target of MoveFieldNo and
        /// FormMDIBase_ChangeFixedCell.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
       

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(Table_NNOTOK));
            this.toolBarDataSelect11 = new ToolBarDataSelect1();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.laRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox2);
            this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup1);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new System.Drawing.Size(962, 424);
            this.splitContainer1.SplitterDistance = 134;

            //
            // panel1
            //
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new System.Drawing.Size(962, 57);
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new System.Drawing.Size(962, 57);
            this.toolBarDataSelect11.TabIndex = 0;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 803;
            this.rowList1.GridType = default(Hand.Fendevio.Lambda.Controls.MeisaiType);
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.HeaderCells"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.HeaderFixedCells"));
            this.rowList1.HeaderHeight = 21;
            this.rowList1.HeaderWidth = 803;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells1"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells2"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells3"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells4"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells5"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells6"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells7"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells8"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells9"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells10"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells11"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells12"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells13"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells14"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells15"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells16"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells17"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells18"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells19"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells20"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells21"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells22"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells23"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells24"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells25"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells26"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells27"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells28"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells29"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells30"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells31"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells32"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells33"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells34"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells35"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells36"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells37"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells38"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells39"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells40"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells41"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells42"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells43"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells44"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells45"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells46"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells47"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells48"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells49"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells50"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells51"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells52"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells53"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells54"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells55"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells56"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells57"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells58"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells59"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)res.GetObject("rowList1.MeisaiCells60"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells1"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells2"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells3"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells4"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells5"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells6"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells7"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells8"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells9"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells10"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells11"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells12"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells13"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells14"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells15"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells16"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells17"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells18"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells19"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells20"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells21"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells22"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells23"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells24"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells25"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells26"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells27"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells28"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells29"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells30"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells31"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells32"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells33"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells34"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells35"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells36"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells37"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells38"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells39"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells40"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells41"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells42"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells43"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells44"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells45"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells46"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells47"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells48"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells49"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells50"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells51"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells52"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells53"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells54"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells55"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells56"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells57"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells58"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells59"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells60"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells61"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells62"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells63"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells64"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells65"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells66"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells67"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells68"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells69"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells70"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells71"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells72"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells73"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells74"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells75"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells76"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells77"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells78"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells79"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells80"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells81"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells82"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells83"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells84"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells85"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells86"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells87"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells88"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)res.GetObject("rowList1.MeisaiFixedCells89"));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(803, 391);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";

            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(244, 93);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(213, 325);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(279, 19);
            this.laRadioGroup1.TabIndex = 2;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(31, -2);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "送付不要";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(151, -2);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "送付希望";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(499, 4);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(63, 20);
            this.laTextBox2.TabIndex = 3;
            // 
            // Table_NNOTOK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(962, 481);
            this.Name = "Table_NNOTOK";
            this.Load += new EventHandler(Table_NNOTOK_Load);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.laRadioGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion 
    }
} 
