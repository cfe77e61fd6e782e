/*
 * An MDI data-entry screen that shows one record through three row lists: a header strip and two
 * tab pages. The DataManager constructor stores the data manager, sets up a grid keyed on VIEWIDX
 * and hooks toolbar and grid events. SelectDataReDraw filters the table by the current Index and
 * gives the same row array to all three lists. Key moves between header field YZRIUK_D_1_C17 and
 * YZRIUK_D_1_C11/C112 are handled here, and laComboBox1's selection is mapped to and from column
 * C1 of KFUDOU1 rows sorted by VIEWIDX. At most one search window is tracked in _formKFUDOUSearch,
 * opened by the accept toolbar action and closed when this form deactivates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Hotei27;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// Table_YZRIUK_1 の概要の説明です。
	/// </summary>
	public class Table_YZRIUK_1 : FormMDIBaseHotei, IHoteiGamen3
    {
        /// <summary>
        /// The single search window opened from ToolBarExecuteAcceptance; null means none is open.
        /// _form_FormClosed resets it, so a closed window is built again instead of being
        /// reactivated.
        /// </summary>
        private FormKFUDOUSearch _formKFUDOUSearch = null;

        /// <summary>
        /// Set true when an intercepted move goes backward into YZRIUK_D_1_C17, and false on
        /// forward moves out of it or on any tab change.
        /// </summary>
        private bool isShiftTabMove = false;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private RowList rowList1;
        private laRadioGroup laRadioGroup2;
        private laRadioButton laRadioButton3;
        private laRadioButton laRadioButton4;
        private laRadioButton laRadioButton5;
        private laRadioButton laRadioButton6;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        private RowList rowList2;
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laComboBox laComboBox2;
        private laTextBox laTextBox2;
        private RowList rowList3;
        public TabControl tabControl1;

        private ToolBarDataSelect7 toolBarDataSelect71;
        public ToolBarDataSelect7 ToolBarDataSelect { get { return this.toolBarDataSelect71; } }

        /// <summary>
		/// デフォルトコンストラクタです。
		/// </summary>
		public Table_YZRIUK_1()
        {
            // Builds the controls only; D, the grid and the event hooks are set up only by the
            // DataManager overload.
            InitializeComponent();
        }

        /// <summary>
        /// Table_YZRIUK_1 画面の初期化を行います。
        /// </summary>
        public Table_YZRIUK_1(DataManager dataManager_)
        {
            // Must run first, because the lines below touch laComboBox1, toolBarDataSelect71 and
            // dataGridView1's events, which need the created controls.
            InitializeComponent();

            //自クラス内で使うデータ管理クラスのセットと画面ごとのDBの初期化を行います。
            this.D = dataManager_;
            //---- C#移行の影響範囲を最小にするため1画面だけ値反映処理に関わる計算を抑止する ----//
            this.laComboBox1.IsNoChangeBeforeCalc = true;     //場内番号
            //--------------------------//

            //ホテイグリッドの初期化
            InitializeHoteiGrid("YZRIUK1", "VIEWIDX", true, FormMDIBaseHotei.MDIType.Normal);

            //共益画面と共通のプログラムを実行します。
            Table_YZRIUK_0.InitializeYZRIUK(this.toolBarDataSelect71, this.TeisyutuSettei, this);

            // The toolbar's buttonKJUKYU button is routed to buttonKFUDOU_Click, which opens the
            // KFUDOU screen in the MDI parent.
            this.toolBarDataSelect71.buttonKJUKYU.Click += new EventHandler(this.buttonKFUDOU_Click);

            //グリッド用イベント設定
            this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
        }

        /// <summary>
        /// アクティブな項目が YZRIUK_D_1_C17 以外の場合、laRadioGroup2 を非表示にします。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Entering any cell other than C17 hides laRadioGroup2; nothing in this class
                // shows it again. Any exception from reading the active field is ignored.
                if (base.GetActiveFldNo() != "YZRIUK_D_1_C17")
                {
                    this.laRadioGroup2.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// 不動産情報画面の移動処理ボタンが押された時の処理です。
        /// </summary>
        public void buttonKFUDOU_Click(object sender, System.EventArgs e)
        {
            //---- 位置情報が反映されるようにここでLeaveCellし、移動直前にいる入力コントロールに明示的にフォーカスしていないことをIInputCompoに知らせます ----//
            if (this.Row.Editor != null)
            {
                (this.Row.Editor as IInputCompo).LeaveCell();
            }
            //---------------------//

            ((this.MdiParent as FormMain)).MDIFormShow("KFUDOU", "KIHON", "受給者(不動産)情報");
        }

        /// <summary>
        /// ツールバーの記録ボタンのイベントをオーバーライドします。
        /// </summary>
        public override void ToolBarExecuteAcceptance(object sender, EventArgs e)
        {
            // This override never calls the base implementation: it only ends the current cell
            // edit and then opens the search window, or brings the existing one forward.
            try
            {
                //---- 位置情報が反映されるようにここでLeaveCellし、移動直前にいる入力コントロールに明示的にフォーカスしていないことをIInputCompoに知らせます ----//
                if (this.Row.Editor != null)
                {
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }
                //---------------------//

                if (_formKFUDOUSearch == null)
                {
                    // The window is owned by this form, so WinForms keeps it above its owner.
                    // TopMost is false, so it does not float over other applications.
                    FormKFUDOUSearch f = new FormKFUDOUSearch(this);
                    // Hooking FormClosed is what clears _formKFUDOUSearch; without it a later
                    // accept would call Activate on a closed window.
                    f.FormClosed += new System.Windows.Forms.FormClosedEventHandler(_form_FormClosed);
                    f.TopMost = false;
                    this.AddOwnedForm(f);
                    _formKFUDOUSearch = f;

                    f.Show();
                }
                else
                {
                    _formKFUDOUSearch.Activate();
                }
            }
            catch { }
        }

        private void _form_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            _formKFUDOUSearch = null;
        }

        private void Table_YZRIUK_1_Deactivate(object sender, System.EventArgs e)
        {
            if (_formKFUDOUSearch != null)
            {
                // Closing raises FormClosed, which sets _formKFUDOUSearch back to null through
                // _form_FormClosed.
                _formKFUDOUSearch.Close();
            }
        }

        /// <summary>
        /// MDI画面の再表示処理
        /// </summary>
        public override void DBReDraw()
        {
            // データグリッドの再初期化
            GridRedraw(false);

            //Grid再表示
            SelectDataReDraw();
        }
        /// <summary>
        /// MDI画面の再表示処理
        /// </summary>
        public override void SelectDataReDraw()
        {
            this.SetZenkaiAttribute(this.rowList3);
            //必要な数のデータを作成します。
            D.CreateInitDBRows(TableName, 1);

            // キーとなるフィールドの内容からデータテーブルの内容を抽出し、明細に表示します。
            this.rowList1.meisai.DataRows = this.D.T.Tables[this.TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
            // All three lists share one DataRow array, so they always show the same rows. The rows
            // come from the filter "<Column1's column name> = Index", sorted by SortColumn; with
            // Index 3 the filter string ends in "= 3".
            this.rowList2.meisai.DataRows = this.rowList1.meisai.DataRows;
            this.rowList3.meisai.DataRows = this.rowList1.meisai.DataRows;
        }
        
        /// <summary>
        /// グリッドのゾーンと項目名の設定を行うメソッドです。
        /// </summary> 
        protected override void SettingColumn()
        {
            ////初めに親を実行しています。
            base.SettingColumn();

            //入力番号の非表示 とindex連動を切ります
            Column1.IsVisible = false;
            // The second and third grid columns are bound to fields C11 and C15 of the table.
            Column2.ColumnName = "C11";
            Column3.ColumnName = "C15";

            //氏名のグリッド幅を調整する。　ここはホテイ独自で特別に調整するので、共通メソッドを使わず直書きします
            Column3.Width = HoteiUtility.JYUKYUSYAFUDOUSAN_SIMEI_SIZE;
        }

        /// <summary>
        /// 新規入力のレコードを作成した際に、必要な項目の初期値を設定します。
        /// </summary>
        public override void SetDefaultValue()
        {
            // The base creates the new record first. The code below then writes C16 = 1 into the
            // last row of the table, on the rule that the new record is the last row.
            base.SetDefaultValue();

            // Calculation events are turned off for the write and turned back on after the try
            // block, even when the write fails. With an empty table, Rows.Count - 1 is -1, the
            // indexer throws, and the catch swallows it.
            try
            {
                //---- 計算なしでデータを書き込みます ----//
                D.InvokeEvent = false;
                //--------------------------//
                //---- 最終レコードのC16に1を書き込みます ----//
                D.T.Tables[this.TableName].Rows[D.T.Tables[this.TableName].Rows.Count - 1]["C16"] = 1;
            }
            catch { }
            //---- 計算を有効に戻します ----//
            D.InvokeEvent = true;
            //--------------------------//
        }

        private void Table_YZRIUK_1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ゾーン移動前のイベント処理
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    // From header field C17, an unshifted Tab or Enter, or Down with or without
                    // Shift, selects the first tab and moves to C11. Shift+Tab and Shift+Enter
                    // fall through to the base navigation.
                    case "YZRIUK_D_1_C17":
                        switch (e_.KeyEventArgs.KeyCode)
                        {
                            case System.Windows.Forms.Keys.Tab:
                                #region コントロールキー
                                // 前方へ移動の場合
                                if (!e_.KeyEventArgs.Shift)
                                {
                                    this.isShiftTabMove = false;
                                    // The tab is selected before MoveFieldNo on purpose. If the
                                    // second tab was active, this fires
                                    // tabControl1_SelectedIndexChanged, which moves to C17; the
                                    // MoveFieldNo call that follows then overrides that and lands
                                    // on C11.
                                    this.tabControl1.SelectedIndex = 0;
                                    this.MoveFieldNo("YZRIUK_D_1_C11");
                                    e_.Handled = true;
                                }
                                break;
                                #endregion
                            case System.Windows.Forms.Keys.Return:
                                if (!e_.KeyEventArgs.Shift)
                                {
                                    this.isShiftTabMove = false;
                                    this.tabControl1.SelectedIndex = 0;
                                    this.MoveFieldNo("YZRIUK_D_1_C11");
                                    e_.Handled = true;
                                }
                                break;
                            case System.Windows.Forms.Keys.Down:
                                this.isShiftTabMove = false;
                                this.tabControl1.SelectedIndex = 0;
                                this.MoveFieldNo("YZRIUK_D_1_C11");
                                e_.Handled = true;
                                break;
                        }
                        break;
                    // From C11 or C112, Shift+Tab, Shift+Enter or Up go back to C17 through
                    // rowList1's Row. Unshifted Tab and Enter go to the base navigation.
                    case "YZRIUK_D_1_C11":
                    case "YZRIUK_D_1_C112":
                        switch (e_.KeyEventArgs.KeyCode)
                        {
                            case System.Windows.Forms.Keys.Tab:
                                #region コントロールキー
                                // 後方へ移動の場合
                                if (e_.KeyEventArgs.Shift)
                                {
                                    this.isShiftTabMove = true;
                                    (rowList1.meisai as Row).MoveFieldNo("YZRIUK_D_1_C17");
                                    e_.Handled = true;

                                }
                                break;
                                #endregion
                            case System.Windows.Forms.Keys.Return:
                                if (e_.KeyEventArgs.Shift)
                                {
                                    this.isShiftTabMove = true;
                                    (rowList1.meisai as Row).MoveFieldNo("YZRIUK_D_1_C17");
                                    e_.Handled = true;
                                }
                                break;
                            case System.Windows.Forms.Keys.Up:
                                this.isShiftTabMove = true;
                                (rowList1.meisai as Row).MoveFieldNo("YZRIUK_D_1_C17");
                                e_.Handled = true;
                                break;
                        }
                        break;
                }
            }
            catch { }
            // Base navigation runs only when no case above handled the key. It also runs if an
            // exception was swallowed before Handled was set.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        private void Table_YZRIUK_1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Any tab switch puts the cursor on header field C17 and clears the backward-move flag.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            (rowList1.meisai as Row).MoveFieldNo("YZRIUK_D_1_C17");
            this.isShiftTabMove = false;
        }

        /// <summary>
        /// When the form first appears, the cursor starts on header field C17.
        /// </summary>
        private void Table_YZRIUK_1_Shown(object sender, EventArgs e)
        {
            (rowList1.meisai as Row).MoveFieldNo("YZRIUK_D_1_C17");
        }

        private void splitContainer1_Paint(object sender, PaintEventArgs e)
        {
        }
        #region IHoteiGamen3よりの実装関数

        /// <summary>
        /// 画面の背景色を変更し、タブページとラジオグループの背景色を合わせるメソッド
        /// </summary>
        protected override void ColorChange(System.Drawing.Color color_)
        {
            try
            {
                base.ColorChange(color_);

                // Each page gets the form's back colour, set only where it differs. The radio
                // groups are not tab pages, so they are set one by one below. Any exception is
                // ignored.
                foreach (TabPage tp_ in tabControl1.TabPages)
                {
                    if (tp_.BackColor != this.BackColor) tp_.BackColor = this.BackColor;

                }
                if (tabPage1.BackColor != this.BackColor) tabPage1.BackColor = this.BackColor;
                if (tabPage2.BackColor != this.BackColor) tabPage2.BackColor = this.BackColor;

                if (this.laRadioGroup1.BackColor != this.BackColor) this.laRadioGroup1.BackColor = this.BackColor;
                if (this.laRadioGroup2.BackColor != this.BackColor) this.laRadioGroup2.BackColor = this.BackColor;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 計算前に他のコントロールから、計算を抑止するモードです。
        /// </summary>
        /// <param name="isNoChangeBeforeCalc_"></param>
        public void SetIsNoChangeBeforeCalc(bool isNoChangeBeforeCalc_)
        {
            // Only laComboBox1 is changed; laComboBox2 keeps its designer value of false.
            this.laComboBox1.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;
        }

        /// <summary>
        /// 計算前に、コンボボックスの選択内容をアクティブ行に反映します。
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // The base runs before events are turned off. From here until the end of the method,
            // writes to the data do not start calculation, unless the Handled branch below turns
            // events back on.
            base.FormMDIBase_BeforeCalculate(e);
            //---- 計算なしでデータを書き込みます ----//
            this.D.InvokeEvent = false;
            //--------------------------//
            try
            {
                string column;
                switch (e.FNo)
                {
                    case "YZRIUK_D_1_C15":
                    case "YZRIUK_D_1_C92":
                        // Field C15 maps to column C1 and field C92 to column C2 of the active
                        // row. The casts to int throw if the value is DBNull.
                        column = e.FNo == "YZRIUK_D_1_C15" ? "C1" : "C2";
                        int newValue = 0;
                        int currentValue = (int)GetActiveRow()[column];

                        // Index 0 is the "not selected" entry and maps to 0. Index n ≥ 1 maps to
                        // KFUDOU1 row n-1 in VIEWIDX order; for example, SelectedIndex 3 takes
                        // dr[2]["C1"]. An equal value breaks out of the switch without writing.
                        if (this.laComboBox1.SelectedIndex > 0)    //未選択の時は、0
                        {
                            //コンボボックスの選択に対応するデータ取得
                            DataRow[] dr = D.T.Tables["KFUDOU1"].Select("", "VIEWIDX");
                            GetActiveRow();
                            DataRow drData = dr[this.laComboBox1.SelectedIndex - 1];
                            newValue = (int)drData["C1"];

                            // 数値の比較
                            if (currentValue == newValue)
                            {
                                // 値に変化がありません。
                                break;
                            }
                        }

                        // When e.Handled is true, events are turned on before the write so the new
                        // value triggers calculation, and the screen is redrawn afterwards.
                        // Otherwise the value is written without any calculation.
                        if (currentValue != newValue)
                        {
                            // 値に変化があります。
                            if (e.Handled)
                            {
                                D.InvokeEvent = true;
                            }

                            //DataRowへの入力
                            GetActiveRow()[column] = newValue;

                            //再表示
                            if (e.Handled)
                            {
                                this.ReDraw();
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                // Errors such as an index past the end of dr or an invalid cast are shown through
                // DebugMessageShow. Event firing is still restored below.
                HoteiUtility.DebugMessageShow(ex.ToString());
            }
            //---- 計算を有効に戻します ----//
            this.D.InvokeEvent = true;
            //--------------------------//
        }

        /// <summary>
        /// コンボボックス読込み後に、アクティブ行の値に対応する項目を選択します。
        /// </summary>
        public override void AfterComboBoxLoadCell()
        {
            // This is the reverse of the mapping in FormMDIBase_BeforeCalculate. It takes the
            // first KFUDOU1 row, in VIEWIDX order, whose C1 equals the active row's value and
            // whose C16 text equals the combo's current text, and selects it as i+1. For example,
            // a match at position 0 selects index 1. With no match, the selection is left as it
            // is.
            base.AfterComboBoxLoadCell();
            try
            {
                string fno = base.GetActiveFldNo();
                string column;
                DataRow[] dr = null;
                int t;
                int ss;
                switch (fno)
                {
                    case "YZRIUK_D_1_C15":
                    case "YZRIUK_D_1_C92":
                        column = fno == "YZRIUK_D_1_C15" ? "C1" : "C2";
                        dr = D.T.Tables["KFUDOU1"].Select("", "VIEWIDX");
                        t = dr.Length;
                        ss = (int)GetActiveRow()[column];

                        for (int i = 0; i < t; i++)
                        {
                            if ((int)dr[i]["C1"] == ss && ((laComboBox1 as Control).Text == dr[i]["C16"].ToString()))
                            {
                                laComboBox1.SelectedIndex = i + 1;
                                break;
                            }
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                HoteiUtility.DebugMessageShow(ex.ToString());
            }
        }
        #endregion

        /// <summary>  
        /// 使用されているリソースに後処理を実行します。  
        /// </summary>  
        /// <param name="disposing">  
        /// マネージ リソースが破棄される場合 true、破棄されない場合は false です。
        /// </param>  
        protected override void Dispose(bool disposing)
        {
            // The designer's container is disposed only on an explicit Dispose, not from a
            // finalizer. The base class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows フォーム デザイナで生成されたコード 

        /// <summary>
        ///  デザイナ サポートに必要なメソッドです。 コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_YZRIUK_1));
            this.panel2 = new System.Windows.Forms.Panel();
            this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.toolBarDataSelect71 = new Hand.Fendevio.Hotei27.ToolBarDataSelect7();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.laRadioGroup1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(721, 535);
            this.splitContainer1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Paint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect71);
            this.panel1.Size = new System.Drawing.Size(721, 57);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.laRadioGroup2);
            this.panel2.Controls.Add(this.rowList1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(538, 33);
            this.panel2.TabIndex = 0;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton3);
            this.laRadioGroup2.Controls.Add(this.laRadioButton4);
            this.laRadioGroup2.Controls.Add(this.laRadioButton5);
            this.laRadioGroup2.Controls.Add(this.laRadioButton6);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(76, 6);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton6);
            this.laRadioGroup2.Size = new System.Drawing.Size(447, 17);
            this.laRadioGroup2.TabIndex = 2;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.AutoSize = true;
            this.laRadioButton3.Location = new System.Drawing.Point(16, -2);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "異動なし";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.AutoSize = true;
            this.laRadioButton4.Location = new System.Drawing.Point(201, -2);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton4.TabIndex = 2;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "訂正";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.AutoSize = true;
            this.laRadioButton5.Location = new System.Drawing.Point(122, -1);
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton5.TabIndex = 1;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "追加";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton6
            // 
            this.laRadioButton6.AutoSize = true;
            this.laRadioButton6.Location = new System.Drawing.Point(286, -2);
            this.laRadioButton6.Name = "laRadioButton6";
            this.laRadioButton6.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton6.TabIndex = 3;
            this.laRadioButton6.TabStop = true;
            this.laRadioButton6.Text = "無効";
            this.laRadioButton6.UseVisualStyleBackColor = true;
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
            this.rowList1.FooterWidth = 521;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 521;
            this.rowList1.Location = new System.Drawing.Point(3, 4);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(521, 23);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(538, 498);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laRadioGroup1);
            this.tabPage1.Controls.Add(this.laComboBox1);
            this.tabPage1.Controls.Add(this.laTextBox1);
            this.tabPage1.Controls.Add(this.rowList2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(530, 471);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "今回提出分";
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(118, 125);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(313, 17);
            this.laRadioGroup1.TabIndex = 6;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(3, -2);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "提出する";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(113, -2);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(111, 24);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "提出しない";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(119, 217);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(119, 174);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(112, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 1;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterHeight = 1;
            this.rowList2.FooterWidth = 501;
            this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList2.HeaderHeight = 1;
            this.rowList2.HeaderWidth = 501;
            this.rowList2.Location = new System.Drawing.Point(3, 3);
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells7"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells8"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells9"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells10"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells11"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells12"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells13"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells14"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells15"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells16"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells17"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells18"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells19"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells20"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells21"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells22"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells23"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells24"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells25"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells26"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells27"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells28"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells29"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells30"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells31"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells32"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells33"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells34"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells35"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells36"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells37"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells38"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells39"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells40"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells41"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells12"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells13"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells14"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells15"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells16"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells17"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells18"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells19"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells20"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells21"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells22"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells23"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells24"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells25"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells26"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells27"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells28"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells29"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells30"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells31"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells32"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells33"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells34"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells35"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells36"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells37"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells38"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells39"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells40"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells41"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells42"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells43"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells44"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells45"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells46"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells47"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells48"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells49"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells50"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells51"))));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(501, 465);
            this.rowList2.TabIndex = 0;
            this.rowList2.Text = "rowList2";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laComboBox2);
            this.tabPage2.Controls.Add(this.laTextBox2);
            this.tabPage2.Controls.Add(this.rowList3);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(530, 471);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "前回提出分";
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(69, 177);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 2;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(69, 139);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 1;
            // 
            // rowList3
            // 
            this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = null;
            this.rowList3.DesignRowCount = 1;
            this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList3.FooterHeight = 1;
            this.rowList3.FooterWidth = 501;
            this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList3.HeaderHeight = 1;
            this.rowList3.HeaderWidth = 501;
            this.rowList3.Location = new System.Drawing.Point(3, 3);
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells3"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells4"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells5"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells6"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells7"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells8"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells9"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells10"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells11"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells12"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells13"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells14"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells15"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells16"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells17"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells18"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells19"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells20"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells21"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells22"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells23"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells24"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells25"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells26"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells27"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells28"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells29"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells30"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells31"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells32"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells33"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells34"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells35"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells36"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells37"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells38"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells39"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells4"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells5"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells6"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells7"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells8"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells9"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells10"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells11"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells12"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells13"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells14"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells15"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells16"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells17"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells18"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells19"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells20"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells21"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells22"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells23"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells24"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells25"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells26"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells27"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells28"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells29"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells30"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells31"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells32"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells33"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells34"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells35"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells36"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells37"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells38"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells39"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells40"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells41"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells42"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells43"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells44"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells45"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells46"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells47"))));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new System.Drawing.Size(501, 440);
            this.rowList3.TabIndex = 0;
            this.rowList3.Text = "rowList3";
            // 
            // toolBarDataSelect71
            // 
            this.toolBarDataSelect71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect71.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect71.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect71.Name = "toolBarDataSelect71";
            this.toolBarDataSelect71.Size = new System.Drawing.Size(721, 57);
            this.toolBarDataSelect71.TabIndex = 0;
            // 
            // Table_YZRIUK_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(721, 592);
            this.Name = "Table_YZRIUK_1";
            this.Deactivate += new System.EventHandler(this.Table_YZRIUK_1_Deactivate);
            this.Load += new System.EventHandler(this.Table_YZRIUK_1_Load);
            this.Shown += new System.EventHandler(this.Table_YZRIUK_1_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_YZRIUK_1_Paint);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.laRadioGroup1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}

}
