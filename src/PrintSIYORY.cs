/*
 * Prepares print jobs for the SIYORY1 table. Each SetSelectedItems overload decides which records
 * to print and adds one DrawSIYORY per sheet to drawClasses. DrawSIYORY then loads rows into its
 * four DataRows slots and adjusts each field while it prints. A screen index, or an empty checkbox
 * array, gives one sheet whose four slots all hold the rows of one VIEWIDX. Checked rows are
 * turned into draw objects through SetDrawClass, and the correction path hands its lists to
 * TeiseiControlClass. Field text is merged, renamed or coloured red by handlers that the draw
 * constructors register.
 */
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
    internal class PrintSIYORY : ShiharaiTyusyuPrintClass
    {
        public PrintSIYORY(string id_, DataManager dm_)
            : base(id_, dm_)
        {
        }

        public PrintSIYORY(string id_, DataManager dm_, bool PreviewFlg_)
            : base(id_, dm_, PreviewFlg_)
        {
        }

        /// <summary>
        /// 選択項目設定 
        /// 印刷対象画面番号指定
        /// </summary>
        /// <param name="item_">印刷対象画面番号</param>
        /// <remarks>支払調書退職者等摘要</remarks>
        public override void SetSelectedItems(int item_)
        {
            // Only this path passes the preview flag to the draw object. The checkbox path below
            // uses the constructor without it.
            DrawSIYORY DRAW1 = new DrawSIYORY(ID, "HoteiPrn27.dll", DataManager, camelPreviewFlg);
            // Assigning ViewIndex runs SetViewIndex at once, so the rows are loaded before the
            // draw object is queued.
            DRAW1.ViewIndex = item_;
            this.drawClasses.Add(DRAW1);
        }

        /// <summary>
        /// 選択項目設定 
        /// 印刷対象が変更されたもののときに配列で指定
        /// </summary>
        /// <param name="items_">チェックボックスの有無配列(true/false)</param>
        /// <remarks>支払調書退職者等摘要</remarks>
        public override void SetSelectedItems(bool[] items_)
        {
            // An empty array still yields one sheet, for VIEWIDX 1, rather than no print job at
            // all.
            if (items_.Length > 0)
            {
                //チェックされた行のみのデータが入ったDataTableを返す
                System.Data.DataTable printData = GetPrintData(items_, DataManager.T.Tables[DB.SIYORY1.TABLE.NAME]);
                for (int i = 0; i < printData.Rows.Count; i++)
                {
                    DrawSIYORY DRAW1 = new DrawSIYORY(ID, "HoteiPrn27.dll", DataManager);
                    // i is passed by ref, so SetDrawClass may move it forward. The loop then
                    // resumes after the rows that call consumed, and each call adds exactly one
                    // draw object.
                    this.drawClasses.Add(SetDrawClass(DRAW1, printData, ref i));
                }
            }
            else
            {
                //該当データがなければIDXはここで初期化
                DrawSIYORY DRAW1 = new DrawSIYORY(ID, "HoteiPrn27.dll", DataManager);
                DRAW1.ViewIndex = 1; //印刷対象の「先頭用紙」へのINDEXを指定                
                this.drawClasses.Add(DRAW1);
            }
        }

        /// <summary>
        /// 選択項目設定
        /// 帳票修正用、印刷対象が変更された帳票のリストを渡す
        /// </summary>
        /// <param name="items_">印刷対象_リスト</param>
        /// <remarks>支払調書退職者等摘要</remarks>
        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            // Correction printing is delegated entirely. TeiseiControlClass receives this object's
            // drawClasses and fills it from the three lists.
            TeiseiControlClass.SetSelectedItems(this.ID, SelectItems_, ViewIdx_, TargetTeisei_, this.DataManager, this.drawClasses);
        }


        #region -- 印刷制御 --

        /// <summary>
        /// 印刷制御
        /// </summary>
        public class DrawSIYORY : ShiharaiTyosyoDrawClass
        {

            /// <summary>
            /// This property is write-only. Assigning it is how a single record is loaded into all
            /// four slots.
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
            /// <remarks>支払調書退職者等摘要 印字制御</remarks>
            public DrawSIYORY(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // 判定処理登録
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                // Registering both handlers here means every DrawSIYORY built this way applies
                // JyokenPrint and Inji to each printed field.
                this.onInjiColor += new InjiColor(Inji);
            }

            /// <summary>
            /// Same as the other constructor, but it also forwards the preview flag to the base
            /// class. The handler registration must stay identical in both.
            /// </summary>
            public DrawSIYORY(string id_, string printdll_, DataManager dm_, bool PreviewFlg_)
                : base(id_, printdll_, dm_, PreviewFlg_ )
            {
                // 判定処理登録
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onInjiColor += new InjiColor(Inji);
            }

            /// <summary>
            /// 単一印刷用処理
            /// </summary>
            /// <param name="value_">明細インデックス</param>
            /// <remarks>支払調書退職者等摘要</remarks>
            private void SetViewIndex(int value_)
            {
                //複数ページになる場合は事前に設定します
                int cnt = PrintUtility.RecordCount(DataManager.T.Tables[DB.SIYORY1.TABLE.NAME], string.Empty);
                // MaxPageNo is set to 1 only when the table holds records. Otherwise it keeps
                // whatever value the base class gave it.
                if (DataManager != null && cnt > 0)
                {
                    this.MaxPageNo = 1;
                }

                //表面のみ
                this.DataRows = new System.Data.DataRow[4][];
                //表面
                this.DataRows[0] = DataManager.T.Tables[DB.SIYORY1.TABLE.NAME].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                //裏面のコピー
                this.DataRows[1] = this.DataRows[0];
                // All four slots reference the same row array, so every page of the sheet prints
                // the same record. For example, value 3 puts the VIEWIDX = 3 selection into slots
                // 0 to 3.
                this.DataRows[2] = this.DataRows[0];
                this.DataRows[3] = this.DataRows[0];
            }

            /// <summary>
            /// 単一印刷用処理
            /// </summary>
            public void SetViewIndex(int[] ViewIdx_, bool[] IsTeisei_)
            {
                System.Data.DataRow[] datarows = null;
                int index = 0;

                int cnt = PrintUtility.RecordCount(DataManager.T.Tables[DB.SIYORY1.TABLE.NAME], string.Empty);
                if (DataManager != null && cnt > 0)
                {
                    this.MaxPageNo = 1;
                }

                this.DataRows = new System.Data.DataRow[4][];

                // Slot i takes ViewIdx_[i], so ViewIdx_ may hold at most four entries and
                // IsTeisei_ needs at least as many. Slots beyond ViewIdx_'s length stay null.
                for (int i = 0; i < ViewIdx_.Length; i++)
                {
                    index = ViewIdx_[i];

                    datarows = DataManager.T.Tables[DB.SIYORY1.TABLE.NAME].Select("VIEWIDX = " + index.ToString(), "VIEWIDX");
                    if (IsTeisei_[i])
                    {
                        // For a corrected slot, the plain selection is replaced by the rows
                        // SET_SIYORY1 builds from the first matched row. The index must therefore
                        // match at least one row.
                        datarows = TeiseiControlClass.SET_SIYORY1((DB.SIYORY1Row)datarows[0], index);
                    }

                    this.DataRows[i] = datarows;
                    // Slot 0 sets no flag. For slots 1 to 3, an index of -1 sets the matching
                    // IsPreview flag to true, and any other index sets it to false.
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
                switch (outrec_.FieldName.ToString())
                {
                    case "SIYORY_D_1_C22":
                    case "SIYORY_D_1_C32":
                    case "SIYORY_D_1_C42":
                    case "SIYORY_D_1_C52":
                    case "SIYORY_D_1_C62":
                    case "SIYORY_D_2_C22":
                    case "SIYORY_D_2_C32":
                    case "SIYORY_D_2_C42":
                    case "SIYORY_D_2_C52":
                    case "SIYORY_D_2_C62":
                    case "SIYORY_D_3_C22":
                    case "SIYORY_D_3_C32":
                    case "SIYORY_D_3_C42":
                    case "SIYORY_D_3_C52":
                    case "SIYORY_D_3_C62":
                    case "SIYORY_D_4_C22":
                    case "SIYORY_D_4_C32":
                    case "SIYORY_D_4_C42":
                    case "SIYORY_D_4_C52":
                    case "SIYORY_D_4_C62":
                        // When a field arrives with two or more text parts, the second part is
                        // appended to the first and then emptied. For example, ["12","34"] becomes
                        // ["1234",""]. Any parts after the second are untouched.
                        if (outrec_.Text.Length > 1)
                        {
                            outrec_.Text[0] = outrec_.Text[0] + outrec_.Text[1];
                            outrec_.Text[1] = "";
                        }
                        break;

                }

                // 印鑑欄対応
                if (outrec_.FieldName.要素３ == "19")
                {
                    // These checks on element 3 are separate ifs that run after the switch, for
                    // any page number. A field therefore gets both the merge above and any
                    // handling here.
                    InjiHantei_Muko(ref outrec_, dm_);
                }

                // 提出区分・訂正区分は画面の選択肢の名前で印字
                if (outrec_.FieldName.要素３ == "16") HoteiUtility.PrintSentakuName(ref outrec_, "提出する", "提出しない");
                // For code 17 the first name passed is null, followed by three names. Code 16
                // passes only two names.
                if (outrec_.FieldName.要素３ == "17") HoteiUtility.PrintSentakuName(ref outrec_, null, "訂正", "追加", "無効");
            }

            /// <summary>
            /// インク色処理
            /// </summary>
            private void Inji(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "SIYORY_D_1_C19":
                    case "SIYORY_D_2_C19":
                    case "SIYORY_D_3_C19":
                    case "SIYORY_D_4_C19":
                    case "SIYORY_D_1_C17":
                    case "SIYORY_D_3_C17":
                        // C19 on every page and C17 on pages 1 and 3 turn red only when their
                        // first text part is not empty. Blank fields keep their default colour.
                        if (outrec_.Text[0] != "")
                        {
                            outrec_.Color = Color.Red;
                        }
                        break;
                }
            }

            #endregion

        }

        #endregion
    }
}
