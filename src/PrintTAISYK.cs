/*
 * Prepares print jobs for the TAISYK1 table, with one layout per ID. "TAISYK" and "TAISYK_2" print
 * one record per sheet, repeated in all four DataRows slots. "TAISYK_3" and "TAISYK_4" pack up to
 * four records onto one sheet, one per slot, and pad unused slots with -1. DrawTAISYK loads those
 * slots and, while printing, runs its handlers in this order of registration: JyokenPrint, the
 * correction handler IdouKubun, zero suppression, red ink and My Number lookup. JyokenPrint hides
 * the fields for pages two to four whenever their slot has no rows. This is how padding turns into
 * blank pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using Hand.Fendevio.FendevioCommon;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Lambda.Print.DrawClass;
using Hand.Fendevio.DenshiMaster2;
using Hand.Fendevio.FendevioCipher;

using DB = Hand.Fendevio.Hotei27.DB;

namespace Hand.Fendevio.Hotei27
{
    internal class PrintTAISYK : ShiharaiTyusyuPrintClass
    {
        public PrintTAISYK(string id_, DataManager dm_)
            : base(id_, dm_)
        {
        }

        public PrintTAISYK(string id_, DataManager dm_, bool PreviewFlg_)
            : base(id_, dm_, PreviewFlg_)
        {
        }

        /// <summary>
        /// 選択項目設定 
        /// 印刷対象画面番号指定
        /// </summary>
        /// <param name="item_">印刷対象画面番号</param>
        /// <remarks>退職所得の源泉徴収票(所得税)</remarks>
        public override void SetSelectedItems(int item_)
        {
            // Only this screen-index path passes the preview flag. Every checkbox path below uses
            // the constructor without it.
            DrawTAISYK DRAW1 = new DrawTAISYK(ID, "HoteiPrn27.dll", DataManager, camelPreviewFlg);
            DRAW1.ViewIndex = item_;
            this.drawClasses.Add(DRAW1);
        }

        /// <summary>
        /// 選択項目設定 
        /// 印刷対象が変更されたもののときに配列で指定
        /// </summary>
        /// <param name="items_">チェックボックスの有無配列(true/false)</param>
        /// <remarks>退職所得の源泉徴収票(所得税)</remarks>
        public override void SetSelectedItems(bool[] items_)
        {
            // The ID chooses the layout. An ID not listed in the switch adds no draw object at
            // all.
            switch (this.ID)
            {
                case "TAISYK":
                    if (items_.Length > 0)
                    {
                        //チェックされた行のみのデータが入ったDataTableを返す
                        System.Data.DataTable printData = GetPrintData(items_, DataManager.T.Tables[DB.TAISYK1.TABLE.NAME]);
                        for (int i = 0; i < printData.Rows.Count; i++)
                        {
                            DrawTAISYK DRAW1 = new DrawTAISYK(ID, "HoteiPrn27.dll", DataManager);
                            // i is passed by ref, so SetDrawClass may advance it past the rows it
                            // used. Each call still adds one draw object.
                            this.drawClasses.Add(SetDrawClass(DRAW1, printData, ref i));
                        }
                    }
                    else
                    {
                        //該当データがなければIDXはここで初期化
                        DrawTAISYK DRAW1 = new DrawTAISYK(ID, "HoteiPrn27.dll", DataManager);
                        DRAW1.ViewIndex = 1; //印刷対象の「先頭用紙」へのINDEXを指定                
                        this.drawClasses.Add(DRAW1);
                    }

                    break;

                case "TAISYK_2":
                    if (items_.Length > 0)
                    {
                        //チェックされた行のみのデータが入ったDataTableを返す
                        System.Data.DataTable printData = GetPrintData(items_, DataManager.T.Tables[DB.TAISYK1.TABLE.NAME]);
                        // Rows are sorted by VIEWIDX, so sheets come out in screen order whatever
                        // order GetPrintData returns them in.
                        System.Data.DataRow[] rows = printData.Select("", "VIEWIDX");
                        for (int i = 0; i < rows.Length; i++)
                        {
                            DrawTAISYK DRAW1 = new DrawTAISYK(ID, "HoteiPrn27.dll", DataManager);
                            // The cast requires VIEWIDX to be stored as an int. Each sheet repeats
                            // its single record in all four slots.
                            DRAW1.ViewIndex = (int)rows[i]["VIEWIDX"];
                            this.drawClasses.Add(DRAW1);
                        }
                    }
                    else
                    {
                        //該当データがなければIDXはここで初期化
                        DrawTAISYK DRAW1 = new DrawTAISYK(ID, "HoteiPrn27.dll", DataManager);
                        DRAW1.ViewIndex = 1; //印刷対象の「先頭用紙」へのINDEXを指定                
                        this.drawClasses.Add(DRAW1);
                    }
                    break;

                case "TAISYK_3":
                case "TAISYK_4":
                    if (items_.Length > 0)
                    {
                        //チェックされた行のみのデータが入ったDataTableを返す
                        System.Data.DataTable printData = GetPrintData(items_, DataManager.T.Tables[DB.TAISYK1.TABLE.NAME]);
                        System.Data.DataRow[] rows = printData.Select("", "VIEWIDX");
                        int[] ViewIdx = new int[4];
                        // Rows are taken four at a time, and any position past the end becomes -1.
                        // For example, six rows give two sheets: rows 0 to 3, then rows 4, 5, -1,
                        // -1.
                        for (int i = 0; i < rows.Length; i+=4)
                        {
                            DrawTAISYK DRAW1 = new DrawTAISYK(ID, "HoteiPrn27.dll", DataManager);
                            // The first check always holds, because the loop condition already
                            // guarantees i < rows.Length.
                            ViewIdx[0] = (i < rows.Length) ? (int)rows[i]["VIEWIDX"] : -1;
                            ViewIdx[1] = (i + 1 < rows.Length) ? (int)rows[i + 1]["VIEWIDX"] : -1;
                            ViewIdx[2] = (i + 2 < rows.Length) ? (int)rows[i + 2]["VIEWIDX"] : -1;
                            ViewIdx[3] = (i + 3 < rows.Length) ? (int)rows[i + 3]["VIEWIDX"] : -1;
                            // ViewIdx is reused for every sheet, but its values are passed by
                            // value. Overwriting it on the next pass does not affect a draw object
                            // already built.
                            DRAW1.SetViewIndex(ViewIdx[0], ViewIdx[1], ViewIdx[2], ViewIdx[3]);
                            this.drawClasses.Add(DRAW1);
                        }
                    }
                    else
                    {
                        //該当データがなければIDXはここで初期化
                        DrawTAISYK DRAW1 = new DrawTAISYK(ID, "HoteiPrn27.dll", DataManager);
                        // All four slots get -1, so an empty selection still produces one draw
                        // object.
                        DRAW1.SetViewIndex(-1, -1, -1, -1); //印刷対象の「先頭用紙」へのINDEXを指定                
                        this.drawClasses.Add(DRAW1);
                    }

                    break;
            }
        }

        /// <summary>
        /// 選択項目設定
        /// 帳票修正用、印刷対象が変更された帳票のリストを渡す
        /// </summary>
        /// <param name="items_">印刷対象_リスト</param>
        /// <remarks>退職所得の源泉徴収票(所得税)</remarks>
        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            // Correction printing is fully delegated. TeiseiControlClass fills drawClasses itself
            // and may call SetViewIndex(int[], bool[]) on the draw objects.
            TeiseiControlClass.SetSelectedItems(this.ID, SelectItems_, ViewIdx_, TargetTeisei_, this.DataManager, this.drawClasses);
        }

        #region -- 印刷制御 --

        /// <summary>
        /// 印刷制御
        /// </summary>
        public class DrawTAISYK : ShiharaiTyosyoDrawClass
        {
            /// <summary>
            /// The setter also renames the log document, for TAISYK_2 and TAISYK_3 only. TAISYK and
            /// TAISYK_4 keep whatever name the base class sets.
            /// </summary>
            public override PrintAction PrintAction
            {
                get
                {
                    return this.printAction;
                }
                set
                {
                    this.printAction = value;
                    switch (this.ID)
                    {
                        case "TAISYK_2":
                        case "TAISYK_3":
                            this.DocumentNameForLog = "退職所得の源泉徴収票・特別徴収票";
                            break;
                    }
                }
            }

            /// <summary>
            /// This property is write-only. Assigning it loads one record into all four slots
            /// through the private SetViewIndex.
            /// </summary>
            public int ViewIndex
            {
                set
                {
                    SetViewIndex(value);
                }
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <remarks>退職所得の源泉徴収票(所得税) 印字制御</remarks>
            public DrawTAISYK(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // 判定処理登録
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                // IdouKubun is subscribed after JyokenPrint. When the event is invoked as one
                // delegate, it therefore sees the field after JyokenPrint's changes.
                this.onJudgeJyoken += TeiseiControlClass.IdouKubun;    // 訂正区分（無効・訂正分）
                // 0出力判断処理登録
                this.onJyokenZero += new JyokenZero(Zero);
                // 印鑑欄対応
                this.onInjiColor += new InjiColor(Inji);
                // マイナンバー取得処理
                this.onGetMynumber += new InvokeGetMynumber(GetMynumber);
            }

            /// <summary>
            /// This constructor also forwards the preview flag. Its five handler registrations must
            /// stay in step with the other constructor.
            /// </summary>
            public DrawTAISYK(string id_, string printdll_, DataManager dm_, bool PreviewFlg_)
                : base(id_, printdll_, dm_, PreviewFlg_)
            {
                // 判定処理登録
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJudgeJyoken += TeiseiControlClass.IdouKubun;    // 訂正区分（無効・訂正分）
                // 0出力判断処理登録
                this.onJyokenZero += new JyokenZero(Zero);
                // 印鑑欄対応
                this.onInjiColor += new InjiColor(Inji);
                // マイナンバー取得処理
                this.onGetMynumber += new InvokeGetMynumber(GetMynumber);
            }

            /// <summary>
            /// 単一印刷用処理
            /// </summary>
            /// <param name="value_">明細インデックス</param>
            /// <remarks>退職所得の源泉徴収票(所得税)</remarks>
            private void SetViewIndex(int value_)
            {
                //複数ページになる場合は事前に設定します
                int cnt = PrintUtility.RecordCount(DataManager.T.Tables[DB.TAISYK1.TABLE.NAME], string.Empty);
                // MaxPageNo is forced to 1 only when the table has records. Every loading method
                // here sets it the same way.
                if (DataManager != null && cnt > 0)
                {
                    this.MaxPageNo = 1;
                }

                //表面のみ
                this.DataRows = new System.Data.DataRow[4][];
                //表面
                this.DataRows[0] = DataManager.T.Tables[DB.TAISYK1.TABLE.NAME].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                //裏面のコピー
                this.DataRows[1] = this.DataRows[0];
                this.DataRows[2] = this.DataRows[0];
                // All four slots share one row array, so every page prints the same record.
                this.DataRows[3] = this.DataRows[0];
            }

            /// <summary>
            /// 印刷用処理
            /// </summary>
            /// <param name="value1_">明細インデックス(表面分)</param>
            /// <param name="value2_">明細インデックス(裏面1分)</param>
            /// <param name="value3_">明細インデックス(裏面2分)</param>
            /// <param name="value4_">明細インデックス(裏面3分)</param>
            /// <remarks>退職所得の源泉徴収票(所得税)</remarks>
            public void SetViewIndex(int value1_, int value2_, int value3_, int value4_)
            {
                //複数ページになる場合は事前に設定します
                int cnt = PrintUtility.RecordCount(DataManager.T.Tables[DB.TAISYK1.TABLE.NAME], string.Empty);
                // Unlike the array overload, this one always fills all four slots.
                if (DataManager != null && cnt > 0)
                {
                    this.MaxPageNo = 1;
                }

                // An index with no matching VIEWIDX gives an empty array rather than null.
                // JyokenPrint then hides that page's fields. A -1 padding slot prints nothing as
                // long as no row carries VIEWIDX -1.
                this.DataRows = new System.Data.DataRow[4][];
                //表面
                this.DataRows[0] = DataManager.T.Tables[DB.TAISYK1.TABLE.NAME].Select("VIEWIDX = " + value1_.ToString(), "VIEWIDX");
                //裏面
                this.DataRows[1] = DataManager.T.Tables[DB.TAISYK1.TABLE.NAME].Select("VIEWIDX = " + value2_.ToString(), "VIEWIDX");
                //裏面
                this.DataRows[2] = DataManager.T.Tables[DB.TAISYK1.TABLE.NAME].Select("VIEWIDX = " + value3_.ToString(), "VIEWIDX");
                //裏面
                this.DataRows[3] = DataManager.T.Tables[DB.TAISYK1.TABLE.NAME].Select("VIEWIDX = " + value4_.ToString(), "VIEWIDX");
            }

            /// <summary>
            /// 単一印刷用処理
            /// </summary>
            public void SetViewIndex(int[] ViewIdx_, bool[] IsTeisei_)
            {
                System.Data.DataRow[] datarows = null;
                int index = 0;

                int cnt = PrintUtility.RecordCount(DataManager.T.Tables[DB.TAISYK1.TABLE.NAME], string.Empty);
                if (DataManager != null && cnt > 0)
                {
                    this.MaxPageNo = 1;
                }

                this.DataRows = new System.Data.DataRow[4][];

                // Slot i takes ViewIdx_[i], so at most four indexes are allowed and IsTeisei_ must
                // be at least as long. Unfilled slots stay null.
                for (int i = 0; i < ViewIdx_.Length; i++)
                {
                    index = ViewIdx_[i];

                    datarows = DataManager.T.Tables[DB.TAISYK1.TABLE.NAME].Select("VIEWIDX = " + index.ToString(), "VIEWIDX");
                    if (IsTeisei_[i])
                    {
                        // A corrected slot uses the rows SET_TAISYK1 builds from the first matched
                        // row. The index must therefore select at least one row.
                        datarows = TeiseiControlClass.SET_TAISYK1((DB.TAISYK1Row)datarows[0], index);
                    }

                    this.DataRows[i] = datarows;
                    // Slot 0 sets no flag. For slots 1 to 3, the IsPreview flag is true exactly
                    // when the index is -1.
                    switch (i)
                    {
                        case 1:
                            IsPreview2 = (index == -1 ? true : false);
                            break;
                        case 2:
                            IsPreview3 = (index == -1 ? true : false);
                            break;
                        case 3:
                            IsPreview4 = (index == -1 ? true : false);
                            break;
                        default:
                            break;
                    }
                }

            }

            #region -- 出力条件判定おひまわり関連 --

            /// <summary>
            /// 出力条件判定処理
            /// </summary>
            /// <remarks>汎用的に使える条件判定</remarks>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                //SQL文でデータはincludeしているため、文字列で判定する出力制御。必要があれば作る。
                if (outrec_.Jyoken.個別判定要素 == "２枚目" && this.DataRows[1].Length == 0)
                {
                    // The early return skips the switch below. A hidden field is never filled or
                    // renamed.
                    outrec_.IsPrint = false;
                    return;
                }
                if (outrec_.Jyoken.個別判定要素 == "３枚目" && this.DataRows[2].Length == 0)
                {
                    outrec_.IsPrint = false;
                    return;
                }
                if (outrec_.Jyoken.個別判定要素 == "４枚目" && this.DataRows[3].Length == 0)
                {
                    outrec_.IsPrint = false;
                    return;
                }

                switch (outrec_.FieldName.要素３)
                {
                    case "18":
                        // Element 1 is the page number, and subtracting 1 gives the slot. For
                        // example, element 1 "2" reads DataRows[1]. C18 and C19 of row recno_ are
                        // joined with two full-width spaces.
                        outrec_.Text[0] = this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C18"].ToString()
                                            + "　　" + this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C19"].ToString();
                        break;
                    case "30":
                    case "40":
                    case "50":
                        if (outrec_.Jyoken.実体なし)
                        {
                            // The column is built from element 3's first digit plus "0". For
                            // example, "40" reads C40. The field shows "内" when that value is
                            // non-zero and stays blank when it is zero. The cast requires the
                            // column to hold a decimal.
                            outrec_.Text[0] = ((decimal)this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_][string.Format("C{0}0", outrec_.FieldName.要素３.Substring(0, 1))] == 0 ? "" : "内");
                        }
                        break;
                    case "23":
                        // 印鑑欄対応
                        InjiHantei_Muko(ref outrec_, dm_);
                        break;
                    // 提出区分・退職後の役職は画面の選択肢の名前で印字
                    case "20":
                        // These field codes print the name of the chosen option instead of the
                        // stored value. Code 20 has two names, and code 91 prints 有 or 無.
                        HoteiUtility.PrintSentakuName(ref outrec_, "提出する", "提出しない");
                        break;
                    case "91":
                        HoteiUtility.PrintSentakuName(ref outrec_, "有", "無");
                        break;
                }
            }

            /// <summary>
            /// 0出力判定処理
            /// </summary>
            /// <param name="fieldname_">要素１が：データテーブルインデックス</param>
            /// <param name="dm_">データマネージャ</param>
            /// <param name="recno_">行</param>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {   //ここに書いた要素に対して、値が0だったとき０表示しない（true＝０表示しない。）

                // A true result suppresses a zero value. Every field code not listed falls to
                // default and returns false, so zeros print there.
                switch (fieldname_.要素３)
                {
                    case "32":  //控除額に対する「金額」の欄の下段
                    case "33":  //控除額に対する「金額」の欄の下段
                    case "34":  //控除額に対する「金額」の欄の下段
                    case "42":  //差し引かれた金額に対する「金額」の欄の下段
                    case "43":  //差し引かれた金額に対する「金額」の欄の下段
                    case "44":  //差し引かれた金額に対する「金額」の欄の下段
                    case "52":  //源泉徴収税額に対する「税額」の欄の下段
                    case "53":  //源泉徴収税額に対する「税額」の欄の下段
                    case "54":  //源泉徴収税額に対する「税額」の欄の下段

                        // The upper-row column is built from element 3's first digit plus "1". For
                        // example, "43" checks C41 on the page given by element 1. If C41 is 0,
                        // false is returned and the zero prints. Otherwise the zero is suppressed.
                        if ((decimal)this.DataRows[int.Parse(fieldname_.要素１) - 1][recno_][string.Format("C{0}1", fieldname_.要素３.Substring(0, 1))] == 0)
                        {
                            return false;
                        }
                        break;

                    default:
                        return false;
                }

                return true;
            }

            /// <summary>
            /// インク色処理
            /// </summary>
            private void Inji(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "TAISYK_D_1_C23":
                    case "TAISYK_D_2_C23":
                    case "TAISYK_D_3_C23":
                    case "TAISYK_D_4_C23":
                    case "TAISYK_D_1_C21":
                    case "TAISYK_D_3_C21":
                        // C23 on every page and C21 on pages 1 and 3 turn red only when their
                        // first text part is not empty.
                        if (outrec_.Text[0] != "")
                        {
                            outrec_.Color = Color.Red;
                        }
                        break;
                }
            }

            private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
            {
                string ret = "";

                // Single quotes are doubled so the id can sit inside the quoted literal of the
                // DataTable.Select filter without ending it early.
                string escapedId = (id_ == null ? id_ : id_.Replace("'", "''"));
                System.Data.DataRow[] rows = cipherD_.T.Tables[DB.NUMBER1.TABLE.NAME].Select("mynumber_id = '" + escapedId + "'");
                if (rows.Length > 0)
                {
                    // Only the first matching row is used. With no match, the empty string set
                    // above is returned.
                    ret = rows[0]["mynumber"].ToString();
                }

                return ret;
            }

            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                HoteiUtility.MaskMynumberPRINT(ID, ref outrec_, DataManager[HoteiUtility.PRINT12].I);
            }

            #endregion

        }

        #endregion


    }
}
