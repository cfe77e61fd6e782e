/*
 * Runs a Windows Forms MDI screen that shows one record of the table named by TableName, with its
 * detail rows from HOUSYU1 filtered by that record's C1 value. The data-manager constructor stores
 * D, sets up the grid, calls InitializeHOUSY to lay out the toolbar and map columns, then wires
 * two toolbar buttons that open other MDI screens. Each toolbar handler first commits the cell
 * being edited through LeaveCell and only then opens another window. The search window is kept as
 * one modeless instance in _formRecipientSerch. That field is cleared when the window closes, and
 * the window is closed when this form is deactivated.
 */
namespace Hand.Fendevio.Hotei27
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Controls;
    using Hand.Fendevio.Shared;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 支払テーブル画面クラス
    /// </summary>
    public class Table_HOUSYU_0 : FormMDIBaseHotei, IHoteiGamen1
    {
        #region private 変数

        //検索画面クラス
        private FormRecipientSerch _formRecipientSerch;

        #endregion

        #region テーブルコンポーネント
        private System.ComponentModel.IContainer components;
        private RowList rowList1;
        private laTextBox laTextBox1;
        private laComboBox laComboBox1;
        private laRadioGroup laRadioGroup2;
        private laRadioButton laRadioButton3;
        private laRadioButton laRadioButton4;
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laRadioGroup laRadioGroup4;
        private laRadioButton laRadioButton7;
        private laRadioButton laRadioButton8;
        private laRadioGroup laRadioGroup5;
        private laRadioButton laRadioButton9;
        private laRadioButton laRadioButton10;
        private laRadioButton laRadioButton11;
        private laRadioButton laRadioButton12;
        private laRadioGroup laRadioGroup3;
        private laRadioButton laRadioButton5;
        private laRadioButton laRadioButton6;
        /// <summary>
        /// Exposed through ToolBarDataSelect and configured by the static InitializeHOUSY, so other
        /// screens can reuse the same toolbar setup.
        /// </summary>
        private ToolBarDataSelect1 toolBarDataSelect11;
        #endregion

        #region public プロパティ

        /// <summary>
        /// データ選択ツールバーを取得する
        /// </summary>
        public ToolBarDataSelect1 ToolBarDataSelect { get { return this.toolBarDataSelect11; } }

        #endregion

        #region public メソッド

        /// <summary>
        /// This constructor only builds the controls. Unlike the other constructor, it does not
        /// assign D, set up the grid or toolbar, or attach the button handlers.
        /// </summary>
        public Table_HOUSYU_0()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        public Table_HOUSYU_0(DataManager dataManager_)
        {
            InitializeComponent();

            // D is assigned before the setup calls, and the GOTRAN Enabled check below reads
            // this.D.
            this.D = dataManager_;

            //帳票画面の初期化
            InitializeHoteiGrid("KJUKYU1", "VIEWIDX", false, FormMDIBaseHotei.MDIType.Normal);

            //ツールバー・提出区分設定
            InitializeHOUSY(this.toolBarDataSelect11, this.TeisyutuSettei, this);

            // The click handlers are attached here rather than in InitializeHOUSY, so the shared
            // static helper only changes visibility, text, position and settings.
            this.toolBarDataSelect11.buttonKJUKYU.Click += new EventHandler(this.buttonKJUKYU_Click);
            this.toolBarDataSelect11.buttonGOTRAN.Click += new EventHandler(this.buttonGOTRAN_Click);
            // GOTRAN is disabled only when KKIHON_T_1_1_5 reads as 1; any other integer, such as 0
            // or 2, leaves it enabled.
            this.toolBarDataSelect11.buttonGOTRAN.Enabled = this.D["KKIHON_T_1_1_5"].I != 1;
        }

        /// <summary>
        /// ツールバーの初期化（共通処理）
        /// </summary>
        /// <param name="toolbar_">ツールバー</param>
        /// <param name="settei_">提出区分設定</param>
        /// <param name="mdi_"></param>
        public static void InitializeHOUSY(ToolBarDataSelect1 toolbar_, TeisyutuKubunSettei settei_, FormMDIBaseHotei mdi_)
        {
            toolbar_.Initialize(mdi_);
            toolbar_.buttonNew.Visible = false;
            toolbar_.buttonAcceptance.Visible = true;
            toolbar_.buttonAcceptance.Text = "検索" + Environment.NewLine + "(Ctrl+F)";
            toolbar_.buttonKJUKYU.Visible = true;
            // Each call moves the button 15 pixels right of wherever it currently is. Running
            // InitializeHOUSY twice on one toolbar would therefore shift it 30 pixels.
            toolbar_.buttonKJUKYU.Location = new Point(toolbar_.buttonKJUKYU.Location.X + 15, toolbar_.buttonKJUKYU.Location.Y);
            toolbar_.buttonGOTRAN.Visible = true;
            toolbar_.buttonGOTRAN.Location = new Point(toolbar_.buttonGOTRAN.Location.X + 15, toolbar_.buttonGOTRAN.Location.Y);

            // 提出区分設定
            settei_.IsAutoSettei = false;		// オートは設定しない
            // These are column names, not values: they tell the settings object which columns hold
            // the category, recipient number, name and amount. SettingColumn shows the same C11
            // and C15 columns in Column2 and Column3.
            settei_.TeisyutuKubun = "C103";		// 提出区分
            settei_.JyukyusyaNo = "C11";		// 受給者番号
            settei_.Simei = "C15";				// 氏名
            settei_.Kingaku = "C173";			// 金額
        }

        /// <summary>
        /// 支払毎入力ボタン処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベント引数</param>
        public void buttonGOTRAN_Click(object sender, EventArgs e)
        {
            // The open editor is committed before the other screen opens, so a half-typed value is
            // written first. The cast assumes every editor implements IInputCompo, and the next
            // call requires MdiParent to be a FormMain.
            if (this.Row.Editor != null)
            {
                ((IInputCompo)this.Row.Editor).LeaveCell();
            }
            //入力画面を開く
            ((FormMain)this.MdiParent).MDIFormShow("GOTRAN", "TYOSYO", "支払毎入力");
        }

        /// <summary>
        /// 受給者情報ボタン処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベント引数</param>
        public void buttonKJUKYU_Click(object sender, EventArgs e)
        {
            // The same commit-then-open sequence as the GOTRAN handler, but it opens the KJUKYU
            // screen.
            if (this.Row.Editor != null)
            {
                ((IInputCompo)this.Row.Editor).LeaveCell();
            }
            //入力画面を開く
            ((FormMain)this.MdiParent).MDIFormShow("KJUKYU", "KIHON", "受給者(報酬料金等)情報");
        }

        /// <summary>
        /// 一覧ツールバーをクリックした際に呼ばれる処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ToolBarExecuteList(object sender, EventArgs e)
        {
            if (this.Row.Editor != null)
            {
                ((IInputCompo)this.Row.Editor).LeaveCell();
            }
            // The list dialog is modal, and the using block disposes it once ShowDialog returns.
            using (FormDataList formset = new FormDataList(this.D, this, false))
            {
                formset.ShowDialog();
            }
        }

        /// <summary>
        /// 提出区分のツールバーをクリックした際に呼ばれる処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ToolBarExecuteTeisyutuKubun(object sender, EventArgs e)
        {
            if (this.Row.Editor != null)
            {
                ((IInputCompo)this.Row.Editor).LeaveCell();
            }
            // The dialog is given HOUSYU1 and VIEWIDX, the detail table and its key, while the
            // grid setup in the constructor uses KJUKYU1.
            using (FormPresentationDivisionSettei formset = new FormPresentationDivisionSettei(this.D, this.TeisyutuSettei, "HOUSYU1", "VIEWIDX"))
            {
                if (formset.ShowDialog() == DialogResult.OK)
                {
                    // Recalculation and the Modified flag happen only for editable data. Read-only
                    // data is still redrawn and refocused.
                    if (!this.D.IsReadOnly)
                    {
                        // With the designer-set Name "Table_HOUSYU_0", the first six characters
                        // give "Table_". A Name shorter than six characters would throw here.
                        this.D.ForcedInvokeCalculate(this.Name.Substring(0, 6));
                        this.D.Modified = true;
                    }
                    // 再描画
                    this.ReDraw();

                    // After the redraw, focus is put back on the field that was active.
                    MoveFieldNo(GetActiveFldNo(), 0);
                }
            }
        }

        /// <summary>
        /// 検索のツールバークリックした際に呼ばれる処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ToolBarExecuteAcceptance(object sender, EventArgs e)
        {
            // The empty catch swallows any exception, so a failure while opening the search window
            // leaves the click with no visible effect.
            try
            {
                if (this.Row.Editor != null)
                {
                    ((IInputCompo)this.Row.Editor).LeaveCell();
                }

                // Only one search window exists at a time: the first click creates it, and later
                // clicks only activate it.
                if (this._formRecipientSerch == null)
                {
                    FormRecipientSerch form = new FormRecipientSerch(this);
                    // Closing the window fires _form_FormClosed, which clears the field, so the
                    // next search click creates a fresh window.
                    form.FormClosed += new FormClosedEventHandler(this._form_FormClosed);
                    form.TopMost = false;
                    // AddOwnedForm makes the search window owned by this form.
                    this.AddOwnedForm(form);
                    this._formRecipientSerch = form;

                    // 非モーダル表示で開く
                    form.Show();
                }
                else
                {
                    // 開いていたらアクティブにする
                    this._formRecipientSerch.Activate();
                }
            }
            catch
            {
            }
        }

        #endregion

        #region private メソッド

        /// <summary>
        /// 検索の画面クローズ時のイベント処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベント引数</param>
        private void _form_FormClosed(object sender, FormClosedEventArgs e)
        {
            this._formRecipientSerch = null;
        }

        /// <summary>
        /// このフォームの非アクティブ時のイベント処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベント引数</param>
        private void Table_HOUSYU_0_Deactivate(object sender, EventArgs e)
        {
            // フォームが存在する場合は閉じる
            if (this._formRecipientSerch != null)
            {
                // Close raises FormClosed, and its handler sets _formRecipientSerch back to null.
                this._formRecipientSerch.Close();
            }
        }

        /// <summary>
        /// The grid is redrawn first, then the detail rows are reloaded for the current record.
        /// </summary>
        public override void DBReDraw()
        {
            GridRedraw(false);
            SelectDataReDraw();
        }

        public override void SelectDataReDraw()
        {
            // The filter is built by concatenation without quotes. For example, with Index 5 it
            // reads "<Column1 name> = 5", a numeric comparison.
            System.Data.DataRow[] Rows = this.D.T.Tables[TableName].Select(this.Column1.ColumnName + " = " + Index, "");
            // Takes the first matching row's C1 and loads the HOUSYU1 rows whose VIEWIDX equals
            // it. Without a recipient (none registered yet) there are no rows to show.
            // 訂正区分（異動なし・訂正・追加・無効）は訂正分のデータでだけ入力します
            foreach (Cell cell in this.rowList1.meisai.Cells)
            {
                // The C101 detail cell gets the Normal attribute when KKIHON_T_1_1_7 is nonzero
                // and LightGray when it is 0.
                if (cell.FieldName == "HOUSYU_D_1_C101") cell.Attribute = this.D["KKIHON_T_1_1_7"].I != 0 ? FieldAttribute.Normal : FieldAttribute.LightGray;
            }
            // Only Rows[0] is used even if several rows match. With no match, an empty array is
            // assigned rather than null.
            this.rowList1.meisai.DataRows = Rows.Length == 0 ? new System.Data.DataRow[0] : this.D.T.Tables["HOUSYU1"].Select("VIEWIDX = " + Rows[0]["C1"].ToString(), "");
        }

        /// <summary>
        /// 列のデフォルト値の設定
        /// </summary>
        protected override void SettingColumn()
        {
            // The base defaults are applied first, then Column1 is hidden and columns 2 and 3 are
            // pointed at the recipient number and name columns.
            base.SettingColumn();
            this.Column1.IsVisible = false;						
			this.Column2.ColumnName = "C11";
			this.Column3.ColumnName = "C15";
            this.Column3.Width = HoteiUtility.JYUKYUSYA_SIMEI_SIZE;			
        }

        /// <summary>
        /// 生成後のデフォルト値設定
        /// </summary>
        public override void SetDefaultValue()
        {
            base.SetDefaultValue();
            try
            {
                this.D.InvokeEvent = false;
                // Writes 1 into C103 of the table's last row while InvokeEvent is false. If the
                // table is empty, the index becomes 0 - 1 = -1, and the exception is swallowed.
                this.D.T.Tables[TableName].Rows[this.D.T.Tables[TableName].Rows.Count - 1]["C103"] = 1;	
            }
            catch
            {
            }
            // This runs after the try even if it failed. It sets InvokeEvent to true rather than
            // restoring any earlier value.
            this.D.InvokeEvent = true;
        }

        /// <summary>
        /// 入力領域のサイズ変更イベント
        /// </summary>
        /// <param name="e">サイズ変更イベント引数</param>
        public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {
            // These six detail fields get a fixed width of GO_LIST_SIZE scaled by AdjustmentWidth
            // and rounded. For example, a size of 100 with a factor of 1.25 gives 125. Setting
            // Handled marks the size as decided here.
            switch (e.FNo)
            {
                case "HOUSYU_D_1_C111":
                case "HOUSYU_D_1_C121":
                case "HOUSYU_D_1_C131":
                case "HOUSYU_D_1_C141":
                case "HOUSYU_D_1_C151":
                case "HOUSYU_D_1_C161":
                    e.Width = (int)Math.Round(HoteiUtility.GO_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
                    e.Handled = true;
                    break;
                default:
                    // Every other field keeps the base class sizing.
                    base.FormMDIBase_InputAreaSizeChange(e);
                    break;
            }
        }

        /// <summary>
        /// 行編集モード設定
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            // The row edit state is decided by the shared HoteiUtility helper rather than by this
            // form.
            return HoteiUtility.ChangeRowEditStateEx(this);
        }
        // 起動時の初期フォーカス設定
        private void Table_HOUSYU_0_Shown(object sender, EventArgs e)
        {
            ((Hand.Fendevio.Lambda.Controls.Row)this.rowList1.meisai).MoveFieldNo("HOUSYU_D_1_C103");
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so the null check keeps this
            // from calling Dispose on null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_HOUSYU_0));
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup3 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup4 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup5 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton9 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton10 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton11 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton12 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.toolBarDataSelect11 = new ToolBarDataSelect1();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.laRadioGroup1.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.laRadioGroup3.SuspendLayout();
            this.laRadioGroup4.SuspendLayout();
            this.laRadioGroup5.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup5);
            this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup4);
            this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup3);
            this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup2);
            this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup1);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new System.Drawing.Size(738, 539);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new System.Drawing.Size(738, 57);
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
            this.rowList1.FooterWidth = 537;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.TypeA;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 537;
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
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells23"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells24"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells25"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells26"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells27"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells28"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells29"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells30"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells31"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells32"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells33"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells34"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells35"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells36"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells37"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells38"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells39"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells40"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells41"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells42"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells43"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells44"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells45"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells46"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells47"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells48"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells49"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells50"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells51"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells52"))));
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
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells48"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells49"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells50"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells51"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells52"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells53"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells54"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells55"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells56"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells57"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells58"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells59"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells60"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells61"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells62"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells63"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells64"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells65"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells66"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells67"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells68"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(537, 510);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(192, 245);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 1;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(192, 296);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(121, 20);
            this.laTextBox1.TabIndex = 2;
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
            this.laRadioGroup1.Location = new System.Drawing.Point(117, 86);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(196, 17);
            this.laRadioGroup1.TabIndex = 7;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.AutoSize = true;
            this.laRadioButton1.Location = new System.Drawing.Point(3, 0);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "提出する";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.AutoSize = true;
            this.laRadioButton2.Location = new System.Drawing.Point(92, 0);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(95, 17);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "提出しない";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton3);
            this.laRadioGroup2.Controls.Add(this.laRadioButton4);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(388, 86);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup2.Size = new System.Drawing.Size(133, 17);
            this.laRadioGroup2.TabIndex = 8;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.AutoSize = true;
            this.laRadioButton3.Location = new System.Drawing.Point(3, 0);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "個人";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.AutoSize = true;
            this.laRadioButton4.Location = new System.Drawing.Point(66, 0);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton4.TabIndex = 1;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "法人";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup3
            // 
            this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup3.Cell = null;
            this.laRadioGroup3.Controls.Add(this.laRadioButton5);
            this.laRadioGroup3.Controls.Add(this.laRadioButton6);
            this.laRadioGroup3.CurrentRecordNum = 0;
            this.laRadioGroup3.DataItem = null;
            this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup3.IsDBFirstSetting = true;
            this.laRadioGroup3.Location = new System.Drawing.Point(148, 126);
            this.laRadioGroup3.Name = "laRadioGroup3";
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton6);
            this.laRadioGroup3.Size = new System.Drawing.Size(196, 17);
            this.laRadioGroup3.TabIndex = 9;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.AutoSize = true;
            this.laRadioButton5.Location = new System.Drawing.Point(3, -1);
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton5.TabIndex = 0;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "行う";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton6
            // 
            this.laRadioButton6.AutoSize = true;
            this.laRadioButton6.Location = new System.Drawing.Point(92, -1);
            this.laRadioButton6.Name = "laRadioButton6";
            this.laRadioButton6.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton6.TabIndex = 1;
            this.laRadioButton6.TabStop = true;
            this.laRadioButton6.Text = "行わない";
            this.laRadioButton6.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup4
            // 
            this.laRadioGroup4.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4.Cell = null;
            this.laRadioGroup4.Controls.Add(this.laRadioButton7);
            this.laRadioGroup4.Controls.Add(this.laRadioButton8);
            this.laRadioGroup4.CurrentRecordNum = 0;
            this.laRadioGroup4.DataItem = null;
            this.laRadioGroup4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4.IsDBFirstSetting = true;
            this.laRadioGroup4.Location = new System.Drawing.Point(148, 147);
            this.laRadioGroup4.Name = "laRadioGroup4";
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton7);
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton8);
            this.laRadioGroup4.Size = new System.Drawing.Size(339, 17);
            this.laRadioGroup4.TabIndex = 10;
            // 
            // laRadioButton7
            // 
            this.laRadioButton7.AutoSize = true;
            this.laRadioButton7.Location = new System.Drawing.Point(3, 0);
            this.laRadioButton7.Name = "laRadioButton7";
            this.laRadioButton7.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton7.TabIndex = 0;
            this.laRadioButton7.TabStop = true;
            this.laRadioButton7.Text = "区分ごと";
            this.laRadioButton7.UseVisualStyleBackColor = true;
            // 
            // laRadioButton8
            // 
            this.laRadioButton8.AutoSize = true;
            this.laRadioButton8.Location = new System.Drawing.Point(92, 0);
            this.laRadioButton8.Name = "laRadioButton8";
            this.laRadioButton8.Size = new System.Drawing.Size(137, 17);
            this.laRadioButton8.TabIndex = 1;
            this.laRadioButton8.TabStop = true;
            this.laRadioButton8.Text = "区分及び細目ごと";
            this.laRadioButton8.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup5
            // 
            this.laRadioGroup5.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup5.Cell = null;
            this.laRadioGroup5.Controls.Add(this.laRadioButton9);
            this.laRadioGroup5.Controls.Add(this.laRadioButton10);
            this.laRadioGroup5.Controls.Add(this.laRadioButton11);
            this.laRadioGroup5.Controls.Add(this.laRadioButton12);
            this.laRadioGroup5.CurrentRecordNum = 0;
            this.laRadioGroup5.DataItem = null;
            this.laRadioGroup5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup5.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup5.IsDBFirstSetting = true;
            this.laRadioGroup5.Location = new System.Drawing.Point(148, 167);
            this.laRadioGroup5.Name = "laRadioGroup5";
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton9);
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton10);
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton11);
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton12);
            this.laRadioGroup5.Size = new System.Drawing.Size(339, 17);
            this.laRadioGroup5.TabIndex = 11;
            // 
            // laRadioButton9
            // 
            this.laRadioButton9.AutoSize = true;
            this.laRadioButton9.Location = new System.Drawing.Point(3, 0);
            this.laRadioButton9.Name = "laRadioButton9";
            this.laRadioButton9.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton9.TabIndex = 0;
            this.laRadioButton9.TabStop = true;
            this.laRadioButton9.Text = "異動なし";
            this.laRadioButton9.UseVisualStyleBackColor = true;
            // 
            // laRadioButton10
            // 
            this.laRadioButton10.AutoSize = true;
            this.laRadioButton10.Location = new System.Drawing.Point(92, 0);
            this.laRadioButton10.Name = "laRadioButton10";
            this.laRadioButton10.Size = new System.Drawing.Size(60, 17);
            this.laRadioButton10.TabIndex = 1;
            this.laRadioButton10.TabStop = true;
            this.laRadioButton10.Text = "訂正";
            this.laRadioButton10.UseVisualStyleBackColor = true;
            // 
            // laRadioButton11
            // 
            this.laRadioButton11.AutoSize = true;
            this.laRadioButton11.Location = new System.Drawing.Point(160, 0);
            this.laRadioButton11.Name = "laRadioButton11";
            this.laRadioButton11.Size = new System.Drawing.Size(60, 17);
            this.laRadioButton11.TabIndex = 2;
            this.laRadioButton11.TabStop = true;
            this.laRadioButton11.Text = "追加";
            this.laRadioButton11.UseVisualStyleBackColor = true;
            // 
            // laRadioButton12
            // 
            this.laRadioButton12.AutoSize = true;
            this.laRadioButton12.Location = new System.Drawing.Point(228, 0);
            this.laRadioButton12.Name = "laRadioButton12";
            this.laRadioButton12.Size = new System.Drawing.Size(60, 17);
            this.laRadioButton12.TabIndex = 3;
            this.laRadioButton12.TabStop = true;
            this.laRadioButton12.Text = "無効";
            this.laRadioButton12.UseVisualStyleBackColor = true;
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new System.Drawing.Size(738, 57);
            this.toolBarDataSelect11.TabIndex = 0;
            // 
            // Table_HOUSYU_0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(738, 596);
            this.Name = "Table_HOUSYU_0";
            this.Deactivate += new System.EventHandler(this.Table_HOUSYU_0_Deactivate);
            this.Shown += new System.EventHandler(this.Table_HOUSYU_0_Shown);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup1.PerformLayout();
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.laRadioGroup3.ResumeLayout(false);
            this.laRadioGroup3.PerformLayout();
            this.laRadioGroup4.ResumeLayout(false);
            this.laRadioGroup4.PerformLayout();
            this.laRadioGroup5.ResumeLayout(false);
            this.laRadioGroup5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
