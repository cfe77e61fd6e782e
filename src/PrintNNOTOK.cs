/*
 * Prints the NNOTOK1 form, one page per selected record, deciding which amounts and zero-amount
 * wordings appear. PrintNNOTOK maps each checked preview entry to a VIEWIDX through the month
 * flags from PrintHakushiDialog.GetNNOTOKEffectivelyMonth, and queues one DrawNNOTOK per match.
 * Each drawer loads only that record's rows and registers JyokenPrint and Zero with the base
 * drawing class. JyokenPrint formats text fields and the C76 subtotal, and Zero decides whether a
 * zero-amount wording field prints. Both read six amounts in C17 to C67.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei27 {
    /// <summary>
    /// 確定納期限延長届出書クラス
    /// </summary>
    /// <remarks>
    /// 確定納期限延長届出書の印刷を行います。
    /// </remarks>
    class PrintNNOTOK : PrintClass {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">生成者ID</param>
        /// <param name="dm_">データマネージャ</param>
        public PrintNNOTOK(string id_, DataManager dm_)
            : base(id_, dm_) { }

        /// <summary>
        /// 対象先を個別に設定します
        /// </summary>
        /// <param name="item_">出力したいレコードのｲﾝﾃﾞｯｸｽ</param>
        public override void SetSelectedItems(int item_) {
            // Uses item_ directly as the VIEWIDX, unlike the bulk overload, which goes through the
            // month flags.
            DrawNNOTOK drw = new DrawNNOTOK(this.ID, "HoteiPrn27.dll", this.DataManager);
            drw.ViewIndex = item_;
            this.drawClasses.Add(drw);
        }

        /// <summary>
        /// 対象先を一括で設定します
        /// </summary>
        /// <param name="items_">参照渡しになったﾌﾟﾚﾋﾞｭｰｳｨﾝﾄﾞｳの一括設定用ﾘｽﾄ</param>
        public override void SetSelectedItems(bool[] items_) {
            if (items_.Length > 0) {
                // A checked position c2 is matched to the (c2+1)-th true flag, and that flag's
                // index plus one becomes the VIEWIDX. Example: flags {true, false, true} with
                // items_[1] checked give ViewIndex 3.
                bool[] chkFlag = PrintHakushiDialog.GetNNOTOKEffectivelyMonth(DataManager);
                int c1 = 0;
                for (int c2 = 0; c2 < items_.Length; c2++) {
                    if (items_[c2]) {
                        c1 = 0;
                        for (int c = 0; c < chkFlag.Length; c++) {
                            if (chkFlag[c]) {
                                // If fewer than c2+1 flags are true, no drawer is added for that
                                // entry.
                                if (c1 == c2) {
                                    DrawNNOTOK drw = new DrawNNOTOK(this.ID, "HoteiPrn27.dll"
                                        , this.DataManager);
                                    drw.ViewIndex = (c + 1);
                                    this.drawClasses.Add(drw);
                                    break;
                                }
                                c1++;
                            }
                        }
                    }
                }
            } else {
                // An empty list still queues one drawer, with ViewIndex -1.
                DrawNNOTOK drw = new DrawNNOTOK(this.ID, "HoteiPrn27.dll", this.DataManager);
                drw.ViewIndex = -1;
                this.drawClasses.Add(drw);
            }
        }

        /// <summary>
        /// この帳票を描画するｸﾗｽです。
        /// </summary>
        private class DrawNNOTOK : DrawClass{
            /// <summary>
            /// 表示するﾚｺｰﾄﾞのｲﾝﾃﾞｯｸｽを設定します。
            /// </summary>
            public int ViewIndex {
                set {
                    SetViewIndex(value);
                }
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">呼出し元ＩＤ</param>
            /// <param name="printdll_">印刷に使用するDLLの名称</param>
            /// <param name="dm_">使用するデータマネージャ</param>
            public DrawNNOTOK(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_) {
                // Both callbacks take effect only through these registrations.
                onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
                onJyokenZero += new JyokenZero(this.Zero);
            }

            /// <summary>
            /// 表示するﾚｺｰﾄﾞのｲﾝﾃﾞｯｸｽを設定します。
            /// </summary>
            /// <param name="value_">表示するﾚｺｰﾄﾞのｲﾝﾃﾞｯｸｽ</param>
            public void SetViewIndex(int value_) {
                // MaxPageNo becomes 1 only when NNOTOK1 has rows.
                if (DataManager != null) { if (DataManager.T.Tables["NNOTOK1"].Rows.Count > 0) { this.MaxPageNo = 1; } }

                //無駄なﾃﾞｰﾀを読み込まないように特定のﾚｺｰﾄﾞのみ読み込みます。
                this.DataRows = new DataRow[1][];
                // recno_ in both callbacks indexes into these matching rows.
                this.DataRows[0] = DataManager.T.Tables["NNOTOK1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
            }

            /// <summary>
            /// 印刷する際の条件を指定するﾒｿﾞｯﾄﾞです。
            /// </summary>
            /// <param name="outrec_">印刷するフィールドのクラス</param>
            /// <param name="dm_">使用するデータマネージャ</param>
            /// <param name="recno_">使用するレコードのインデックス</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                //切り取り線は印刷しない
                if (outrec_.Jyoken.個別判定要素 == "切り取り線") {
                    // These two checks don't return, so the switch below can still overwrite the
                    // field's text.
                    outrec_.IsPrint = false;
                }
                //特定の条件で'-'を印刷しないようにする
                if (outrec_.Jyoken.個別判定要素 == "ハイフン" && dm_["X_TYOSYUGIMUSYAzip1"].S == "" && dm_["X_TYOSYUGIMUSYAzip2"].S == "") {
                    outrec_.IsPrint = false;
                }
                string edit = string.Empty;
                switch (outrec_.FieldName.ToString()) {
                    //文字列を加工する場合
                    case "X_SEIRIBANGO":
                    case "NIPPAN_T_1_1_1":
                        // Full-width spaces become two half-width spaces before narrowing, and the
                        // text is then left-aligned to the fixed width.
                        edit = Strings.StrConv(dm_[outrec_.FieldName.ToString()].S.Replace("　", "  "), VbStrConv.Narrow, 0);
                        outrec_.Text[0] = edit.PadRight(outrec_.OutFormat.固定桁数);
                        break;
                    //小計額が0円の文字列を５行とも印刷しない場合
                    case "NNOTOK_D_1_C76":
                        // When C76 is zero and SyotokuzeiCyo is 0, a backslash and 0 print only if
                        // some amount in C17–C67 is non-zero. Any other setting prints them
                        // regardless.
                        if ((decimal)DataRows[0][recno_]["C76"] == 0) {       //小計が0の場合
                            if(ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SyotokuzeiCyo == 0){   //所得税・贈与税印刷設定が0円を印刷しない場合はの条件
                                if ((decimal)DataRows[0][recno_]["C17"] != 0 ||
                                    (decimal)DataRows[0][recno_]["C27"] != 0 ||
                                    (decimal)DataRows[0][recno_]["C37"] != 0 ||
                                    (decimal)DataRows[0][recno_]["C47"] != 0 ||
                                    (decimal)DataRows[0][recno_]["C57"] != 0 ||
                                    (decimal)DataRows[0][recno_]["C67"] != 0) {            //小計が0でも、所得を対象とした警告文が存在すれば0表示
                                edit = "\\0";
                                outrec_.Text[0] = edit.PadLeft(outrec_.OutFormat.固定桁数);
                            } else {                                    //所得を対象とした警告文が存在しなければ、印刷しない                
                                outrec_.IsPrint = false;
                            }
                            }else{                                      //印刷設定が0円を印刷する場合はの条件
                                edit = "\\0";
                                outrec_.Text[0] = edit.PadLeft(outrec_.OutFormat.固定桁数);
                            }
                        }else{                                          //小計が0じゃない場合
                            // A non-zero subtotal keeps its already formatted text without leading
                            // whitespace, adds a backslash in front and pads the text on the left
                            // again.
                            edit = "\\" + outrec_.Text[0].TrimStart(new char[0]);
                            outrec_.Text[0] = edit.PadLeft(outrec_.OutFormat.固定桁数);
                        }
                        break;
                }
            }

            /// <summary>
            /// 印刷する際の条件を指定するﾒｿﾞｯﾄﾞです。(0円出力文言)
            /// </summary>
            /// <param name="fieldname_">印刷するﾌｨｰﾙﾄﾞ名</param>
            /// <param name="dm_">使用するｸﾞﾛｰﾊﾞﾙﾃﾞｰﾀｾｯﾄ</param>
            /// <param name="recno_">印刷する元ﾃﾞｰﾀﾚｺｰﾄﾞ</param>
            /// <returns>印刷SW</returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                // Each wording field C18–C68 prints only when the amount in the column just before
                // it, C17–C67, is non-zero.
                switch (fieldname_.ToString()) {
                    case "NNOTOK_D_1_C18":
                        return ((decimal)DataRows[0][recno_]["C17"] != 0);
                    case "NNOTOK_D_1_C28":
                        return ((decimal)DataRows[0][recno_]["C27"] != 0);
                    case "NNOTOK_D_1_C38":
                        return ((decimal)DataRows[0][recno_]["C37"] != 0);
                    case "NNOTOK_D_1_C48":
                        return ((decimal)DataRows[0][recno_]["C47"] != 0);
                    case "NNOTOK_D_1_C58":
                        return ((decimal)DataRows[0][recno_]["C57"] != 0);
                    case "NNOTOK_D_1_C68":
                        return ((decimal)DataRows[0][recno_]["C67"] != 0);
                    case "NNOTOK_D_1_C74":
                        // C74 prints if any of the six amounts is non-zero, the same test
                        // JyokenPrint applies to a zero C76.
                        if ((decimal)DataRows[0][recno_]["C17"] != 0 ||
                            (decimal)DataRows[0][recno_]["C27"] != 0 ||
                            (decimal)DataRows[0][recno_]["C37"] != 0 ||
                            (decimal)DataRows[0][recno_]["C47"] != 0 ||
                            (decimal)DataRows[0][recno_]["C57"] != 0 ||
                            (decimal)DataRows[0][recno_]["C67"] != 0) { return true; }
                        return false;
                    case "NNOTOK_D_1_C90":
                        // C90 depends on the text column C89 being non-empty; the cast expects the
                        // column to hold a string.
                        if ((string)DataRows[0][recno_]["C89"] != string.Empty) { return true; }
                        return false;
                    // Every other field returns false.
                    default:
                        return false;
                }
            }
        }
    }
}
