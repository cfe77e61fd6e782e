/*
 * Edits the monthly rows of the NHOSYU table held by the data manager. The constructor creates the
 * empty rows, builds the grid on them, sets up the toolbar and hides its unused buttons. When
 * KKIHON_T_1_1_5 is 0, it forces the NHOSYU calculation and makes every detail cell display-only
 * except NHOSYU_D_1_C152. Redrawing refreshes the grid, then reselects its rows by the current
 * index.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei27
{
    /// <summary>
    /// 報酬等の納付書（報酬・料金等の所得税徴収高計算書）の入力画面（NHOSYU_NOFU）
    /// </summary>
    /// <remarks>
    /// 月（1 月～12 月）ごとに、区分・人員・支払額・税額の欄を 12 行まで入力します。
    /// 基本情報で明細書作成を行う（支払毎入力と連動する）ときは、欄は支払毎入力から作られ、ここでは入力しません。
    /// </remarks>
    public partial class Table_NHOSYU : FormMDIBaseHotei, IHoteiGamen1
    {
        #region 繰り返しのデータ選択ツールバーを取得する
        /// <summary>
        /// 繰り返しのデータ選択ツールバーを取得する
        /// </summary>
        public ToolBarDataSelect1 ToolBarDataSelect
        {
            get { return this.toolBarDataSelect11; }
        }
        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Table_NHOSYU()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_"></param>
        public Table_NHOSYU(DataManager dataManager_)
            : this()
        {
            // D has to be set first, because the row creation and grid setup below both read it.
            this.D = dataManager_;

            //空の行を登録（月の一覧は行から作るので先に作る）
            HoteiUtility.CreateNHOSYURows(D);

            //汎用帳票
            InitializeHoteiGrid("NHOSYU1", "VIEWIDX", false, MDIType.Monthly);
            //データ選択ツールバー
            this.toolBarDataSelect11.Initialize(this);

            //初期化
            this.toolBarDataSelect11.buttonNew.Visible = false;
            this.toolBarDataSelect11.buttonList.Visible = false;
            this.toolBarDataSelect11.buttonAcceptance.Visible = false;
            this.toolBarDataSelect11.buttonTeisyutu.Visible = false;

            this.SplitterDistance = 100;

            //支払毎入力と連動するときは、月の欄を支払毎入力から作り、入力しない（不納付加算税・延滞税は入力する）
            if (D["KKIHON_T_1_1_5"].I == 0)
            {
                // The forced calculation fills the rows before their cells are made display-only.
                D.ForcedInvokeCalculate("NHOSYU");
                foreach (Cell cell in this.rowList1.MeisaiCells)
                {
                    // NHOSYU_D_1_C152 is the only detail cell that stays editable in this case.
                    if (cell.FieldName != "NHOSYU_D_1_C152")
                    {
                        cell.Attribute = FieldAttribute.Display;
                    }
                }
            }
        }

        /// <summary>
        /// load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_NHOSYU_Load(object sender, EventArgs e)
        {
            // Runs at Load, after the constructor has finished setting up the grid's cells.
            MoveFieldNo(this.rowList1, "NHOSYU_D_1_C11", true);
        }

        /// <summary>
        /// DBデータを再描画します
        /// </summary>
        public override void DBReDraw()
        {
            this.GridRedraw(false);
            // Rows are reselected after the grid redraw, so the grid ends on the current index's
            // data.
            this.SelectDataReDraw();
        }

        /// <summary>
        /// 選択データ差し替え
        /// </summary>
        public override void SelectDataReDraw()
        {
            // The filter is built as text, so if Column1 is named X and Index is 3, Select gets "X
            // = 3" and orders the rows by SortColumn.
            this.rowList1.meisai.DataRows = this.D.T.Tables[this.TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
        }
    }
}
