/*
 * Drives an MDI input screen that shows the rows of TableName selected by Index from a shared
 * DataManager, and sets up a data-select toolbar whose search button opens one modeless search
 * form and whose KJUKYU button opens the KFUDOU screen through the MDI parent. The search form
 * instance is kept in one field, cleared when it closes and closed when this screen deactivates.
 * Before a calculation on field ASSENN_D_1_C15, the combo selection is turned into a C1 key taken
 * from table KFUDOU1 sorted by VIEWIDX. After the cell loads, the reverse lookup picks the combo
 * index again.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// Relies on inherited members such as D, Row, TableName, Index, SortColumn and Column1 to
	/// Column3, so the DataManager constructor must run before any of the overrides below are used.
	/// </summary>
	public class Table_ASSENN_0 : FormMDIBaseHotei,IHoteiGamen3
	{
        #region 定数/変数

		//不動産検索フォームインスタンス。nullで未オープン
		private FormKFUDOUSearch _formKFUDOUSearch = null;

        #endregion

        #region プロパティ

        /// <summary>
        /// データ選択ツールバー
        /// </summary>
        public ToolBarDataSelect7 ToolBarDataSelect
        {
            get
            {
                return toolBarDataSelect71;
            }
        }

        #endregion

        #region コンストラクタ/デストラクタ

		/// <summary>
		/// Runs only the layout code and leaves D unassigned, so the grid, the toolbar and the
		/// combo flag are not set up by this overload.
		/// </summary>
		public Table_ASSENN_0()
		{
			InitializeComponent();
		}

		public Table_ASSENN_0( DataManager dataManager_ )
		{
			InitializeComponent();

            D = dataManager_;

            // Must come after InitializeComponent, which sets this flag to false; reversing the
            // order would silently undo it.
            laComboBox1.IsNoChangeBeforeCalc = true;

            // The grid is set up before the toolbar, so the toolbar is initialized against an
            // already configured form.
            InitializeHoteiGrid( "ASSENN1", HoteiTorokuFormColumnName.VIEWIDX, true, FormMDIBaseHotei.MDIType.Normal );

            InitializeASSENN(toolBarDataSelect71, TeisyutuSettei, this);

            // Wired after InitializeASSENN has made the button visible; this handler is added only
            // in this constructor, not inside InitializeASSENN.
            toolBarDataSelect71.buttonKJUKYU.Click += new EventHandler(buttonKFUDOU_Click);
		}

        /// <summary>
        /// 入力画面ツールバーを設定する
        /// </summary>
        /// <param name="toolbar_">ツールバー</param>
        /// <param name="settei_">提出項目情報格納クラス入力</param>
        /// <param name="mdi_">MDIフォーム</param>
        public static void InitializeASSENN(ToolBarDataSelect7 toolbar_, TeisyutuKubunSettei settei_, FormMDIBaseHotei mdi_)
        {
            //ツールバー作成
            toolbar_.Initialize(mdi_);

            toolbar_.buttonAcceptance.Text = "検索" + Environment.NewLine + "(Ctrl+P)";

            //受給者(不動産)入力ボタンを表示する
            toolbar_.buttonKJUKYU.Visible = true;
            // Shifts the button relative to its current position, so each call moves it 15 pixels
            // further right; calling this twice on one toolbar gives a 30 pixel shift.
            toolbar_.buttonKJUKYU.Location = new Point(toolbar_.buttonKJUKYU.Location.X + 15, toolbar_.buttonKJUKYU.Location.Y);
 
            //データ設定ボタン用フィールド設定
            settei_.TeisyutuKubun = "C16";
            // These column names match the ones used elsewhere in this class: C11 and C15 in
            // SettingColumn, and C16 in SetDefaultValue.
            settei_.JyukyusyaNo = "C11";
            settei_.Simei = "C15";
            settei_.Kingaku = "C61";
        }
        #endregion

        #region ホテイ入力ツールバーイベント

        /// <summary>
        /// 受給者(不動産)入力ボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        public void buttonKFUDOU_Click(object sender, EventArgs e)
        {
            // Ends any open cell edit first so the pending value is written back before another
            // screen is shown.
            if (Row.Editor != null)
            {
                ((IInputCompo)Row.Editor).LeaveCell();
            }

            ((FormMain)MdiParent).MDIFormShow("KFUDOU", "KIHON", "受給者(不動産)情報");
        }
        #endregion

        #region ツールバー・データ選択画面呼び出しイベント

        /// <summary>
        /// ツールバー・データ選択画面呼び出しイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        public override void ToolBarExecuteAcceptance( object sender, EventArgs e )
        {
            try
            {
                if( Row.Editor != null )
                {
                    ( (IInputCompo)Row.Editor ).LeaveCell();
                }

                // Keeps at most one search form; a second request only brings the existing one to
                // the front. Any exception in this block is discarded and leaves the field
                // unchanged.
                if( _formKFUDOUSearch == null )
                {
                    FormKFUDOUSearch frmKFUDOUSearch = new FormKFUDOUSearch( this );

                    frmKFUDOUSearch.FormClosed += new FormClosedEventHandler( _form_FormClosed );
                    frmKFUDOUSearch.TopMost = false;

                    // As an owned form, the search window stays in front of this form and is
                    // minimized along with it.
                    AddOwnedForm( frmKFUDOUSearch );

                    _formKFUDOUSearch = frmKFUDOUSearch;

                    frmKFUDOUSearch.Show();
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
       
        /// <summary>
        /// 不動産検索フォームクローズイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void _form_FormClosed( object sender, FormClosedEventArgs e )
        {
            // Clearing the field lets the next search request create a fresh form instead of
            // activating a disposed one.
            _formKFUDOUSearch = null;
        }

        /// <summary>
        /// デアクティブイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void Table_ASSENN_0_Deactivate( object sender, EventArgs e )
        {
            // Close raises FormClosed, so _form_FormClosed resets the field as part of this call.
            if( _formKFUDOUSearch != null )
            {
                _formKFUDOUSearch.Close();
            }
        }
        #endregion

        #region 標準で行う処理

        /// <summary>
        /// デフォルト値の設定
        /// </summary>
        public override void SetDefaultValue()
        {
            base.SetDefaultValue();

            try
            {
                // Suppresses data events while the default is written; the flag is restored after
                // the catch, even when the write fails.
                D.InvokeEvent = false;

                // Sets C16 on the last row only; with an empty table the index is -1, the write
                // throws and is swallowed, and no default is set.
                D.T.Tables[TableName].Rows[D.T.Tables[TableName].Rows.Count - 1]["C16"] = 1;
            }
            catch
            {
            }

            //イベントキー解除
            D.InvokeEvent = true;
        }

        /// <summary>
        /// 全行の再描画
        /// </summary>
        public override void DBReDraw()
        {
            GridRedraw( false );
            // Re-filters after the full redraw so the row list shows the rows for the current
            // Index.
            SelectDataReDraw();
        }

        /// <summary>
        /// 表示行の再設定。初期行を生成し、現在のインデックスの行を抽出して表示させる。
        /// </summary>
        public override void SelectDataReDraw()
        {
            D.CreateInitDBRows( TableName, 1 );
            // The filter has the form "<Column1 name> = <Index>"; for example, Index 3 keeps only
            // the rows whose Column1 value is 3, in SortColumn order.
            rowList1.meisai.DataRows = D.T.Tables[TableName].Select( Column1.ColumnName + " = " + Index, SortColumn );
        }
 
        /// <summary>
        /// 列プロパティの設定
        /// </summary>
        protected override void SettingColumn()
        {
            base.SettingColumn();

            // Column1 holds the key that SelectDataReDraw filters on, so it is hidden rather than
            // shown for editing.
            Column1.IsVisible = false;

            Column2.ColumnName = "C11";
            Column3.ColumnName = "C15";
            Column3.Width = HoteiUtility.JYUKYUSYAFUDOUSAN_SIMEI_SIZE;
        }

        /// <summary>
        /// コンボボックスがフォーカスで選択されないときにも入力されたままにするかのフラグのセット
        /// </summary>
        /// <param name="isNoChangeBeforeCalc_"></param>
        public void SetIsNoChangeBeforeCalc( bool isNoChangeBeforeCalc_ )
        {
            laComboBox1.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;
        }
        #endregion

        #region イベント

        /// <summary>
        /// 計算前処理
        /// </summary>
        public override void FormMDIBase_BeforeCalculate( Hand.Fendevio.Lambda.Controls.CalcEventArgs e )
        {
            base.FormMDIBase_BeforeCalculate( e );

            D.InvokeEvent = false;

            try
            {
                switch( e.FNo )
                {
                    //*************   ASSENN_D_1_C15(受給者(不動産)傷病名)   **************
                    case "ASSENN_D_1_C15":
                        int selectedKey = 0;
                        int currentKey = (int)GetActiveRow()["C1"];
                        // Combo index 0 means no selection and gives key 0; index k maps to row
                        // k-1 of KFUDOU1 in VIEWIDX order. For example, index 2 reads dr[1], and
                        // if its C1 is 7 while the active row's C1 is also 7, nothing is written.
                        if( laComboBox1.SelectedIndex > 0 )
                        {
                            DataRow[] dr = D.T.Tables["KFUDOU1"].Select( "", HoteiTorokuFormColumnName.VIEWIDX );
                            DataRow item = dr[laComboBox1.SelectedIndex - 1];
                            selectedKey = (int)item["C1"];
                            if( currentKey == selectedKey )
                            {
                                // Leaves the switch at once, skipping the write because the key is
                                // unchanged.
                                break;
                            }
                        }
                        if( currentKey != selectedKey )
                        {
                            // Events are turned back on only when the calculation is handled, so
                            // the C1 write raises them and ReDraw follows; otherwise the write
                            // stays silent.
                            if( e.Handled )
                            {
                                D.InvokeEvent = true;
                            }
                            GetActiveRow()["C1"] = selectedKey;
                            if( e.Handled )
                            {
                                ReDraw();
                            }
                        }
                        break;
                }
            }
            catch( Exception exc )
            {
                HoteiUtility.DebugMessageShow( exc.ToString() );
            }

            //イベントキー解除
            D.InvokeEvent = true;
        }

        /// <summary>
        /// セルに移動後イベント
        /// </summary>
        public override void AfterComboBoxLoadCell()
        {
            base.AfterComboBoxLoadCell();

            try
            {
                string fldno = GetActiveFldNo();

                switch( fldno )
                {
                    //************ ASSENN_D_1_C15(受給者(不動産)傷病名) *********************
                    case "ASSENN_D_1_C15":
                        {
                            // Uses the same VIEWIDX order as FormMDIBase_BeforeCalculate, so row n
                            // maps back to combo index n+1.
                            DataRow[] dr = D.T.Tables["KFUDOU1"].Select( "", HoteiTorokuFormColumnName.VIEWIDX );

                            int cnt = dr.Length;
                            int berecord = (int)GetActiveRow()["C1"];
                            for( int n = 0; n < cnt; n++ )
                            {
                                // Both the C1 key and the displayed text must match C16 of the
                                // row; if no row matches, the combo index is left as it is.
                                if( (int)dr[n]["C1"] == berecord &&
                                    laComboBox1.Text == dr[n]["C16"].ToString() )
                                {
                                    laComboBox1.SelectedIndex = n + 1;
                                    break;
                                }
                            }
                        }
                        break;
                }
            }
            catch( Exception e )
            {
                HoteiUtility.DebugMessageShow( e.ToString() );
            }
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// 使用されているリソースに後処理を実行します。
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region コンポーネント デザイナで生成されたコード
		
		private System.ComponentModel.IContainer components;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
        private ToolBarDataSelect7 toolBarDataSelect71;

		/// <summary>
		/// Builds the layout, loads the rowList1 cells from resources and wires Deactivate to close
		/// the search form.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_ASSENN_0));
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.toolBarDataSelect71 = new Hand.Fendevio.Hotei27.ToolBarDataSelect7();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.laRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup1);
            this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new System.Drawing.Size(708, 428);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect71);
            this.panel1.Size = new System.Drawing.Size(708, 57);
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
            this.rowList1.FooterWidth = 505;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 505;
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
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(505, 407);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(112, 175);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(86, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(112, 212);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(97, 21);
            this.laComboBox1.TabIndex = 2;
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
            this.laRadioGroup1.Size = new System.Drawing.Size(300, 17);
            this.laRadioGroup1.TabIndex = 5;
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
            this.laRadioButton2.Size = new System.Drawing.Size(122, 24);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "提出しない";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // toolBarDataSelect71
            // 
            this.toolBarDataSelect71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect71.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect71.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect71.Name = "toolBarDataSelect71";
            this.toolBarDataSelect71.Size = new System.Drawing.Size(708, 57);
            this.toolBarDataSelect71.TabIndex = 0;
            // 
            // Table_ASSENN_0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(708, 485);
            this.Name = "Table_ASSENN_0";
            this.Deactivate += new System.EventHandler(this.Table_ASSENN_0_Deactivate);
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
