/*
 * Shows the rows of the HAITOU1 table in a grid, with radio groups and a toolbar. The constructor
 * sets the data manager, then the grid, then the toolbar, and points the automatic fields at C16,
 * C11, C15 and C27. DBReDraw redraws the grid and then calls SelectDataReDraw. SelectDataReDraw
 * shows the rows for the current Index and then updates the radio labels.
 */
#region Using
using System;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
#endregion // Using

namespace Hand.Fendevio.Hotei27
{
    /// <summary>
    /// Table_HAITOUのクラスです。
    /// </summary>
    public partial class Table_HAITOU : FormMDIBaseHotei, IHoteiGamen3
    {

        #region Properties
        public ToolBarDataSelect7 ToolBarDataSelect
        {
            get { return this.toolBarDataSelect71; }
        }
        #endregion // Properties

        /// <summary>
        /// Table_HAITOUクラスの既定のコンストラクタです。
        /// </summary>
        public Table_HAITOU()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Table_HAITOUクラスのコンストラクタです。
        /// </summary>
        /// <param name="dataManager_">DataManager</param>
        public Table_HAITOU( DataManager dataManager_ )
        {
            InitializeComponent();
            
            this.D = dataManager_;

            InitializeHoteiGrid( "HAITOU1", "VIEWIDX", true, MDIType.Normal );

			toolBarDataSelect71.Initialize( this );
			toolBarDataSelect71.buttonAcceptance.Visible = false;		// [受付]はいらない

            // 定型項目自動設定項目
            this.TeisyutuSettei.IsAutoSettei = false;
            // C16 is also the column that SetDefaultValue sets to 0 on a new row.
            this.TeisyutuSettei.TeisyutuKubun = "C16";
            this.TeisyutuSettei.JyukyusyaNo = "C11";
            this.TeisyutuSettei.Simei = "C15";
            this.TeisyutuSettei.Kingaku = "C27";
        }

        public override void DBReDraw()
        {
            // テーブルの行は可変
            GridRedraw( false );

            SelectDataReDraw();
        }
        public override void SelectDataReDraw()
        {
            base.D.CreateInitDBRows( this.TableName, 1 );
            // The filter string is built by joining text, so a column named X with Index 3 gives
            // "X = 3".
            rowList1.meisai.DataRows = base.D.T.Tables[this.TableName].Select( this.Column1.ColumnName + " = " + this.Index, this.SortColumn );

            this.ChangeRadioButton();
        }

        /// <summary>
        /// フォーム全体で使われるカラムの設定を行います。
        /// </summary>
        protected override void SettingColumn()
        {
            base.SettingColumn();

            // Column1 is hidden here but is still the key that SelectDataReDraw filters on.
            this.Column1.IsVisible = false;
            this.Column2.ColumnName = "C11";		// 受給者
            this.Column3.ColumnName = "C15";		// 氏名
            this.Column3.Width = HoteiUtility.JYUKYUSYA_SIMEI_SIZE;
        }

        public override void SetDefaultValue()
        {
            base.SetDefaultValue();

            // ※配当等の提出区分。デフォルト値は [0]-[提出する]
            try
            {
                // Events are switched off so this write does not start change handlers. They are
                // switched back on after the catch, even when the write fails.
                base.D.InvokeEvent = false;
                // Writes to the last row of the table. On an empty table the index is -1, which
                // throws, and the empty catch ignores it.
                base.D.T.Tables[this.TableName].Rows[base.D.T.Tables[this.TableName].Rows.Count - 1]["C16"] = 0;
            }
            catch
            {
            }
            base.D.InvokeEvent = true;
        }

        private void ChangeRadioButton()
        {
            try
            {
                // If there are no rows, the empty catch ignores the error and leaves the buttons
                // as they were. A null C17 becomes an empty string, so it takes the else branch.
                if ( rowList1.meisai.DataRows[0]["C17"].ToString() == "1" )
                {
                    this.laRadioButton5.Text = "一般分";
                    this.laRadioButton7.Enabled = true;
                }
                else
                {
                    this.laRadioButton5.Text = "課税分";
                    this.laRadioButton7.Enabled = false;
                }
            }
            catch
            {
            }
        }
	}
}
