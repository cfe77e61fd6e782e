/*
 * A Windows Forms MDI child that shows the rows of TableName in a grid, filtered by Index, and
 * keeps laComboBox1 in step with rows of table KFUDOU1. Before a calculation on field C15 or C92,
 * the selected KFUDOU1 row's C1 is written into the active row's C1 or C2. After the combo box
 * loads, that stored number is mapped back to a combo index. A single modeless search form is
 * tracked in _formKFUDOUSearch: Ctrl+P opens it, its FormClosed event clears the field, and
 * deactivating this form closes it. D.InvokeEvent is turned off around direct row writes and
 * turned on again afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei27 {
    public class Table_YZRIUK_0 : FormMDIBaseHotei, IHoteiGamen3 {
        /// <summary>
        /// Holds the open search form, or null when none is open, so that at most one instance
        /// exists at a time.
        /// </summary>
        private FormKFUDOUSearch _formKFUDOUSearch = null;

        public ToolBarDataSelect7 ToolBarDataSelect {
            get{ return toolBarDataSelect71;}
        }

        public Table_YZRIUK_0() {
            InitializeComponent();
        }
        
        public Table_YZRIUK_0(Hand.Fendevio.Lambda.DataManager dataManager_) {
            InitializeComponent();

            D = dataManager_;
            this.laComboBox1.IsNoChangeBeforeCalc = true;
            InitializeHoteiGrid("YZRIUK1", "VIEWIDX", true, FormMDIBaseHotei.MDIType.Normal);
            InitializeYZRIUK(this.toolBarDataSelect71, this.TeisyutuSettei, this);
			toolBarDataSelect71.buttonKJUKYU.Click += new System.EventHandler(this.buttonKFUDOU_Click);
        }

        /// <summary>
        /// Maps the settei's TeisyutuKubun, JyukyusyaNo, Simei and Kingaku to columns C16, C11, C15
        /// and C98, relabels the accept button as search (Ctrl+P), and shows buttonKJUKYU shifted
        /// 15 pixels to the right.
        /// </summary>
        public static void InitializeYZRIUK(ToolBarDataSelect7 toolbar_, TeisyutuKubunSettei settei_, FormMDIBaseHotei mdi_) {
            toolbar_.Initialize( mdi_ );
            toolbar_.buttonAcceptance.Text = "検索" +Environment.NewLine+ "(Ctrl+P)";
            toolbar_.buttonKJUKYU.Visible = true;
            toolbar_.buttonKJUKYU.Location = new System.Drawing.Point( toolbar_.buttonKJUKYU.Location.X +15, toolbar_.buttonKJUKYU.Location.Y);
            settei_.TeisyutuKubun = "C16";
            settei_.JyukyusyaNo = "C11";
            settei_.Simei = "C15";
            settei_.Kingaku = "C98";
        }
        
        /// <summary>
        /// 受給者ボタンクリック
        /// </summary>
        public void buttonKFUDOU_Click(object sender, EventArgs e) {
            // Ends the edit in the active cell before switching screens, so input typed into it is
            // not left pending.
            if(this.Row.Editor != null)
                (this.Row.Editor as Hand.Fendevio.Lambda.Controls.IInputCompo).LeaveCell();

            (this.MdiParent as FormMain).MDIFormShow( "KFUDOU", "KIHON", "受給者(不動産)情報" );
		}
		 
        /// <summary>
        /// 受給者検索 Ctrl+Pキー
        /// </summary>
        public override void ToolBarExecuteAcceptance(object sender, EventArgs e){
            try {
                if(this.Row.Editor != null)
                    (this.Row.Editor as Hand.Fendevio.Lambda.Controls.IInputCompo).LeaveCell();

                // A second Ctrl+P only brings the existing search form forward instead of creating
                // another one.
                if(_formKFUDOUSearch == null){
                    FormKFUDOUSearch form = new FormKFUDOUSearch(this);
                    // Clearing the field on close lets the next Ctrl+P build a fresh form.
                    form.FormClosed += new FormClosedEventHandler(_form_FormClosed);
                    form.TopMost = false;
                    // As an owned form, the search form stays above this form and is minimized and
                    // closed with it.
                    this.AddOwnedForm(form);
                    _formKFUDOUSearch = form;

                    form.Show();
                }
                else {
                    _formKFUDOUSearch.Activate();
                }
            }
            catch {
            }
        }
        
        /// <summary>
        /// 受給者検索 クローズ時にフォーム参照を削除
        /// </summary>
        private void _form_FormClosed(object sender, FormClosedEventArgs e) {
            _formKFUDOUSearch = null;
        }
        
        /// <summary>
        /// フォーカス位置 受給者検索
        /// </summary>
        private void Table_YZRIUK_0_Deactivate(object sender, EventArgs e) {
            if (_formKFUDOUSearch != null) {
                // Close raises FormClosed, which resets _formKFUDOUSearch to null.
                _formKFUDOUSearch.Close();
            }
        }

        /// <summary>
        /// 登録時に初期値をセットする
        /// </summary>
        public override void SetDefaultValue(){
            base.SetDefaultValue();
            try {
                D.InvokeEvent = false;
                DataTable table = D.T.Tables[TableName];
                // The newly added record is taken to be the last row, and its C16 column defaults
                // to 1. If the table is empty, the exception is caught and ignored.
                table.Rows[table.Rows.Count - 1]["C16"] = 1;
            }
            catch {
            }
            // Placed outside the try block so that events are turned on again even if the write
            // fails.
            D.InvokeEvent = true;
        }

        /// <summary>
        /// 再描画
        /// </summary>
        public override void DBReDraw() {
            GridRedraw(false);
            SelectDataReDraw();
        }

        /// <summary>
        /// 再描画
        /// </summary>
        public override void SelectDataReDraw() {
            D.CreateInitDBRows( TableName, 1 );
            // For example, if Column1.ColumnName is "C1" and Index is 3, the filter is "C1 = 3",
            // sorted by SortColumn.
            rowList1.meisai.DataRows = D.T.Tables[TableName].Select( Column1.ColumnName + " = " + Index, SortColumn );            
        }
        
        protected override void SettingColumn() {
            base.SettingColumn();
            // Column1 stays hidden but is still used as the filter key in SelectDataReDraw.
            Column1.IsVisible = false;
            Column2.ColumnName = "C11";   //受給者番号
            Column3.ColumnName = "C15";   //氏名
            Column3.Width = HoteiUtility.JYUKYUSYAFUDOUSAN_SIMEI_SIZE;
        }

        public void SetIsNoChangeBeforeCalc( bool isNoChangeBeforeCalc_ ){
            this.laComboBox1.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;

        }

        public override void FormMDIBase_BeforeCalculate( Hand.Fendevio.Lambda.Controls.CalcEventArgs e )
        {
            //親クラスの処理
            base.FormMDIBase_BeforeCalculate( e );

            this.D.InvokeEvent = false;	
            try{

                switch (e.FNo) {
                    case "YZRIUK_D_1_C15": 
                    case "YZRIUK_D_1_C92":
                        {
                            // Field C15 stores its number in column C1, and field C92 stores it in
                            // C2.
                            string strCursorFieldSetNo = ((e.FNo == "YZRIUK_D_1_C15") ? "C1" : "C2");
                            int cursorFieldSetNo = 0;
                            int currentFieldSetNo = (int)this.GetActiveRow()[strCursorFieldSetNo];
                            // Combo index 0 means no selection, so cursorFieldSetNo stays 0. Index
                            // k above 0 maps to KFUDOU1 row k-1 in VIEWIDX order. For example,
                            // index 2 picks the second row; if that row's C1 is 5 and the active
                            // row already holds 5, the break skips the write.
                            if(this.laComboBox1.SelectedIndex > 0) {
                                DataRow[] dr = D.T.Tables["KFUDOU1"].Select("", "VIEWIDX");    //テーブルからVIEWIDXを昇順で取得
                                DataRow row = dr[this.laComboBox1.SelectedIndex - 1];          //VIEWIDXは0が最小値だが、連携ボタンクリック時は0でテーブル呼び出ししているから-1してる
                                cursorFieldSetNo = (int)row["C1"];
                                if( currentFieldSetNo == cursorFieldSetNo ) {
                                    break;
                                }
                            }
                            if( currentFieldSetNo != cursorFieldSetNo ) {
                                // When the event is handled, events are switched on before the
                                // write so it raises them, and ReDraw follows. Otherwise the write
                                // is silent.
                                if(e.Handled) {
                                    this.D.InvokeEvent = true;
                                }
                                this.GetActiveRow()[strCursorFieldSetNo] = cursorFieldSetNo;
                                if(e.Handled) {
                                    ReDraw();
                                }
                            }
                            break;
                        }
                    default     :
                        {
                            break;
                        }
                }
            }
            catch( Exception ex ) {
                HoteiUtility.DebugMessageShow( ex.ToString() );
            }
            // Runs on every path, including after an exception, because the catch does not
            // rethrow.
            this.D.InvokeEvent = true;	
        }

        /// <summary>
        /// 呼出ボタンの連携後の処理
        /// </summary>
        public override void AfterComboBoxLoadCell(){

            //親クラスの呼出し
            base.AfterComboBoxLoadCell();

            try {
                string strFldNo = GetActiveFldNo();
                switch (strFldNo) {
                    case "YZRIUK_D_1_C15":
                    case "YZRIUK_D_1_C92":
                        {
                            string strFieldSetNo = (strFldNo == "YZRIUK_D_1_C15") ? "C1" : "C2";
                            DataRow[] dr = D.T.Tables["KFUDOU1"].Select("", "VIEWIDX");    //テーブルからVIEWIDXを昇順で取得
                            int length = dr.Length;
                            int fieldSetNo = (int)this.GetActiveRow()[strFieldSetNo];
                            // This is the reverse of the mapping in FormMDIBase_BeforeCalculate.
                            // It finds the first KFUDOU1 row whose C1 equals the stored number and
                            // whose C16 text equals the combo text, then sets index i+1. If no row
                            // matches, the selection is left unchanged.
                            for(int i = 0; i < length; ++i) {
                                if(((int)dr[i]["C1"] == fieldSetNo) && (this.laComboBox1.Text == dr[i]["C16"].ToString())) {
                                    this.laComboBox1.SelectedIndex = i + 1;
                                    break;
                                }
                            }

                            break;
                        }
                    default:
                        break;
                }
            }
            catch( Exception ex ) {
                HoteiUtility.DebugMessageShow( ex.ToString() );
            }
        }

        /// <summary>
        /// Disposed in Dispose only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
        private ToolBarDataSelect7 toolBarDataSelect71;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the Deactivate handler. The loops load 40
        /// MeisaiCells and 48 MeisaiFixedCells from resources; the key for index 0 has no numeric
        /// suffix, and later keys append the index, such as "rowList1.MeisaiCells1".
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_YZRIUK_0));
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.toolBarDataSelect71 = new ToolBarDataSelect7();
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
            this.splitContainer1.Size = new System.Drawing.Size(706, 457);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect71);
            this.panel1.Size = new System.Drawing.Size(706, 57);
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
            this.rowList1.GridType = default(Hand.Fendevio.Lambda.Controls.MeisaiType);
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 505;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            for (int i = 0; i < 40; i++) {
                string key = "rowList1.MeisaiCells" + (i == 0 ? "" : i.ToString());
                this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject(key));
            }
            for (int i = 0; i < 48; i++) {
                string key = "rowList1.MeisaiFixedCells" + (i == 0 ? "" : i.ToString());
                this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject(key));
            }
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(505, 419);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(134, 210);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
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
            this.laComboBox1.Location = new System.Drawing.Point(95, 278);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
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
            this.laRadioGroup1.Location = new System.Drawing.Point(118, 86);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(300, 17);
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
            this.laRadioButton2.Size = new System.Drawing.Size(129, 24);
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
            this.toolBarDataSelect71.Size = new System.Drawing.Size(706, 57);
            this.toolBarDataSelect71.TabIndex = 0;
            // 
            // Table_YZRIUK_0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(706, 514);
            this.Name = "Table_YZRIUK_0";
            this.Deactivate += new System.EventHandler(this.Table_YZRIUK_0_Deactivate);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.laRadioGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
