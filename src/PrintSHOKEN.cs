/*
 * Builds one printed form per selected employee. The outer class turns a single index or a
 * selection mask into DrawSHOKEN objects, binds each to a VIEWIDX and adds them to drawClasses.
 * Each DrawSHOKEN loads its KSYAIN1 rows and matching KOBETU4 rows into DataRows, then gets every
 * output field through JyokenPrint. JyokenPrint decides whether a field prints and what text it
 * carries. The spouse flags are computed only when a record's condition element is
 * "DrawClass初期設定", so that record must come before the spouse fields; otherwise they keep their
 * default false value and those fields are hidden.
 */
using System;
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Hotei27
{
    //使用クラスをここで指定
    class PrintSHOKEN : PrintClass
    {
        //コンストラクタをbaseに渡すだけ
        public PrintSHOKEN(string id_, DataManager dm_)
            : base(id_, dm_)
        {
        }

        //DataSet1のDataTable1のインデックス番号が一つ渡されたら、それを使ってDrawクラスを生成
        public override void SetSelectedItems(int item_)
        {
            // With a single selection, item_ is used directly as the VIEWIDX, with no lookup
            // through the sorted rows as the mask overload does.
            PrintSHOKEN.DrawSHOKEN dsC284 = new PrintSHOKEN.DrawSHOKEN(this.ID, "HoteiPrn27.dll", this.DataManager);

            // The setter immediately runs SetViewIndex, so DataRows reflects the tables as they
            // are at this call.
            dsC284.ViewIndex = item_;


            this.drawClasses.Add(dsC284);
        }

        //DataSet1のDataTable1のインデックス番号が複数渡されたら、それを使ってDrawクラスを生成
        public override void SetSelectedItems(bool[] items_)
        {
            // Position i of items_ maps to the i-th KSYAIN1 row in VIEWIDX order. A set entry
            // beyond the number of rows fails at rows[i].
            DataRow[] rows = this.DataManager.T.Tables["KSYAIN1"].Select(string.Empty, "VIEWIDX");
            int i;

            // An empty mask still produces exactly one form, bound to VIEWIDX 1.
            if (items_.Length > 0)
            {
                for (i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        PrintSHOKEN.DrawSHOKEN ds27D = new PrintSHOKEN.DrawSHOKEN(this.ID, "HoteiPrn27.dll", this.DataManager);

                        //Viewの番号を引数に渡して、記入対象者の情報を取得
                        ds27D.ViewIndex = (int)rows[i]["VIEWIDX"];

                        this.drawClasses.Add(ds27D);
                    }
                }
            }
            else
            {
                PrintSHOKEN.DrawSHOKEN ds27D = new PrintSHOKEN.DrawSHOKEN(this.ID, "HoteiPrn27.dll", this.DataManager);

                // If no KSYAIN1 row has VIEWIDX 1, DataRows[0] is empty and SetViewIndex selects
                // KOBETU4 by 1 directly.
                ds27D.ViewIndex = 1;

                this.drawClasses.Add(ds27D);
            }
        }

        //ドローのクラスはPrint名前空間のクラスを継承する
        class DrawSHOKEN : DrawClass
        {
            #region 宣言

            /// <summary>
            /// Set during the initialisation call from the KOBETU2 row whose VIEWIDX equals the
            /// employee's C1; its C401 feeds both spouse flags.
            /// </summary>
            private DB.KOBETU2Row KOBETU2Row;
            /// <summary>
            /// Set alongside KOBETU2Row from KOBETU5; its C1005 must be at most 20000000 for either
            /// spouse flag to be true.
            /// </summary>
            private DB.KOBETU5Row KOBETU5Row;
            /// <summary>
            /// True when KOBETU2.C401 is 0 and KOBETU5.C1005 is at most 20000000. It is the only
            /// gate for the C941 field.
            /// </summary>
            private Boolean isHaigusyaTokubetuKoujyo;
            /// <summary>
            /// Requires the same condition as isHaigusyaTokubetuKoujyo, plus either a nonzero C977
            /// or a C941 of at most 10000000 with the Haigusya print option equal to 1. It gates
            /// all the other spouse fields.
            /// </summary>
            private Boolean isHaigusyaPrint;

            /// <summary>
            /// Holds the X_NENBUN value read during the initialisation call.
            /// </summary>
            private Int32 Nenbun;
            private bool isIppanseiho;
            private bool isKojinNen;

            #endregion

            /// <summary>
            /// DataSet1のDataTable1から1レコードずつDrawする
            /// 渡されたインデックス番号のDataRowをDrawプロパティにセットする
            /// </summary>
            public Int32 ViewIndex
            {
                // Write-only: setting the value loads the rows, and nothing reads it back.
                set
                {
                    this.SetViewIndex(value);
                }
            }

            //継承元のコンストラクタを呼び出し、さらにデリゲート等を登録する場合はここに記述
            public DrawSHOKEN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Attaches JyokenPrint to the base class's onJudgeJyoken event, through which it
                // receives each output record.
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            //DataTable1の渡されたViewの番号が合致しているDataRowを変数にセット
            public void SetViewIndex(Int32 value_)
            {
                // MaxPageNo is set to 1 only when KSYAIN1 has rows; otherwise it keeps whatever
                // the base class holds.
                if(this.DataManager != null && this.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0)
                {
                    this.MaxPageNo = 1;
                }

                // Slot 0 holds the employee's KSYAIN1 rows and slot 1 the KOBETU4 rows. The spouse
                // fields read DataRows[1][recno_].
                this.DataRows = new DataRow[2][];

                // The filter is built from an integer, so the expression needs no quoting.
                this.DataRows[0] = this.DataManager.T.Tables["KSYAIN1"].Select("VIEWIDX = " + ((int)value_).ToString(), "VIEWIDX");
                // With no KSYAIN1 match, KOBETU4 is selected by the view index itself. Otherwise
                // it is selected by the employee's C1. Example: ViewIndex 2 whose KSYAIN1 row has
                // C1 = 7 selects KOBETU4 rows with VIEWIDX 7.
                if (this.DataRows[0].Length == 0)
                {
                    this.DataRows[1] = this.DataManager.T.Tables["KOBETU4"].Select("VIEWIDX = " + ((int)value_).ToString(), "VIEWIDX");
                }
                else
                {
                    this.DataRows[1] = this.DataManager.T.Tables["KOBETU4"].Select("VIEWIDX = " + DataRows[0][0]["C1"].ToString(), "VIEWIDX");
                }
            }

            /// <summary>
            /// Called once per output record. The optional initialisation step fills the shared
            /// flags, then the switch on the field name sets IsPrint, IsMinus and Text. Branches
            /// that leave IsPrint alone keep whatever value the record arrived with.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                Decimal d956;
                Decimal d957;
                Decimal d958;
                // This record carries no field of its own; it is the point where the per-form
                // values are computed.
                if (outrec_.Jyoken.個別判定要素 == "DrawClass初期設定")
                {
                    isIppanseiho = false;
                    isKojinNen = false;

                    Nenbun = this.DataManager["X_NENBUN"].I;

                    // [0] needs a KOBETU2 row whose VIEWIDX equals the employee's C1, and
                    // DataRows[0] must be non-empty.
                    KOBETU2Row = this.DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"].ToString(), "VIEWIDX")[0] as DB.KOBETU2Row;
                    KOBETU5Row = this.DataManager.T.Tables["KOBETU5"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"].ToString(), "VIEWIDX")[0] as DB.KOBETU5Row;

                    if (this.KOBETU2Row.C401 == 0 &&
                        this.KOBETU5Row.C1005 <= 20000000)
                    {
                        isHaigusyaTokubetuKoujyo = true;
                    }
                    else
                    {
                        isHaigusyaTokubetuKoujyo = false;
                    }

                    // Example: C401 0, C1005 15000000, C977 0 and C941 8000000 give true when the
                    // Haigusya option is 1 and false when it is 0.
                    if (this.KOBETU2Row.C401 == 0 &&
                        this.KOBETU5Row.C1005 <= 20000000)
                    {
                        // These checks always read the first KOBETU4 row, not row recno_.
                        if ((Decimal)this.DataRows[1][0]["C977"] != 0)
                        {
                            //所得金額の合計額が123万円超
                            isHaigusyaPrint = true;
                        }
                        else if (
                                (Decimal)this.DataRows[1][0]["C941"] <= 10000000 &&
                                ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Haigusya == 1
                            )
                        {
                            isHaigusyaPrint = true;
                        }
                        else
                        {
                            isHaigusyaPrint = false;
                        }
                    }
                    else
                    {
                        isHaigusyaPrint = false;
                    }
                }

                switch (outrec_.FieldName.ToString())
                {
                    //
                    // 配偶者
                    //
                    case "KOBETU_D_2_C941":
                        // C941 ignores isHaigusyaPrint, so it can print while the other spouse
                        // fields are hidden, for example when C977 is 0 and C941 exceeds 10000000.
                        if (isHaigusyaTokubetuKoujyo)
                        {
                            //等しい場合は処理を抜けます
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "KOBETU_D_2_C942":
                    case "KOBETU_D_2_C943":
                    case "KOBETU_D_2_C951":
                        if (isHaigusyaPrint)
                        {
                            //等しい場合は処理を抜けます
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "KOBETU_D_2_C944":
                        if (isHaigusyaPrint)
                        {
                            //等しい場合は処理を抜けます
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                            // Besides hiding the field, its second text part is blanked.
                            if (outrec_.FieldName.ToString() == "KOBETU_D_2_C944") { outrec_.Text[1] = ""; }
                        }
                        break;

                    case "KOBETU_D_2_C952":
                        if (isHaigusyaPrint)
                        {
                            // C952 prints unless both C951 and C952 are zero on record recno_.
                            outrec_.IsPrint = !((decimal)this.DataRows[1][recno_]["C951"] == 0 && (decimal)this.DataRows[1][recno_]["C952"] == 0);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "KOBETU_D_2_C953":
                    case "KOBETU_D_2_C954":
                        if (isHaigusyaPrint)
                        {
                            // C953 and C954 share one rule: both are hidden only when both values
                            // are zero.
                            outrec_.IsPrint = !((decimal)this.DataRows[1][recno_]["C954"] == 0 && (decimal)this.DataRows[1][recno_]["C953"] == 0);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KOBETU_D_2_C955":
                        if (isHaigusyaPrint)
                        {
                            // C955 also stays visible when either earlier column of its group is
                            // nonzero, so the group's fields appear together.
                            outrec_.IsPrint = !((decimal)this.DataRows[1][recno_]["C953"] == 0 && (decimal)this.DataRows[1][recno_]["C954"] == 0 && (decimal)this.DataRows[1][recno_]["C955"] == 0);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;


                    case "KOBETU_D_2_C956":
                    case "KOBETU_D_2_C957":
                    case "KOBETU_D_2_C958":
                        if (isHaigusyaPrint)
                        {
                            // Each printed amount is the sum of two columns. Example: C956 1000
                            // and C959 -3000 give d956 -2000, so IsMinus is true and the text
                            // shows the formatted 2000.
                            d956 = (decimal)this.DataRows[1][recno_]["C956"] + (decimal)this.DataRows[1][recno_]["C959"];
                            d957 = (decimal)this.DataRows[1][recno_]["C957"] + (decimal)this.DataRows[1][recno_]["C960"];
                            d958 = (decimal)this.DataRows[1][recno_]["C958"] + (decimal)this.DataRows[1][recno_]["C961"];

                            //【956印字】
                            if (outrec_.FieldName.ToString() == "KOBETU_D_2_C956")
                            {
                                outrec_.IsMinus = d956 < 0;
                                outrec_.Text[0] = String.Format(outrec_.OutFormat.FormatString, Math.Abs(d956));
                                // C956 checks only d956 and d957, while C957 and C958 check all
                                // three sums.
                                outrec_.IsPrint = d956 != 0 || d957 != 0;
                            }
                            //【957印字】
                            else if (outrec_.FieldName.ToString() == "KOBETU_D_2_C957")
                            {
                                outrec_.IsMinus = d957 < 0;
                                outrec_.Text[0] = String.Format(outrec_.OutFormat.FormatString, Math.Abs(d957));
                                outrec_.IsPrint = d956 != 0 || d957 != 0 || d958 != 0;
                            }
                            else
                            {
                                outrec_.IsMinus = d958 < 0;
                                outrec_.Text[0] = String.Format(outrec_.OutFormat.FormatString, Math.Abs(d958));
                                outrec_.IsPrint = d956 != 0 || d957 != 0 || d958 != 0;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KOBETU_D_2_C962":
                    case "KOBETU_D_2_C963":
                        if (isHaigusyaPrint)
                        {
                            // C962 and C963 are hidden only when both are zero.
                            outrec_.IsPrint = !((decimal)this.DataRows[1][recno_]["C962"] == 0 && (decimal)this.DataRows[1][recno_]["C963"] == 0);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KOBETU_D_2_C964":
                        if (isHaigusyaPrint)
                        {
                            // C964 follows the C962/C963 group and also shows when its own value
                            // is nonzero.
                            outrec_.IsPrint = !((decimal)this.DataRows[1][recno_]["C962"] == 0 && (decimal)this.DataRows[1][recno_]["C963"] == 0 && (decimal)this.DataRows[1][recno_]["C964"] == 0);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KOBETU_D_2_C965":
                    case "KOBETU_D_2_C966":
                        if (isHaigusyaPrint)
                        {
                            // Same pair rule for C965 and C966.
                            outrec_.IsPrint = !((decimal)this.DataRows[1][recno_]["C965"] == 0 && (decimal)this.DataRows[1][recno_]["C966"] == 0);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KOBETU_D_2_C967":
                        if (isHaigusyaPrint)
                        {
                            // C967 follows the C965/C966 group and also shows when its own value
                            // is nonzero.
                            outrec_.IsPrint = !((decimal)this.DataRows[1][recno_]["C965"] == 0 && (decimal)this.DataRows[1][recno_]["C966"] == 0 && (decimal)this.DataRows[1][recno_]["C967"] == 0);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KOBETU_D_2_C968":
                    case "KOBETU_D_2_C970":
                        if (isHaigusyaPrint)
                        {
                            // Same pair rule for C968 and C970.
                            outrec_.IsPrint = !((decimal)this.DataRows[1][recno_]["C968"] == 0 && (decimal)this.DataRows[1][recno_]["C970"] == 0);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KOBETU_D_2_C971":
                        if (isHaigusyaPrint)
                        {
                            // C971 follows the C968/C970 group and also shows when its own value
                            // is nonzero.
                            outrec_.IsPrint = !((decimal)this.DataRows[1][recno_]["C968"] == 0 && (decimal)this.DataRows[1][recno_]["C970"] == 0 && (decimal)this.DataRows[1][recno_]["C971"] == 0);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KOBETU_D_2_C972":
                    case "KOBETU_D_2_C974":
                        if (isHaigusyaPrint)
                        {
                            // Same pair rule for C972 and C974.
                            outrec_.IsPrint = !((decimal)this.DataRows[1][recno_]["C972"] == 0 && (decimal)this.DataRows[1][recno_]["C974"] == 0);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KOBETU_D_2_C973":
                        if (isHaigusyaPrint)
                        {
                            //等しい場合は処理を抜けます
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "KOBETU_D_2_C975":
                        if (isHaigusyaPrint)
                        {
                            // C975 follows the C972/C974 group and also shows when its own value
                            // is nonzero.
                            outrec_.IsPrint = !((decimal)this.DataRows[1][recno_]["C972"] == 0 && (decimal)this.DataRows[1][recno_]["C974"] == 0 && (decimal)this.DataRows[1][recno_]["C975"] == 0);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KOBETU_D_2_C976":
                        if (isHaigusyaPrint)
                        {
                            // C976 is hidden only when every listed column and C976 itself are
                            // zero on record recno_.
                            outrec_.IsPrint = !((decimal)this.DataRows[1][recno_]["C951"] == 0 &&
                                                (decimal)this.DataRows[1][recno_]["C953"] == 0 && (decimal)this.DataRows[1][recno_]["C954"] == 0 &&
                                                (decimal)this.DataRows[1][recno_]["C956"] == 0 && (decimal)this.DataRows[1][recno_]["C957"] == 0 && (decimal)this.DataRows[1][recno_]["C959"] == 0 && (decimal)this.DataRows[1][recno_]["C960"] == 0 &&
                                                (decimal)this.DataRows[1][recno_]["C962"] == 0 && (decimal)this.DataRows[1][recno_]["C963"] == 0 &&
                                                (decimal)this.DataRows[1][recno_]["C965"] == 0 && (decimal)this.DataRows[1][recno_]["C966"] == 0 &&
                                                (decimal)this.DataRows[1][recno_]["C968"] == 0 && (decimal)this.DataRows[1][recno_]["C970"] == 0 &&
                                                (decimal)this.DataRows[1][recno_]["C972"] == 0 && (decimal)this.DataRows[1][recno_]["C974"] == 0 && (decimal)this.DataRows[1][recno_]["C976"] == 0);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KOBETU_D_2_C977":
                        if (isHaigusyaPrint)
                        {
                            String str = outrec_.Text[0];
                            // The value is rounded down to a whole number only to set the sign and
                            // measure its digits. The printed text stays the existing Text[0].
                            decimal c977 = Utility.RoundDown((decimal)this.DataRows[1][recno_]["C977"], 0);
                            outrec_.IsMinus = c977 < 0;
                            string[] text = outrec_.Text;

                            // A one-character value (0 to 9; -5 has two) gets a leading space
                            // before the existing text. Example: 7 gives " " plus the text.
                            if (c977.ToString().Length == 1)
                            {
                                text[0] = " " + str;
                            }
                            else
                            {
                                text[0] = str;
                            }
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    //
                    // 本人
                    //
                    case "KSYAIN_D_1_C18":

                        // A two-part text is merged into a single string before printing.
                        if (outrec_.Text.Length == 2)
                        {
                            String joined = outrec_.Text[0] + outrec_.Text[1];
                            outrec_.Text = new String[] { joined };
                        }

                        break;
                    // 法人役員該当（チェック）・住民税の徴収方法は画面の名前で印字
                    case "KSYAIN_D_1_C20":
                        // Only the second label is supplied here; the first is null.
                        HoteiUtility.PrintSentakuName(ref outrec_, null, "該当");
                        break;
                    case "KSYAIN_D_1_C23":
                        HoteiUtility.PrintSentakuName(ref outrec_, "特別徴収", "普通徴収");
                        break;
                    //
                    // 扶養
                    //    
                    case "KOBETU_D_2_C911":
                    case "KOBETU_D_2_C912":
                    case "KOBETU_D_2_C913":
                    case "KOBETU_D_2_C914":
                    case "KOBETU_D_2_C915":
                        // FieldName.要素１ is a 1-based slot number: "1" reads DataRows[0] (KSYAIN1)
                        // and "2" reads DataRows[1] (KOBETU4). When C925 is zero only the "1行"
                        // layout record prints; otherwise only the "2行" one does. A non-numeric
                        // element makes int.Parse throw.
                        if ((decimal)this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C925"] == 0)
                        {
                            if (outrec_.Jyoken.個別判定要素 != "1行")
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        else
                        {
                            if (outrec_.Jyoken.個別判定要素 != "2行")
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "KOBETU_D_2_C921":
                    case "KOBETU_D_2_C922":
                    case "KOBETU_D_2_C923":
                    case "KOBETU_D_2_C924":
                    case "KOBETU_D_2_C925":
                        // C921 to C925 are hidden when the slot's C925 is zero.
                        if ((decimal)this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C925"] == 0)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "PRINT_KOME":
                        // Fixed mark text replaces whatever the record held.
                        outrec_.Text[0] = "※";
                        break;
                    case "PRINT_KOME2":
                        // Fixed note text replaces whatever the record held.
                        outrec_.Text[0] = "※　控除額の計算において算出した金額に１円未満の端数があるときは、その端数を切り上げます。";
                        break;
                    default:
                        // Other fields with two text parts are merged into one string, as for
                        // KSYAIN_D_1_C18.
                        if (outrec_.Text.Length == 2)
                        {
                            String str = outrec_.Text[0] + outrec_.Text[1];
                            outrec_.Text = new String[] { str };
                        }
                        break;
                }
            }
        }
    }
}
