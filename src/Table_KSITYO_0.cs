/*
 * Edits the KSITYO1 table, one municipality per row numbered in C1, through two RowList grids that
 * show the same selected rows in different columns. The DataManager constructor sets up the grid
 * and calls InitializeKSITYO, which prepares the toolbar and creates a first row with C1 = 1 when
 * the table is empty. Before each calculation, eLTax fields that depend on C16 or C17 are cleared,
 * and a change of the name in C11 is copied into the KSYAIN1 rows whose C2 equals this row's C1.
 * Deleting a row unlinks those KSYAIN1 rows instead. Programmatic edits run with D.InvokeEvent
 * switched off and always switch it back on afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using FendevioCommon;
using FendevioJBK7;

namespace Hand.Fendevio.Hotei27
{
    public partial class Table_KSITYO_0 : FormMDIBaseHotei, IHoteiGamen1
    {

        /// <summary>
        /// Gives callers access to the toolbar that the designer code creates.
        /// </summary>
        public ToolBarDataSelect1 ToolBarDataSelect
        {
            get { return this.toolBarDataSelect11; }
        }


        /// <summary>
        /// Builds the controls only; D is not set and no grid is set up, unlike the DataManager
        /// constructor.
        /// </summary>
        public Table_KSITYO_0()
        {
            InitializeComponent();
        }

        public Table_KSITYO_0(DataManager dataManager_)
        {
            InitializeComponent();
            // Set before the two calls below, since InitializeKSITYO receives this.D.
            this.D = dataManager_;

            this.InitializeHoteiGrid("KSITYO1", "VIEWIDX", false, MDIType.Normal);
            InitializeKSITYO(this.toolBarDataSelect11, this.D, this);
        }

        /// <summary>
        /// After the base rescaling, the four buttons form one column 10 pixels right of rowList1.
        /// For example, rowList1 at X 3 with width 329 puts them at X 342.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            this.button5.Location = new System.Drawing.Point(this.rowList1.Location.X + this.rowList1.Width + 10, this.button5.Location.Y);
            // button5 must be resized first, because buttons 6 to 8 copy its width in the lines
            // below.
            this.button5.Width = Utility.AdjustDPI(this.Handle, this.button5.Width);
            this.button6.Location = new System.Drawing.Point(this.button5.Location.X, this.button6.Location.Y);
            this.button6.Width = this.button5.Width;
            this.button7.Location = new System.Drawing.Point(this.button5.Location.X, this.button7.Location.Y);
            this.button7.Width = this.button5.Width;
            this.button8.Location = new System.Drawing.Point(this.button5.Location.X, this.button8.Location.Y);
            this.button8.Width = this.button5.Width;
        }

        /// <summary>
        /// Calls the toolbar's Initialize with the owning form before hiding buttonNew, buttonList,
        /// buttonAcceptance and buttonTeisyutu, then seeds KSITYO1.
        /// </summary>
        public static void InitializeKSITYO(ToolBarDataSelect1 toolbar_, DataManager D, FormMDIBaseHotei mdi_)
        {

            toolbar_.Initialize(mdi_);
            toolbar_.buttonNew.Visible = false;
            toolbar_.buttonList.Visible = false;
            toolbar_.buttonAcceptance.Visible = false;
            toolbar_.buttonTeisyutu.Visible = false;

            // KSITYO1 must be present in D.T, because IndexOf gives -1 when it is missing and the
            // indexer then throws.
            int tableIndex = D.T.Tables.IndexOf("KSITYO1");
            if (D.T.Tables[tableIndex].Rows.Count == 0)
            {
                // Only an empty table gets a row. Its C1 is set to 1 with events off, a failed
                // assignment is ignored, and events are switched back on in every case.
                D.CreateInitDBRows(tableIndex, 1);
                D.InvokeEvent = false;
                try
                {
                    D.T.Tables[tableIndex].Rows[0]["C1"] = 1;
                }
                catch
                { }
                D.InvokeEvent = true;
            }
            
        }

        /// <summary>
        /// Numbers at most one row per call: the first row in C1 order whose C1 is 0 gets the value
        /// HoteiUtility.GetUnUsedNo picks from the rows whose C1 is not 0. C1 must hold an int, not
        /// DBNull, for the cast below to work.
        /// </summary>
        public static void Saiban(DataManager D)
        {
            DataRow[] source = D.T.Tables["KSITYO1"].Select("", "C1");
            DataRow[] rows = D.T.Tables["KSITYO1"].Select("C1 <> 0", "C1");
            for (int i = source.Length, ii = 0; ii < i; ii++)
            {
                if ((int)source[ii]["C1"] == 0)
                {
                    source[ii]["C1"] = HoteiUtility.GetUnUsedNo(rows, "C1");
                    break;
                }
            }
        }


        /// <summary>
        /// Runs the base handling first and then the two relations on the active row. The row's C1
        /// is the key that links it to KSYAIN1.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            base.FormMDIBase_BeforeCalculate(e);

            DataRow row = this.GetActiveRow();

            // 項目間の関連(eLTax)
            Relation_elTax(e, row);

            // 変更時、住宅ローン控除申請書のC19（2925）を更新する
            RelationChangeSityouSonMei(base.D, row["C1"].ToString(), e, this);
        }


        /// <summary>
        /// A change to C16 clears C17, C18, C19 and C20, while a change to C17 clears only C18 and
        /// C20. Events stay off during these edits, and InvokeEvent is switched back on even after
        /// a caught exception.
        /// </summary>
        private void Relation_elTax(CalcEventArgs e_, DataRow row_)
        {
            switch (e_.FNo)
            {
                case "KSITYO_D_1_C16":
                case "KSITYO_D_1_C17":
                    {
                        // 項目間の関連(eLTax)
                        try
                        {
                            D.InvokeEvent = false;
                            row_.BeginEdit();

                            if (e_.FNo == "KSITYO_D_1_C16")
                            {
                                row_["C17"] = ""; // 行(2)-1
                                row_["C19"] = ""; // 行(2)-2
                            }
                            row_["C18"] = ""; // 行(2)-1
                            row_["C20"] = ""; // 行(2)-2

                            row_.EndEdit();
                        }
                        catch { }
                        D.InvokeEvent = true;
                        break;
                    }
            }
        }


        // 変更時、住宅ローン控除申請書のC19（2925）を更新する
        public static void RelationChangeSityouSonMei(DataManager D, string key_, CalcEventArgs e_, FormMDIBase mdi_)
        {
            try
            {
                D.InvokeEvent = false;

                switch (e_.FNo)
                {
                    #region 市町村名
                    case "KSITYO_D_1_C11": // 市町村名
                        {
                            
                            // key_ is placed in the filter without quotes, so it must be numeric
                            // text; for example, "3" gives "C2 = 3". Any exception from a bad
                            // filter goes to DebugMessageShow.
                            DataRow[] rSites = D.T.Tables["KSYAIN1"].Select("C2 = " + key_, "");

                            // With no linked rows, nothing is asked or changed. Breaking out of
                            // the switch still reaches the InvokeEvent reset.
                            if(rSites.Length == 0) break;
                            
                            if (string.IsNullOrEmpty(e_.Value))
                            {
                                // Emptying the name asks through message HOTEI027. Any answer
                                // other than "OK" sets Handled and redraws the form, leaving
                                // KSYAIN1 unchanged.
                                if(D.MessageManKobetu.MessageShow("HOTEI027") != "OK")
                                {
                                    e_.Handled = true;
                                    mdi_.ReDraw();
                                    break;
                                }
                                else
                                {
                                    // Setting C2 to 0 removes the link, so these rows no longer
                                    // match a later filter on this key.
                                    foreach (DataRow rowSite in rSites)
                                    {
                                        rowSite.BeginEdit();

                                        rowSite["C2"] = 0;                       // (2925)住宅・借入金申請書・支払が行われている市区町村コード
                                        rowSite["C19"] = "";                       // (2925)住宅・借入金申請書・支払が行われている市区町村名称

                                        rowSite.EndEdit();
                                    }
                                }
                            }
                            else
                            {
                                // A non-empty name goes into C19 only; C2 is left as it is, so the
                                // link stays.
                                foreach (DataRow rowSite in rSites)
                                {
                                    rowSite["C19"] = e_.Value;
                                }
                            }
                          
                            break;
                        }
                        #endregion
                }
            }
            catch (Exception e)
            {

                HoteiUtility.DebugMessageShow(e.ToString());
            }
            // Placed after the try/catch, so it runs both on success and after a caught exception.
            D.InvokeEvent = true;
        }



        // 削除時、住宅ローン控除申請書のC19（2925）を削除する
        public static void RelationDeleteSityouSonMei(DataManager D, DataRow row_, string key_)
        {
            try
            {
                D.InvokeEvent = false;
                int index = D.T.Tables.IndexOf("KSYAIN1");
                // Uses the same link as the name change: KSYAIN1 rows whose C2 equals key_, the C1
                // of the row being deleted.
                DataRow[] rows = D.T.Tables[index].Select("C2 = " + key_, "");

                if (rows.Length > 0)
                {
                    foreach (DataRow row in rows)
                    {
                        row.BeginEdit();

                        // Besides unlinking the row and clearing the name, this also clears C21
                        // and C22.
                        row["C2"] = 0;                       // (2925)住宅・借入金申請書・支払が行われている市区町村コード
                        row["C19"] = "";                       // (2925)住宅・借入金申請書・支払が行われている市区町村名称
                        row["C21"] = "";                       // (2925)住宅・借入金申請書・(23)税
                        row["C22"] = "";                       // (2925)住宅・借入金申請書・(24)税

                        row.EndEdit();
                    }
                }
            }
            catch (Exception e)
            {
                HoteiUtility.DebugMessageShow(e.ToString());
            }
            D.InvokeEvent = true;
        }


        /// <summary>
        /// After the base handling, checks the active row for a duplicate municipality name.
        /// </summary>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            base.FormMDIBase_CalculatedCell(fno_);

            DataRow row = this.GetActiveRow();

            DuplicateSityosonMei(D, row, fno_);

        }
 
        // 重複チェック
        public static void DuplicateSityosonMei(DataManager D, DataRow row_, string fno_)
        {
            try
            {
                // The fourth piece of the field number is the column name. For example,
                // "KSITYO_D_1_C17" gives "C17", while for C11 both values below come from C11.
                string[] splitFno = fno_.Split('_');
                switch (fno_)
                {
                    case "KSITYO_D_1_C11":          // 市町村名
                    case "KSITYO_D_1_C17":          // (2)-2 所在地
                        {
                            string jushoNo = row_[splitFno[3]].ToString();
                            string jushoName = row_["C11"].ToString();
                            if (jushoNo != "" && jushoName != "")
                            {
                                // Single quotes are doubled to keep the filter literal valid; for
                                // example, a'b becomes 'a''b'. The result includes the edited row
                                // itself, so more than one match means another row has the same
                                // name, and HOTEI055 warns about it.
                                DataRow[] rows = D.T.Tables["KSITYO1"].Select("C11 = '" + jushoName.Replace("'", "''") + "'", "");
                                if (rows.Length > 1)
                                {
                                    D.MessageManKobetu.MessageShow("HOTEI055");
                                }
                            }
                            break;
                        }
                }
            }
            catch { }
        }

        /// <summary>
        /// Redraws the grid first and then the two row lists bound to the current selection.
        /// </summary>
        public override void DBReDraw()
        {
            this.GridRedraw(false);
            this.SelectDataReDraw();
        }

        public override void SelectDataReDraw()
        {
            // 項目のの表示データ変更
            this.rowList1.meisai.DataRows = this.D.T.Tables[TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
            this.rowList2.meisai.DataRows = this.rowList1.meisai.DataRows;
            ChangeButtonEnabled();
        }

        /// <summary>
        /// Hides Column2 and shows the municipality name in C11 as the third column.
        /// </summary>
        protected override void SettingColumn()
        {
            base.SettingColumn();
            this.Column2.IsVisible = false;

            this.Column3.ColumnName = "C11";
            this.Column3.Width = HoteiUtility.SITYOUSON_SIMEI_SIZE;
        }

        /// <summary>
        /// Links rowList1's C15 to rowList2's C16 in both directions. Because &amp;&amp; binds
        /// tighter than ||, Down moves forward and Up moves back whether or not Shift is held.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // 移動先のFNoに移動した時
                switch (e_.FNo)
                {
                    #region 所在地
                    case "KSITYO_D_1_C15": //所在地
                        // TABか改行で次へ行こうとしていたら
                        if (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab
                              || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)
                              || e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            base.MoveFieldNo(this.rowList2, "KSITYO_D_1_C16", true);
                            e_.Handled = true;
                        }
                        break;
                    #endregion
                    #region 所在地
                    // TABで戻ろうとしていたら
                    case "KSITYO_D_1_C16":
                        if (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab
                              || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return)
                              || e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            base.MoveFieldNo(this.rowList1, "KSITYO_D_1_C15", true);
                            e_.Handled = true;
                        }
                        break;
                    #endregion
                }
            }
            catch { }

            // The base movement runs only when neither case took the key, including when an
            // exception was thrown before Handled was set.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// Read-only data disables all four buttons. Otherwise, with 3 rows and the current row at
        /// index 2, delete and up are on and down is off. If CurrentCell is null, the exception is
        /// ignored and the buttons keep their previous state.
        /// </summary>
        private void ChangeButtonEnabled()
        {
            try
            {
                // 書き込み禁止
                if (this.D.IsReadOnly)
                {
                    this.button5.Enabled = false;
                    this.button6.Enabled = false;
                    this.button7.Enabled = false;
                    this.button8.Enabled = false;
                }
                else
                {
                    //行移動系のボタンの有効無効
                    int reccnt = this.dataGridView1.CurrentCell.RowIndex;
                    button6.Enabled = this.dataGridView1.Rows.Count > 1;
                    button7.Enabled = reccnt > 0;
                    button8.Enabled = reccnt < this.dataGridView1.Rows.Count - 1;
                }
            }
            catch { }

        }

        /// <summary>
        /// Adds a row through the toolbar's new action, then Saiban gives it a number if its C1 is
        /// 0. Errors are shown through DebugMessageShow.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);
                this.ToolBarExecuteNew(sender, e);

                // 連番更新
                Saiban(D);

            }
            catch (Exception ex)
            {
                HoteiUtility.DebugMessageShow(ex.ToString());
            }
            // Runs whether or not the steps above threw, so the button is always released and the
            // button states refreshed.
            HoteiUtility.EndButtonClick(sender as Button);
            this.ChangeButtonEnabled();
        }


        /// <summary>
        /// After the base handling, unlinks KSYAIN1 rows using the active row's C1, before that row
        /// is removed.
        /// </summary>
        public override void BeforeButtonDelete(DataRow row_, DataManager D_)
        {
            base.BeforeButtonDelete(row_, this.D);

            // 削除時、住宅ローン控除申請書のC19（2925）を削除する
            RelationDeleteSityouSonMei(this.D, row_, this.GetActiveRow()["C1"].ToString());

        }

        /// <summary>
        /// Same sequence as the new button, except that errors from ButtonDelete are ignored
        /// silently.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);
                this.ButtonDelete();
            }
            catch {}
            HoteiUtility.EndButtonClick(sender as Button);
            this.ChangeButtonEnabled();
        }

        /// <summary>
        /// Moves the current row up. The button states are then refreshed, so up becomes disabled
        /// at the first row.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);
                this.ButtonUp();
            }
            catch { }
            HoteiUtility.EndButtonClick(sender as Button);
            this.ChangeButtonEnabled();
        }

        /// <summary>
        /// Moves the current row down. The button states are then refreshed, so down becomes
        /// disabled at the last row.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);
                this.ButtonDown();
            }
            catch { }
            HoteiUtility.EndButtonClick(sender as Button);
            this.ChangeButtonEnabled();
        }

        /// <summary>
        /// ロード
        /// </summary>
        private void Table_KSITYO_0_Load(object sender, EventArgs e)
        {
            // メニュー設定
            ((FormMain)this.MdiParent).SetMenuList("NENTYO", "年末調整");
        }
    }
}
