/*
 * Builds the print dialog for the Hotei27 forms on top of HandPrintHakushiDialog: it fills the
 * tabbed form grids, decides which form IDs appear, and prepares per-record selection flags that a
 * range dialog lets the user edit. IsID filters IDs per grid group. IsRange must run for an ID
 * before RangeButtonClick, because it stores both the data-table name in DBTableName and the bool
 * array in RangeItems that RangeButtonClick reads back. The two month helpers decide which months
 * of the payment slips are printable and are shared by IsID, IsRange and RangeButtonClick.
 * Print-setting values are loaded into injiControl1 on Load and saved back through SaveInjiSettei
 * and the Close button.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using System.Text;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shared.Controls;
using Hand.Fendevio.Shared.Gengou;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hotei27
{
    public partial class PrintHakushiDialog : Hand.Fendevio.Lambda.Print.HandPrintHakushiDialog
    {

        /// <summary>
        /// Sets PRINTDATADLL and hooks the range button event right after the designer code has
        /// built the controls, so both are in place before the base class's load logic runs.
        /// </summary>
        public PrintHakushiDialog()
        {
            InitializeComponent();
            PRINTDATADLL = "HoteiPrn27.dll";
            // Routes the base dialog's range button to RangeButtonClick below, which reads the
            // flags IsRange stored for the clicked ID.
            onRangeButtonClick += new HandPrintHakushiDialog.RangeButtonClick(RangeButtonClick);
        }
        /// <summary>
        /// Calls the base setup first, then sets a minimum size of 660x580, matching the designer's
        /// MinimumSize, and a starting size of 780x580.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            Hand.Fendevio.Lambda.Utility.FormMinimumSizeChange(this, new Size(660, 580));
            Hand.Fendevio.Lambda.Utility.FormSizeChange(this, new Size(780, 580));

        }
        /// <summary>
        /// Runs in a fixed order: header/footer, print settings, then the five form grids, then the
        /// SOKATU_C row visibility that depends on those settings.
        /// </summary>
        private void PrintHakushiDialog_Load(object sender, EventArgs e)
        {
            HoteiUtility.SetHeaderFooter(HeaderFooter);

            // Loads the print settings into the embedded settings control. The preview handler
            // loads them again after a preview, so changes made in the preview's own settings
            // carry into this dialog and are not rolled back by printing or closing.
            injiControl1.SetteiLoad(DataManager);
            // プレビューを閉じたら、プレビューの印字設定で変えた設定を読み直します（印刷・閉じるで元の設定に戻しません）
            buttonPreview.Click += delegate { injiControl1.SetteiLoad(DataManager); };
            // 一覧タブのタブ名変更
           

            tabPage1.Tab.Text = "税理士情報";
            // Each grid gets its group name here, and that name is what IsID receives as form_
            // when deciding which IDs to list. Column 3 is the checkbox column whose values
            // ChangeSokatu_CVisible clears, and its header text is blanked.
            SetHandGridView(this.handDataGridView1, "基本情報");
            handDataGridView1.Columns[3].HeaderText = "";
            tabPage2.Tab.Text = "法定調書";
            SetHandGridView(this.handDataGridView2, "法定調書");
            handDataGridView2.Columns[3].HeaderText = "";
            // Column 5 is hidden at column level, and the loop below also sets VisibleCell false
            // on each row's cell. For grid 3 only the column is hidden, with no per-cell pass.
            handDataGridView2.Columns[5].Visible = false;
            handDataGridView2.Columns[0].Visible = false;
            // Only rows that exist at this point are changed, so rows added to this grid later
            // keep their own VisibleCell value.
            foreach (DataGridViewRow r in handDataGridView2.Rows)
            {
                ((DataGridViewDisableCheckBoxCell)r.Cells[5]).VisibleCell = false;
            }

            tabPage3.Tab.Text = "納付書";
            SetHandGridView(this.handDataGridView3, "所得税徴収高計算書");
            handDataGridView3.Columns[3].HeaderText = "";
            handDataGridView3.Columns[5].Visible = false;
            handDataGridView3.Columns[0].Visible = false;

            tabPage4.Tab.Text = "一覧";
            SetHandGridView(handDataGridView4, "一覧表");
            handDataGridView4.Columns[3].HeaderText = "";

            tabPage5.Tab.Text = "カラー";
            SetHandGridView(this.handDataGridView5, "合計表等");
            handDataGridView5.Columns[3].HeaderText = "";
            handDataGridView5.Columns[5].Visible = false;
            handDataGridView5.Columns[0].Visible = false;
            foreach (DataGridViewRow r in handDataGridView5.Rows)
            {
                ((DataGridViewDisableCheckBoxCell)r.Cells[5]).VisibleCell = false;
            }

            // Hides panel4 and switches tooltips on or off from the application-wide IsTooltipShow
            // setting, so the tooltips set in the designer appear only when that option is on.
            panel4.Visible = false;
            ultraToolTipManagerBase.Enabled = Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow;

            // Subscribes before the first call so that later toggles of radioButton18 keep the
            // SOKATU_C rows and PRINT10 in step. The direct call then applies the state loaded by
            // SetteiLoad.
            injiControl1.injiSettei1.radioButton18.CheckedChanged += new EventHandler(radioButton18_CheckedChanged);
            ChangeSokatu_CVisible();
        }

        /// <summary>
        /// Selects the form tab once the form is visible, overriding whatever tab the base class
        /// left selected during Load.
        /// </summary>
        private void PrintHakushiDialog_Shown(object sender, EventArgs e)
        {
            tabPrintList.SelectedTab = tabPage2.Tab;
        }

        /// <summary>
        /// Re-applies the SOKATU_C row visibility each time radioButton18 changes.
        /// </summary>
        void radioButton18_CheckedChanged(object sender, EventArgs e)
        {
            ChangeSokatu_CVisible();

        }

        /// <summary>
        /// Ties the SOKATU_C rows of the colour grid to radioButton18. When it is checked, those
        /// rows are shown and PRINT10 is set to 0. Otherwise they are hidden, their column-3
        /// checkbox is cleared, and PRINT10 is set to 1. Any exception ends the update silently.
        /// </summary>
        private void ChangeSokatu_CVisible()
        {
            try
            {
                if (injiControl1.injiSettei1.radioButton18.Checked)
                {
                    foreach (DataGridViewRow r in this.handDataGridView5.Rows)
                    {
                        // Column 8 holds the form ID. Only rows whose ID is exactly SOKATU_C are
                        // changed, and all other rows are skipped.
                        if (r.Cells[8].Value.ToString() != "SOKATU_C") continue;
                        r.Visible = true;
                    }
                    DataManager[HoteiUtility.PRINT10].I = 0;
                }
                else
                {
                    foreach (DataGridViewRow r in this.handDataGridView5.Rows)
                    {
                        if (r.Cells[8].Value.ToString() != "SOKATU_C") continue;
 						// Clearing the checkbox together with hiding the row means a hidden
 						// SOKATU_C row cannot stay selected for printing.
 						r.Visible = false;
 						((DataGridViewDisableCheckBoxCell)r.Cells[3]).Value = false;
                    }
                    DataManager[HoteiUtility.PRINT10].I = 1;
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns false for form IDs to be left out of a grid group and true for everything else.
        /// The form_ cases use the same group names that Load passes to SetHandGridView. An unknown
        /// group, or an ID not listed inside a known group, falls through to true.
        /// </summary>
        protected override bool IsID(string ID_, string form_)
        {
            switch (form_)
            {
                case "基本情報":
                    switch (ID_)
                    {
                        case "KKIHON":
                        case "KSYAIN":
                        case "KSYAIN_1":
                        case "KJUKYU":
                        case "KFUDOU":
                            return false;
                        default:
                            return true;

                    }
                case "法定調書":
                    switch (ID_)
                    {
                        case "KMESAI":
                            return false;
                        case "TMESAI":
                            return false;
                        case "GENHYO_6":
                            return false;
                        case "SHUYOU_2":
                            return false;
                        case "HAITOU_1":
                            return false;
                        case "HAITOU_3":
                            return false;
                        case "SOKATU_1":
                            return false;
                        case "SOKATU_2":
                            return false;
                        case "SOKATU_3":
                            return false;
                        // 個別事前送付3帳票 20160724
                        case "GENHYO":
                            // The GENHYO variants are split on X_NENBUN with 27 as the dividing
                            // value. GENHYO through GENHYO_3 and TAISYK are listed when X_NENBUN ≤
                            // 27, while GENHYO_5/7/8/9 and TAISYK_2/3/4 are listed when it is
                            // above 27. For example, with 28, GENHYO returns false and GENHYO_5
                            // returns true.
                            return DataManager["X_NENBUN"].I <= 27 ;
                        case "GENHYO_1":
                            return DataManager["X_NENBUN"].I <= 27;
                        case "GENHYO_2":
                            return DataManager["X_NENBUN"].I <= 27;
                        case "GENHYO_3":
                            return DataManager["X_NENBUN"].I <= 27;
                        // 個別事前送付２帳票追加 20160728
                        case "GENHYO_5":
                            // This is the complement of the ≤ 27 test above, so exactly one of the
                            // two GENHYO sets appears for any X_NENBUN value.
                            return DataManager["X_NENBUN"].I > 27;
                        case "GENHYO_7":
                            return DataManager["X_NENBUN"].I > 27;
                        case "GENHYO_8":
                            return DataManager["X_NENBUN"].I > 27;
                        case "GENHYO_9":
                            return DataManager["X_NENBUN"].I > 27;
                        case "TAISYK":
                            return DataManager["X_NENBUN"].I <= 27;
                        case "TAISYK_2":
                            return DataManager["X_NENBUN"].I > 27;
                        case "TAISYK_3":
                            return DataManager["X_NENBUN"].I > 27;
                        case "TAISYK_4":
                            return DataManager["X_NENBUN"].I > 27;

                        // 合計表等の個別は印刷しない
                        case "GHOTEI_1":
                            return false;
                        case "GHOTEI_2":
                            return false;
                        case "GHOTEI_3":
                            return false;
                        case "GHOTEI_4":
                            return false;
                        case "GHAITO_1":
                            return false;
                        case "GHAITO_2":
                            return false;
                        case "GHAITO_3":
                            return false;
                        case "GHAITO_4":
                            return false;
                        case "GHKYJU_1":
                            return false;
                        case "GHKYJU_2":
                            return false;
                        case "GHKYJU_3":
                            return false;
                        case "GHKYJU_4":
                            return false;
                        case "GHAITO_90":
                            return false;
                        case "GHAITO_91":
                            return false;
                        case "GHAITO_92":
                            return false;
                        case "GHAITO_93":
                            return false;
                        case "GHAITO_94":
                            return false;
                        case "GENHYO_4":
                            return false;
                        case "HIKYJU_1":
                            return false;
                        case "TAISYK_1":
                            return false;
                        case "HOUSYU_1":
                            return false;
                        case "SIYORY_1":
                            return false;
                        case "ASSENN_1":
                            return false;
                        case "HAITOU_2":
                            return false;
                        case "YZRIUK_1":
                            return false;

                        default:
                            return true;
                    }
                case "合計表等":
                    switch (ID_)
                    {
                        case "GHOTEI_C1":
                            return false;
                        case "GHOTEI_C2":
                            return false;
                        case "GHOTEI_C3":
                            return false;
                        case "GHOTEI_C4":
                            return false;
                        case "GENHYO_C":
                            // The colour copies use the same X_NENBUN ≤ 27 test as GENHYO and
                            // GENHYO_3 in the 法定調書 group.
                            return DataManager["X_NENBUN"].I <= 27;
                        case "GENHYO_3_C":
                            return DataManager["X_NENBUN"].I <= 27;
                        default:
                            return true;
                    }
                case "所得税徴収高計算書":
                    switch (ID_)
                    {
                        case "NIPPAN_1":
                            return false;
                        case "NIPPAN_2":
                            return false;
                        case "NNOTOK_1":
                            return false;
                        case "NNOTOK_2":
                            return false;
                            //20160712 hoteiPrn27追加分　納付書新旧
                        case "NHOSYU_1":
                            return false;
                        case "NHOSYU_2":
                            return false;

                        case "NIPPAN":
                            // NIPPAN is hidden only for one exact combination: both flags 6 and 18
                            // are 0, the first range is 1–6 and the second is 7–12. Traced through
                            // GetNIPPANEffectivelyMonth, that setup clears all 12 months, so no
                            // slip month would remain to print.
                            bool f = true;
                            if (DataManager["KKIHON_T_1_1_6"].I == 0
                                && DataManager["KKIHON_T_1_1_18"].I == 0
                                && DataManager["KKIHON_T_1_1_10"].I == 1
                                && DataManager["KKIHON_T_1_1_12"].I == 6
                                && DataManager["KKIHON_T_1_1_14"].I == 7
                                && DataManager["KKIHON_T_1_1_16"].I == 12)
                            {
                                f = false;                       
                            }
                            return f;
                        // Mirrors GetNNOTOKEffectivelyMonth. The ID is listed if either flag 6 or
                        // flag 18 is 0, so it is hidden only when both half-year slips are
                        // switched off.
                        case "NNOTOK":
                            if (DataManager["KKIHON_T_1_1_6"].I == 0)
                            {
                                return true;
                            }
                            else
                            {
                                return DataManager["KKIHON_T_1_1_18"].I == 0;
                            }
                       default :
                            return true;

                    }
                case "一覧表":
                    switch (ID_)
                    {
                        case "STYORN":
                            return false;
                        case "STYORN_1":
                            return false;
                        case "STYORN_3":
                            return false;
                        default:
                            return true;
                    }
            }
            // Reached only for group names not matched above, which are therefore listed
            // unfiltered.
            return true;
        }

        /// <summary>
        /// For IDs that support record-level selection, records the backing table name in
        /// DBTableName and stores a bool per record in RangeItems, returning true. Every other ID
        /// returns false and stores nothing, so RangeButtonClick must not be called for it. The
        /// bool values are the default selection shown in the range dialog.
        /// </summary>
        protected override bool IsRange(string ID_)
        {
            
                // The empty filter string is passed both to RecordCount and to DataTable.Select,
                // where an empty filter selects every row. Selected rows are ordered by VIEWIDX so
                // index i matches the labels built in RangeButtonClick.
                string s = string.Empty;
                
			
            bool[] r;
           
                // Maps each supported form ID to its table. Several forms share a table, for
                // example every GENHYO variant uses KSYAIN1 and SOKATU/SOKATU_C use KSITYO1, so
                // their flags line up with the same rows.
                switch (ID_)
                {
                    case "KGENBO_2":
                        DBTableName.Add(ID_, "KSYAIN1");
                        break;
                    case "SHUYOU":
                    case "SHUYOU_1":
                        DBTableName.Add(ID_, "KSYAIN1");
                        break;
                    case "SHOKEN":
                        DBTableName.Add(ID_, "KSYAIN1");
                        break;
                    case "GENHYO":
                        DBTableName.Add(ID_, "KSYAIN1");
                        break;
                    case "GENHYO_1":
                        DBTableName.Add(ID_, "KSYAIN1");
                        break;
                    case "GENHYO_2":
                        DBTableName.Add(ID_, "KSYAIN1");
                        break;
                    case "GENHYO_3":
                        DBTableName.Add(ID_, "KSYAIN1");
                        break;
                    case "GENHYO_5":
                        DBTableName.Add(ID_, "KSYAIN1");
                        break;
                    case "GENHYO_7":
                        DBTableName.Add(ID_, "KSYAIN1");
                        break;
                    case "GENHYO_8":
                        DBTableName.Add(ID_, "KSYAIN1");
                        break;
                    case "GENHYO_9":
                        DBTableName.Add(ID_, "KSYAIN1");
                        break;
                    case "SOKATU":
                        DBTableName.Add(ID_, "KSITYO1");
                        break;
                    case "HOUSYU":
                        DBTableName.Add(ID_, "KJUKYU1");
                        break;
                    case "HITORI":
                        DBTableName.Add(ID_, "KJUKYU1");
                        break;
                    case "TAISYK":
                    case "TAISYK_2":
                    case "TAISYK_3":
                    case "TAISYK_4":
                        DBTableName.Add(ID_, "TAISYK1");
                        break;
                    case "SIYORY":
                        DBTableName.Add(ID_, "SIYORY1");
                        break;
                    case "YZRIUK":
                        DBTableName.Add(ID_, "YZRIUK1");
                        break;
                    case "ASSENN":
                        DBTableName.Add(ID_, "ASSENN1");
                        break;
                    case "HIKYJU":
                        DBTableName.Add(ID_, "HIKYJU1");
                        break;
                    case "HAITOU":
                        DBTableName.Add(ID_, "HAITOU1");
                        break;
                    case "NIPPAN":
                        DBTableName.Add(ID_, "NIPPAN1");
                        break;
                    case "NNOTOK":
                        DBTableName.Add(ID_, "NNOTOK1");
                        break;
                    case "NHOSYU":
                        DBTableName.Add(ID_, "NHOSYU1");
                        break;
                    case "GENHYO_C":
                        DBTableName.Add(ID_, "KSYAIN1");
                        break;
                    case "GENHYO_3_C":
                        DBTableName.Add(ID_, "KSYAIN1");
                        break;
                    case "SOKATU_C":
                        DBTableName.Add(ID_, "KSITYO1");
                        break;

                    default:
                        return false;

                }

                // The array starts with one entry per record of the mapped table. NIPPAN and
                // NNOTOK replace it below with one entry per printable month.
                r = new bool[Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(DataManager.T.Tables[(string)DBTableName[ID_]], s)];

                switch (ID_)
                {
                    case "SHUYOU":
                    case "SHUYOU_1":
                    case "SHOKEN":
                        // SHUYOU, SHUYOU_1 and SHOKEN are preselected when C401 is "0" or "1",
                        // which RangeButtonClick labels 甲欄 and 甲欄(年調無し). The rows come from
                        // GetSortKOBETU with key "2", not from the Select used for the labels, so
                        // both must return rows in the same order.
                        System.Data.DataRow[] k = HoteiUtility.GetSortKOBETU(DataManager, "2");
                        for (int i = 0; i < r.Length; i++)
                        {
                            r[i] = k[i]["C401"].ToString() == "0" || k[i]["C401"].ToString() == "1";
                        }
                        break;
                    case "GENHYO_1":
                    case "GENHYO_7":
                        System.Data.DataRow[] l = HoteiUtility.GetSortKOBETU(DataManager, "6");
                        for (int i = 0; i < r.Length; i++)
                        {
                            // GENHYO_1 and GENHYO_7 preselect a record only when C1062 is "0", the
                            // same test that adds the 提出 suffix in RangeButtonClick.
                            r[i] = l[i]["C1062"].ToString() == "0";
                        }
                        break;
                    case "GENHYO_3":
                    case "GENHYO_3_C":
                    case "GENHYO_9":
                        System.Data.DataRow[] m = DataManager.T.Tables[(string)DBTableName[ID_]].Select(s, "VIEWIDX");
                        for (int i = 0; i < r.Length; i++)
                        {
                            // A record is preselected only when C22 is empty. Records with a value
                            // in C22 start unselected and are shown with an eLTAX suffix in the
                            // range dialog.
                            r[i] = m[i]["C22"].ToString() == "";
                        }
                        break;
                    case "SOKATU":
                    case "SOKATU_C":
                        System.Data.DataRow[] n = DataManager.T.Tables[(string)DBTableName[ID_]].Select(s, "VIEWIDX");
                        for (int i = 0; i < r.Length; i++)
                        {
                            // Same rule for municipalities, keyed on C18: an empty C18 means
                            // preselected, and a filled C18 gets the eLTAX suffix.
                            r[i] = n[i]["C18"].ToString() == "";
                        }
                        break;
                    case "TAISYK_3":
                        System.Data.DataRow[] o = DataManager.T.Tables[(string)DBTableName[ID_]].Select(s, "VIEWIDX");
                        for (int i = 0; i < r.Length; i++)
                        {
                            // TAISYK_3 preselects a record when C20 is "0". This is also the value
                            // that gives the 提出 label in RangeButtonClick.
                            r[i] = o[i]["C20"].ToString() == "0";
                        }
                        break;
                    // 2019/12/26 納付書新旧2帳票追加対応
                    case "NIPPAN":
                        // 源泉所得税の納付書（一般用）
                        if (r.Length > 0)
                        {
                            // 有効な（提出対象）月を取得
                            bool[] ef = GetNIPPANEffectivelyMonth(DataManager);
                            // 有効な月数をカウントする
                            int rCount = 0;
                            // Example: if GetNIPPANEffectivelyMonth leaves only July–December
                            // true, rCount becomes 6 and r becomes six true entries, one per label
                            // RangeButtonClick adds. An empty NIPPAN1 table skips this block and
                            // keeps a zero-length array.
                            for (int i = 0; i < ef.Length; i++)
                            {
                                if (ef[i])
                                {
                                    rCount++;
                                }
                            }
                            // 有効な月数分の配列に初期化する
                            r = new bool[rCount];
                            // 有効な月数分のすべての要素をtrueにする
                            for (int i = 0; i < r.Length; i++)
                            {
                                r[i] = true;
                            }
                        }
                        break;
                    case "NNOTOK":
                        // 源泉所得税の納付書（納期特例用）
                        if (r.Length > 0)
                        {
                            // 有効な（提出対象）月を取得
                            bool[] ef = GetNNOTOKEffectivelyMonth(DataManager);
                            // 有効な月数をカウントする
                            int rCount = 0;
                            // The count here is 0, 1 or 2, one entry per half-year slip that
                            // GetNNOTOKEffectivelyMonth enables.
                            for (int i = 0; i < ef.Length; i++)
                            {
                                if (ef[i])
                                {
                                    rCount++;
                                }
                            }
                            // 有効な月数分の配列に初期化する
                            r = new bool[rCount];
                            // 有効な月数分のすべての要素をtrueにする
                            for (int i = 0; i < r.Length; i++)
                            {
                                r[i] = true;
                            }
                        }
                        break;
                    case "NHOSYU":
                        // A record is preselected if any of its 12 monthly column groups has a
                        // non-empty C(11+10j) and a non-zero C(13+10j). For example, j = 0 checks
                        // C11 and C13 and j = 11 checks C121 and C123. The C(13+10j) columns are
                        // cast to decimal, so they must hold decimal values.
                        System.Data.DataRow[] p = DataManager.T.Tables[(string)DBTableName[ID_]].Select(s, "VIEWIDX");
                        for (int i = 0; i < r.Length; i++)
                        {
                            bool f = false;
                            for (int j = 0; j < 12; j++)
                            {
                                if (p.Length == 0)
                                {
                                    continue;
                                }
                                if (p[i][String.Format("C{0}", 11 + 10 * j)].ToString() != ""
                                    && (decimal)p[i][String.Format("C{0}", 13 + 10 * j)] != 0)
                                {
                                    f = true;
                                    break;
                                }
                            }
                            // A record with no qualifying month gets false and starts unselected.
                            r[i] = f;
                        }
                        break;
                    default:
                        // IDs with a table but no specific rule, such as KGENBO_2, HITORI or
                        // GENHYO, start with every record selected.
                        for (int i = 0; i < r.Length; i++)
                        {
                            r[i] = true;
                        }
                        break;
                }
            // This array is the one RangeButtonClick edits and replaces after the range dialog
            // returns OK.
            RangeItems.Add(ID_, r);
            return true;
        }

        /// <summary>
        /// Opens the range dialog for one form ID. It builds one display label per flag in
        /// RangeItems[id_], in the same VIEWIDX order IsRange used, and writes the edited flags
        /// back only when the dialog returns OK. IDs that IsRange never stored would fail at the
        /// RangeItems and DBTableName lookups.
        /// </summary>
        private void RangeButtonClick(string id_, string title_)
        {
            HandPrintRangeDialog f = new HandPrintRangeDialog();
            f.ID = id_;
            f.Title = title_;
            bool[] r = (bool[])RangeItems[id_];
            
            ArrayList al = new ArrayList();
            // The table lookup reuses the name IsRange stored, so the labels come from the same
            // rows the flags were counted from.
            DataTable dt = DataManager.T.Tables[(string)DBTableName[id_]];
            // The label loops run r.Length times and index the selected rows by position, so the
            // row count must still match the flag count made in IsRange.
            switch (id_)
            {
                case "KGENBO_2":
                case "GENHYO":
                case "GENHYO_2":
                case "GENHYO_C":
                case "GENHYO_5":
                case "GENHYO_8":
                    f.Letter = "印刷する社員を選択してください。";
                    for (int i = 0; i < r.Length; i++)
                    {
                        // Uses C14 as the employee name shown for each record, unpadded.
                        System.Data.DataRow[] k = dt.Select("", "VIEWIDX");
                        al.Add(k[i]["C14"]);
                    }
                    break;
                case "GENHYO_3":
                case "GENHYO_3_C":
                case "GENHYO_9":
                    f.Letter = "印刷する社員を選択してください。";
                    System.Data.DataRow[] m = dt.Select("", "VIEWIDX");
                    for (int i = 0; i < r.Length; i++)
                    {
                        // Records with a value in C22 get their name padded to 20 bytes and an
                        // eLTAX marker, matching the records IsRange left unselected.
                        if (m[i]["C22"].ToString() != "")
                        {
                            al.Add(SetHalfSpace(m[i]["C14"].ToString(), 20) + "   eLTAX");
                        }
                        else
                        {
                            al.Add(m[i]["C14"]);
                        }
                    }
                    break;
                case "GENHYO_1":
                case "GENHYO_7":
                    f.Letter = "印刷する社員を選択してください。";
                    System.Data.DataRow[] l = dt.Select("", "VIEWIDX");
                    // The name comes from the VIEWIDX-sorted table and the 提出 test from
                    // GetSortKOBETU key "6". The two arrays are paired by index, as in IsRange.
                    System.Data.DataRow[] ln = HoteiUtility.GetSortKOBETU(DataManager, "6");
                    for (int i = 0; i < r.Length; i++)
                    {
                        if (ln[i]["C1062"].ToString() == "0")
                        {
                            al.Add(SetHalfSpace(l[i]["C14"].ToString(), 16) + "   提出");
                        }
                        else
                        {
                            al.Add(SetHalfSpace(l[i]["C14"].ToString(), 16));
                        }
                    }
                    break;
                case "SHUYOU":
                case "SHUYOU_1":
                case "SHOKEN":
                    f.Letter = "印刷する社員を選択してください。";
                    System.Data.DataRow[] j = dt.Select("", "VIEWIDX");
                    System.Data.DataRow[] jn = HoteiUtility.GetSortKOBETU(DataManager, "2");
                    for (int i = 0; i < r.Length; i++)
                    {
                        string s = "";
                        // Turns the C401 code into the column-type text shown after the name.
                        // Codes other than 0 to 3 leave the suffix empty.
                        switch (jn[i]["C401"].ToString())
                        {
                            case "0":
                                s = "甲欄";
                                break;
                            case "1":
                                s = "甲欄(年調無し)";
                                break;
                            case "2":
                                s = "乙欄";
                                break;
                            case "3":
                                s = "丙欄";
                                break;
                            default:
                                break;
                        }
                        // The name is padded to 16 bytes so the suffix lines up in a column when
                        // the label list is shown in a fixed-width font.
                        al.Add(SetHalfSpace(j[i]["C14"].ToString(), 16) + "   " + s);
                    }
                    break;
                case "SOKATU":
                case "SOKATU_C":
                    f.Letter = "印刷する市町村を選択してください。";
                    System.Data.DataRow[] o = dt.Select("", "VIEWIDX");
                    for (int i = 0; i < r.Length; i++)
                    {
                        if (o[i]["C18"].ToString() != "")
                        {
                            al.Add(SetHalfSpace(o[i]["C11"].ToString(), 20) + "   eLTAX");
                        }
                        else
                        {
                            al.Add(o[i]["C11"]);
                        }
                    }
                    break;
                case "TAISYK":    // 合併号
                case "TAISYK_2":
                case "TAISYK_3":
                case "TAISYK_4":
                case "SIYORY":
                case "YZRIUK":
                case "ASSENN":
                case "HIKYJU":
                case "HAITOU":
                case "HOUSYU":
                    f.Letter = "印刷する受給者を選択してください。";
                    // Default columns: C15 holds the name, C16 is the field tested for 提出, and
                    // names are padded to 40 bytes. The switch below changes them for the TAISYK
                    // forms (C19, C20, 16 bytes) and for HOUSYU (test field C103, with rows from
                    // GetSortHOUSYU instead of the plain Select).
                    string label = "C15";
                    string seikyu = "C16";
                    int labelLength = 40;
                    System.Data.DataRow[] p = dt.Select("", "VIEWIDX");
                    switch (id_)
                    {
                        case "TAISYK":
                        case "TAISYK_2":
                        case "TAISYK_3":
                        case "TAISYK_4":
                            label = "C19";
                            seikyu = "C20";
                            labelLength = 16;
                            break;
                        case "HOUSYU":
                            seikyu = "C103";
                            p = HoteiUtility.GetSortHOUSYU(DataManager);
                            break;
                        default:
                            break;
                    }
                    for (int i = 0; i < r.Length; i++)
                    {
                        // A test value of "0" marks a record for submission with a 提出 suffix.
                        // TAISYK_4 never gets the suffix, whatever its C20 value.
                        if (id_ != "TAISYK_4" && p[i][seikyu].ToString() == "0")
                        {
                            al.Add(SetHalfSpace(p[i][label].ToString(), labelLength) + "   提出");
                        }
                        else
                        {
                            al.Add(p[i][label]);
                        }
                    }
                    break;
                case "HITORI":
                    f.Letter = "印刷する受給者を選択してください。";
                    System.Data.DataRow[] q = dt.Select("", "VIEWIDX");
                    for (int i = 0; i < r.Length; i++)
                    {
                        al.Add(q[i]["C15"]);
                    }
                    break;
                // 2019/12/26 納付書新旧２帳票追加
                case "NIPPAN":
                    // 源泉所得税の納付書（一般用）
                    f.Letter = "印刷する月を選択してください。";
                    if (r.Length > 0)
                    {
                        // 有効な（提出対象）月を取得
                        bool[] ef = GetNIPPANEffectivelyMonth(DataManager);
                        // Adds one month label per true flag, in calendar order, so the label
                        // count equals the rCount that IsRange used to size r.
                        if (ef[0]) al.Add("１月");
                        if (ef[1]) al.Add("２月");
                        if (ef[2]) al.Add("３月");
                        if (ef[3]) al.Add("４月");
                        if (ef[4]) al.Add("５月");
                        if (ef[5]) al.Add("６月");
                        if (ef[6]) al.Add("７月");
                        if (ef[7]) al.Add("８月");
                        if (ef[8]) al.Add("９月");
                        if (ef[9]) al.Add("10月");
                        if (ef[10]) al.Add("11月");
                        if (ef[11]) al.Add("12月");
                    }
                    break;
                case "NNOTOK":
                    // 源泉所得税の納付書（納期特例）
                    f.Letter = "印刷する月を選択してください。";
                    if (r.Length > 0)
                    {
                        // 有効な（提出対象）月を取得
                        bool[] ef = GetNNOTOKEffectivelyMonth(DataManager);
                        // Index 0 stands for the January–June slip and index 1 for the
                        // July–December slip, matching GetNNOTOKEffectivelyMonth.
                        if (ef[0]) al.Add("１月～６月");
                        if (ef[1]) al.Add("７月～12月");
                    }
                    break;
                case "NHOSYU":
                    f.Letter = "印刷する月を選択してください。";
                    // Lists all 12 months whenever any record exists, while r holds one flag per
                    // NHOSYU1 record. The two line up index by index only when that table has
                    // exactly 12 rows.
                    if (r.Length > 0)
                    {
                        al.Add("１月");
                        al.Add("２月");
                        al.Add("３月");
                        al.Add("４月");
                        al.Add("５月");
                        al.Add("６月");
                        al.Add("７月");
                        al.Add("８月");
                        al.Add("９月");
                        al.Add("10月");
                        al.Add("11月");
                        al.Add("12月");
                    }
                    break;
                default:
                    break;
            }
            // The dialog receives the current flags and the labels together. On OK its RangeItems
            // replaces the stored array, so the next opening starts from the user's last choice.
            f.RangeItems = r;
            f.StringItems = al;
            al.Clear();
            if (f.ShowDialog() == DialogResult.OK)
            {
                RangeItems[id_] = f.RangeItems;
            }
            // Disposes the dialog whether or not it was confirmed. The flags were already copied
            // out on OK.
            f.Dispose();
        }

        //2019/12/26 納付書新旧追加
        // 源泉所得税の納付書（一般用）で提出対象となる月を取得する
        public static bool[] GetNIPPANEffectivelyMonth(DataManager D)
        {
            // Builds 12 month flags, index 0 = January. If flag 6 or 18 is 0, all months start
            // true and each zero flag clears its range of months. A half whose flag is not 0 is
            // forced back to true. If both flags are non-zero, all 12 months stay true.
            bool[] e = new bool[] { false, false, false, false, false, false, false, false, false, false, false, false };

            // 納付書を１枚で出すか２枚で出すかの（チェックボックス判定）
            if ((D["KKIHON_T_1_1_6"].I == 0)
                ||
                (D["KKIHON_T_1_1_18"].I == 0))
            {
                // １年間分全てを対象とする
                for (int i = 0; i < e.Length; i++)
                {
                    e[i] = true;
                }
                // 非提出月を配列の前に設定
                if (D["KKIHON_T_1_1_6"].I == 0)
                {
                    // Example: with _10 = 4 and _12 = 6, indices 3 to 5 are cleared, so April to
                    // June drop out. Both values are treated as 1-based months, and if the start
                    // is greater than the end, nothing is cleared.
                    int nonFrom = D["KKIHON_T_1_1_10"].I;
                    int nonTo = D["KKIHON_T_1_1_12"].I;
                    for (int i = nonFrom - 1; i < nonTo; i++)
                    {
                        // 非提出なので Falseを設定する
                        e[i] = false;
                    }
                }
                else
                {
                    // 1月から6月を提出対象とする
                    for (int i = 0; i < 6; i++)
                    {
                        // Re-sets January–June to true. This matters only when flag 18 is 0 and
                        // its own range below reaches into the first half.
                        e[i] = true;
                    }
                }
                // 非提出月を配列の後ろに設定
                if (D["KKIHON_T_1_1_18"].I == 0)
                {
                    int nonFrom = D["KKIHON_T_1_1_14"].I;
                    int nonTo = D["KKIHON_T_1_1_16"].I;
                    // The second range is also 1-based. For example, 7 and 12 clear indices 6 to
                    // 11, which are July to December.
                    for (int i = nonFrom - 1; i < nonTo; i++)
                    {
                        // 非提出なので Falseを設定する
                        e[i] = false;
                    }
                }
                else
                {
                    // 7月から12月を提出対象とする
                    for (int i = 6; i < 12; i++)
                    {
                        e[i] = true;
                    }
                }
            }
            else
            {
                // １年間分全てを対象とする
                for (int i = 0; i < e.Length; i++)
                {
                    // With both flags non-zero, every month is printable. This is also the case in
                    // which IsID keeps NIPPAN listed.
                    e[i] = true;
                }
            }
            return e;
        }
        // 納付書（納期特例）で提出対象となる月を取得する
        public static bool[] GetNNOTOKEffectivelyMonth(DataManager D)
        {
            // Returns two flags, one per half-year slip. Each is true only when its checkbox value
            // (flag 6 for January–June, flag 18 for July–December) is 0.
            bool[] e = new bool[] { false, false };

            // 納付書を１枚で出すか２枚で出すかの（チェックボックス判定）
            e[0] = (D["KKIHON_T_1_1_6"].I == 0);
            e[1] = (D["KKIHON_T_1_1_18"].I == 0);
            return e;
        }
        /// <summary>
        /// Pads text_ with half-width spaces until its byte length in code page 932 reaches count_,
        /// so names with full-width characters, which take two bytes each, still line up. For
        /// example, a two-character full-width name is 4 bytes, so count_ = 16 adds 12 spaces.
        /// </summary>
        public static string SetHalfSpace(string text_, int count_)
        {
            try
            {
                // Text already at or past count_ bytes is returned unchanged, since the loop then
                // adds nothing.
                int cnt = System.Text.Encoding.GetEncoding(932).GetByteCount(text_);
                for (int i = cnt; i < count_; i++)
                {
                    text_ += " ";
                }

            }
            catch { }
            // If counting fails, for example on a null string, the exception is swallowed and the
            // input is returned as it came in.
            return text_;
        }

        /// <summary>
        /// Saves the embedded control's print settings through the same DataManager that Load read
        /// them from.
        /// </summary>
        protected override void SaveInjiSettei()
        {
            injiControl1.SetteiSave(DataManager);
        }

        /// <summary>
        /// Keeps the base printing behaviour unchanged and returns its result.
        /// </summary>
        protected override int OnPrintOut()
        {
            return base.OnPrintOut();
        }

        /// <summary>
        /// Creates the print object for one form ID from PrintHotei, passing the shared DataManager
        /// and false as the third argument.
        /// </summary>
        protected override Hand.Fendevio.Lambda.Print.PrintClass LoadPrintClass(string ID_)
        {
            return Hand.Fendevio.Hotei27.PrintHotei.Load(ID_, DataManager, false);
        }

  
        /// <summary>
        /// Opens the help for this form by its Name, with 0 as the second argument. F1 in the
        /// KeyDown handler below makes the same call.
        /// </summary>
        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            HoteiHelp.HelpMain(Name, 0);
        }

        private void PrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F1 is handled here; all other keys pass through untouched.
            if (Keys.F1 ==e.KeyCode)
            {
                HoteiHelp.HelpMain(Name, 0);
            }
        }
        /// <summary>
        /// Compares against "一覧", the text Load gives tabPage4, so the All Select button is
        /// disabled on that tab and re-enabled on every other tab.
        /// </summary>
        private void tabPrintList_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            //一覧印刷で全選択は非対応
            if (this.tabPrintList.SelectedTab.Text == "一覧")
            {
                this.buttonAllSelect.Enabled = false;
            }
            else
            {
                this.buttonAllSelect.Enabled = true;
            }
            
        }

        /// <summary>
        /// Saves the print settings when Close is clicked, so changes in the settings tab are kept
        /// even if nothing is printed.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            injiControl1.SetteiSave(DataManager);
        }
    }
}
