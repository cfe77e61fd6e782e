/*
 * Drives the TAISYK1 entry screen: the grid lists records and the detail panel shows the rows of
 * the selected record through currentRow. The DataManager constructor builds the grid, maps the
 * submission settings to table columns, hides the old panel and attaches a cell-enter handler.
 * That handler and FormMDIBase_MovingCell move focus away from columns C82–C98 when attribute
 * columns A_Cxx hold FieldAttribute.Sannyu_Kano. DefaultValueSetProc sets those attributes on a
 * new row, so the redirects apply from the start.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei27
{
    public partial class Table_TAISYK_0 : FormMDIBaseHotei , IHoteiGamen3
    {
        
        /// <summary>
        /// Detail list that SelectDataReDraw fills; it is set only by the DataManager constructor
        /// and stays null with the parameterless one.
        /// </summary>
        Hand.Fendevio.Lambda.Controls.RowList currentRow;

        /// <summary>
        /// Builds the controls only: no data manager, grid or event handler is set up.
        /// </summary>
        public Table_TAISYK_0()
        {
            InitializeComponent();
        }

        /// <summary>
        /// データ選択ツールバーを取得する
        /// </summary>
        public ToolBarDataSelect7 ToolBarDataSelect
        {
            get { return toolBarDataSelect71; }
        }        

        public Table_TAISYK_0(DataManager dataManager_)
        {
            InitializeComponent();

            this.D = dataManager_;

            this.InitializeHoteiGrid("TAISYK1", "VIEWIDX", true, MDIType.Normal);

            InitializeTAISY(toolBarDataSelect71, this.TeisyutuSettei, this);

            //今回はPテーブルは使わないのでデータセットのPテーブルにアクセスしないよう抜き取る
            this.rowList_old.Dispose();
            // The old panel is hidden after its list is disposed, so the docked new panel is the
            // only one visible.
            panel_old.Visible = false;
            // Must be set before any redraw, because SelectDataReDraw writes through currentRow.
            currentRow = rowList_new;

            dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
        }

        /// <summary>
        /// Static so other screens can reuse it with their own toolbar and settings; it maps the
        /// setting keys to table column names such as C20 and C81.
        /// </summary>
        public static void InitializeTAISY(ToolBarDataSelect7 toolbar_, TeisyutuKubunSettei settei_, FormMDIBaseHotei mdi_)
        {
            toolbar_.Initialize(mdi_);

            settei_.IsAutoSettei = false;
            settei_.IsPostMei = true;
            settei_.TeisyutuKubun = "C20";
            settei_.JyukyusyaNo = "C11";
            settei_.YakusyokuMei = "C18";
            settei_.Simei = "C19";
            settei_.Kingaku = "C81";
        }
       
        public override void DBReDraw()
        {
            // The grid is redrawn first so that SelectDataReDraw filters by the refreshed Index.
            GridRedraw(false);

            this.SelectDataReDraw();
        }

        public override void SelectDataReDraw()
        {
            base.D.CreateInitDBRows(this.TableName, 1);
            // The filter is the column name, " = " and Index with no quotes: for a column X and
            // Index 3 it is "X = 3", sorted by SortColumn.
            this.currentRow.meisai.DataRows = base.D.T.Tables[this.TableName].Select(Column1.ColumnName + " = " + Index, SortColumn);
            
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception is swallowed and focus stays where it is, for example a field number
            // with fewer than four '_' parts or a non-byte attribute.
            try
            {
                // "TAISYK_D_1_C84" splits to "C84".
                string columnName = this.GetActiveFldNo().Split( '_' )[3];

                int columnNo;
                // Removing every "C" turns "C84" into 84; the branch runs only when that column's
                // A_ attribute equals Sannyu_Kano.
                if (int.TryParse(columnName.Replace("C", ""), out columnNo)
                                                    && (byte)this.GetActiveRow()["A_" + columnName] == (int)FieldAttribute.Sannyu_Kano)
                {
                    if (columnNo == 82)
                    {
                        this.MoveFieldNo("TAISYK_D_1_C80", GetActiveRowIndex());
                    }
                    else if (83 <= columnNo && columnNo <= 91)
                    {
                        // 受給者の法人番号が記載されていれば再就職等の役職情報入力は不要
                        if ((byte)this.GetActiveRow()["A_C82"] == (int)FieldAttribute.Sannyu_Kano)
                        {
                            // When C82 is also marked, the whole block is skipped and focus goes
                            // to C80.
                            this.MoveFieldNo("TAISYK_D_1_C80", GetActiveRowIndex());
                        }
                        else
                        {
                            // Otherwise focus returns to C82.
                            this.MoveFieldNo("TAISYK_D_1_C82", GetActiveRowIndex());

                        }

                    }
                    else if (92 <= columnNo && columnNo <= 98)
                    {
                        // 受給者の法人番号が記載されていれば常勤情報入力は不要
                        if ((byte)this.GetActiveRow()["A_C82"] == (int)FieldAttribute.Sannyu_Kano)
                        {
                            this.MoveFieldNo("TAISYK_D_1_C80", GetActiveRowIndex());
                        }
                        // 再就職等での常勤・非常勤の区分が記載されていれば退職後の法人常勤役員情報入力は不要
                        else if ((byte)this.GetActiveRow()["A_C91"] == (int)FieldAttribute.Sannyu_Kano)
                        {
                            // When C82 is unmarked but C91 is marked, focus goes back to C82.
                            this.MoveFieldNo("TAISYK_D_1_C82", GetActiveRowIndex());
                        }
                        else
                        {
                            // When neither is marked, C91 must be filled first.
                            this.MoveFieldNo("TAISYK_D_1_C91", GetActiveRowIndex());
                        }
                    }
                }
                
            }
            catch
            {
            }
        }

        public override void SetDefaultValue()
        {
            base.SetDefaultValue();

            try
            {
                // Events stay off while defaults are written; finally turns them back on even if
                // writing fails.
                this.D.InvokeEvent = false;

                DefaultValueSetProc(base.D);
            }
            catch
            {
            }
            finally
            {
                this.D.InvokeEvent = true;
            }
        }

        public static void DefaultValueSetProc(DataManager D_)
        {
            // Uses the last row of TAISYK1; an empty table makes the index -1 and throws, and
            // SetDefaultValue catches that.
            DataRow dr = D_.T.Tables["TAISYK1"].Rows[D_.T.Tables["TAISYK1"].Rows.Count - 1];
            dr.BeginEdit();
            dr["C20"] = 1;   //一般退職手当等
            // Setting A_C82 to A_C98 to Sannyu_Kano is what makes dataGridView1_CellEnter redirect
            // focus on a fresh row.
            dr["A_C82"] = FieldAttribute.Sannyu_Kano;   //再就職等に係る法人法人番号の初期値
            dr["A_C83"] = FieldAttribute.Sannyu_Kano;   //再就職等の役員法人名等の初期値
            dr["A_C84"] = FieldAttribute.Sannyu_Kano;   //再就職等の役員の内容（役職等）の初期値
            dr["A_C85"] = FieldAttribute.Sannyu_Kano;   //再就職等に係る役員就任年月日（年）
            dr["A_C86"] = FieldAttribute.Sannyu_Kano;   //再就職等に係る役員就任年月日（月）
            dr["A_C87"] = FieldAttribute.Sannyu_Kano;   //再就職等に係る役員就任年月日（日）
            dr["A_C88"] = FieldAttribute.Sannyu_Kano;   //再就職等の役員が再就職等以後の途中で退職した場合の退職年月日（年）
            dr["A_C89"] = FieldAttribute.Sannyu_Kano;   //再就職等の役員が再就職等以後の途中で退職した場合の退職年月日（月）
            dr["A_C90"] = FieldAttribute.Sannyu_Kano;   //再就職等の役員が再就職等以後の途中で退職した場合の退職年月日（日）
            dr["A_C91"] = FieldAttribute.Sannyu_Kano;   //再就職等の役員の退職後の役職（常勤・非常勤）
            dr["A_C92"] = FieldAttribute.Sannyu_Kano;   //再就職等の役員退職後の法人名等
            dr["A_C93"] = FieldAttribute.Sannyu_Kano;   //再就職等の役員退職理由
            dr["A_C94"] = FieldAttribute.Sannyu_Kano;   //再就職等の役員の退職後の法人常勤役員に就任した年月日（年）
            dr["A_C95"] = FieldAttribute.Sannyu_Kano;   //再就職等の役員の退職後の法人常勤役員に就任した年月日（月）
            dr["A_C96"] = FieldAttribute.Sannyu_Kano;   //再就職等の役員の退職後の法人常勤役員に就任した年月日（日）
            dr["A_C97"] = FieldAttribute.Sannyu_Kano;   //再就職等の役員の退職後の法人常勤役員をさらに退職した場合の年月日（年）
            dr["A_C98"] = FieldAttribute.Sannyu_Kano;   //再就職等の役員の退職後の法人常勤役員をさらに退職した場合の年月日（月）
            dr.EndEdit();
        }

        protected override void SettingColumn()
        {
            base.SettingColumn();

            // Column1, the filter column in SelectDataReDraw, is hidden; Column2 and Column3 show
            // C11 and C19.
            this.Column1.IsVisible = false;
            this.Column2.ColumnName = "C11";
            this.Column3.ColumnName = "C19";
            this.Column3.Width = HoteiUtility.SYAIN_SIMEI_SIZE;
        }

        public override void ToolBarExecuteList(object sender, EventArgs e)
        {
            base.ToolBarExecuteList(sender, e);

            // After listing, focus goes to the C11 field.
            this.MoveFieldNo("TAISYK_D_1_C11");
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // 再就職等の役員欄で下キーが押された際、
            // 退職後の役職（常勤・非常勤）が未入力であればそこへフォーカスを移動する
            try
            {

                switch (e_.FNo)
                {
                    case "TAISYK_D_1_C84":
                    case "TAISYK_D_1_C85":
                    case "TAISYK_D_1_C86":
                    case "TAISYK_D_1_C87":
                    case "TAISYK_D_1_C88":
                    case "TAISYK_D_1_C89":
                    case "TAISYK_D_1_C90":
                                                
                        // A C91 value of 0 with the Down key sends focus to C91 and marks the move
                        // as handled.
                        if ((byte)GetActiveRow()["C91"] == 0 && e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo("TAISYK_D_1_C91");
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch 
            {
            }

            // The base move runs only when no redirect took place, including after a swallowed
            // exception.
            if (!e_.Handled)
            {                
                base.FormMDIBase_MovingCell(e_);
            }
        
        }
    }
}
