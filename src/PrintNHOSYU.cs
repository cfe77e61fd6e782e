/*
 * Prints the NHOSYU1 form for one or more records, spreading each record's groups of columns over
 * up to three pages. PrintNHOSYU finds the highest group from 5 to 12 that holds data and queues
 * that many DrawNHOSYU pages. Each page gets the record's VIEWIDX and a page number. Each drawer
 * loads only the matching rows and registers JyokenPrint with the base drawing class's
 * onJudgeJyoken, where output fields are hidden, filled or totalled. Page p maps a field's slot to
 * column group slot + 5p, so page 0 covers groups 1–5, page 1 groups 6–10 and page 2 groups 11–12.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei27 {
    /// <summary>
    /// 確定納期限延長届出書（補酒書）クラス
    /// </summary>
    /// <remarks>
    /// 確定納期限延長届出書（補酒書）の印刷を行います。
    /// </remarks>
    class PrintNHOSYU : PrintClass {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">生成者ID</param>
        /// <param name="dm_">データマネージャ</param>
        public PrintNHOSYU(string id_, DataManager dm_)
            : base(id_, dm_) { }

        /// <summary>
        /// 対象先を個別に設定します
        /// </summary>
        /// <param name="item_">出力したいレコードのｲﾝﾃﾞｯｸｽ</param>
        public override void SetSelectedItems(int item_) {
            // Stays 0 when none of groups 5 to 12 holds data, in which case only page 0 is queued.
            int maxNum = 0;
            // Expects at least one row with this VIEWIDX, since only findedDr[0] is examined
            // below.
            DataRow[] findedDr = DataManager.T.Tables["NHOSYU1"].Select("VIEWIDX = " + item_.ToString(), "VIEWIDX");
            //納期別の合計が格納されているﾌｨｰﾙﾄﾞを判定し、4以下にならないように印刷ページ数を削減する。
            for (int c = 12; c > 4; c--) {
                // A group counts as used if its text column is non-empty or any of its three
                // numeric columns is non-zero; scanning from 12 downward makes maxNum the highest
                // used group. The item 2 column is unboxed as int and items 3 and 4 as decimal, so
                // the column types must match these casts.
                if (findedDr[0][string.Format("C{0}1", c)].ToString() != "" ||
                    (int)findedDr[0][string.Format("C{0}2", c)] != 0 ||
                    (decimal)findedDr[0][string.Format("C{0}3", c)] != 0 ||
                    (decimal)findedDr[0][string.Format("C{0}4", c)] != 0) {
                    maxNum = c;
                    break;
                }
            }
            //新しい印刷クラスを作り、表示したいレコードのインデックスを設定する。
            DrawNHOSYU drw = new DrawNHOSYU(this.ID, "HoteiPrn27.dll", this.DataManager);
            // Setting ViewIndex loads this record's rows into the drawer through SetViewIndex.
            drw.ViewIndex = item_;
            // Page 0 holds groups 1–5 and is queued for every record, even if those groups are
            // empty.
            drw.Page = 0;
            this.drawClasses.Add(drw);
            // Groups 6–10 live on page 1. Example: if group 7 is the highest used group, maxNum is
            // 7, so pages 0 and 1 are queued but not page 2.
            if (maxNum > 5) {
                DrawNHOSYU drw2 = new DrawNHOSYU(this.ID, "HoteiPrn27.dll", this.DataManager);
                drw2.ViewIndex = item_;
                drw2.Page = 1;
                this.drawClasses.Add(drw2);
            }
            // Groups 11 and 12 need page 2, so a maxNum of 11 or 12 queues all three pages.
            if (maxNum > 10) {
                DrawNHOSYU drw3 = new DrawNHOSYU(this.ID, "HoteiPrn27.dll", this.DataManager);
                drw3.ViewIndex = item_;
                drw3.Page = 2;
                this.drawClasses.Add(drw3);
            }
        }

        /// <summary>
        /// 対象先を一括で設定します
        /// </summary>
        /// <param name="items_">参照渡しになったﾌﾟﾚﾋﾞｭｰｳｨﾝﾄﾞｳの一括設定用ﾘｽﾄ</param>
        public override void SetSelectedItems(bool[] items_) {
            // Rows are sorted by VIEWIDX so that position c of items_ corresponds to the c-th row
            // in that order.
            DataRow[] dr = DataManager.T.Tables["NHOSYU1"].Select(string.Empty, "VIEWIDX");
            if (items_.Length > 0) {
                for (int c = 0; c < items_.Length; c++) {
                    if (items_[c]) {
                        // Each checked position is expanded into its one to three pages by the
                        // single-record overload.
                        this.SetSelectedItems((int)dr[c]["VIEWIDX"]);
                    }
                }
            } else {
                // An empty selection list still queues one drawer, with ViewIndex -1 and the
                // default page 0.
                DrawNHOSYU drw = new DrawNHOSYU(this.ID, "HoteiPrn27.dll", this.DataManager);
                drw.ViewIndex = -1;
                this.drawClasses.Add(drw);
            }
        }

        /// <summary>
        /// この帳票を描画するｸﾗｽです。
        /// </summary>
        private class DrawNHOSYU : DrawClass {
            /// <summary>
            /// Which of the record's pages this drawer prints (0, 1 or 2). JyokenPrint uses it to
            /// offset column numbers, hide slots and choose which page total to compute.
            /// </summary>
            private int _page;
            /// <summary>
            /// ページ番号を取得します。
            /// </summary>
            public int Page {
                get {
                    return this._page;
                }
                set {
                    this._page = value;
                }
            }

            /// <summary>
            /// 表示するﾚｺｰﾄﾞのｲﾝﾃﾞｯｸｽを設定します。
            /// </summary>
            public int ViewIndex {
                set {
                    // ViewIndex has no getter; assigning it only reloads DataRows through
                    // SetViewIndex.
                    SetViewIndex(value);
                }
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">呼出し元ＩＤ</param>
            /// <param name="printdll_">印刷に使用するDLLの名称</param>
            /// <param name="dm_">使用するデータマネージャ</param>
            public DrawNHOSYU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                // Hooks JyokenPrint onto onJudgeJyoken; the field rules below take effect only
                // through this registration.
                onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
            }

            /// <summary>
            /// 表示するﾚｺｰﾄﾞのｲﾝﾃﾞｯｸｽを設定します。
            /// </summary>
            /// <param name="value_">表示するﾚｺｰﾄﾞのｲﾝﾃﾞｯｸｽ</param>
            public void SetViewIndex(int value_) {
                // MaxPageNo is set to 1 only when NHOSYU1 has any rows.
                if (DataManager != null) { if (DataManager.T.Tables["NHOSYU1"].Rows.Count > 0) { this.MaxPageNo = 1; } }

                //無駄なﾃﾞｰﾀを読み込まないように特定のﾚｺｰﾄﾞのみ読み込みます。
                this.DataRows = new DataRow[1][];
                // Holds the rows whose VIEWIDX equals value_, and recno_ in JyokenPrint indexes
                // into this array. For -1 it holds only rows with VIEWIDX -1, if any.
                this.DataRows[0] = DataManager.T.Tables["NHOSYU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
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
                    // These two checks set IsPrint without returning, so processing continues and
                    // a later branch for the same field can still change it.
                    outrec_.IsPrint = false;
                }
                //特定の条件で'-'を印刷しないようにする
                if (outrec_.Jyoken.個別判定要素 == "ハイフン" && dm_["X_TYOSYUGIMUSYAzip1"].S == "" && dm_["X_TYOSYUGIMUSYAzip2"].S == "") {
                    outrec_.IsPrint = false;
                }
                {
                    string edit;
                    // Full-width spaces become two half-width spaces before StrConv narrows the
                    // text. The result is then left-aligned and padded to the field's fixed width.
                    if (outrec_.FieldName.ToString() == "X_SEIRIBANGO" || outrec_.FieldName.ToString() == "NIPPAN_T_1_1_1") {
                        edit = Strings.StrConv(dm_[outrec_.FieldName.ToString()].S.Replace("　", "  "), VbStrConv.Narrow, 0);
                        outrec_.Text[0] = edit.PadRight(outrec_.OutFormat.固定桁数);
                        if (outrec_.FieldName.ToString() == "X_ZEIMUSHOzeimushoNUM") {
                            outrec_.IsPrint = false;
                        }
                        // These two text fields return here and skip all the page and column logic
                        // that follows.
                        return;
                    }
                    string stNum;
                    //3ページ目では不要な項目を印刷しないようにする。
                    if (this._page > 1) {
                        // Page 2 carries only groups 11 and 12, so slots 3 to 5 would point past
                        // group 12 and are hidden. For example, slot 3 item 1 would become C131.
                        switch (outrec_.FieldName.ToString()) {
                            case "NHOSYU_D_1_C31":
                            case "NHOSYU_D_1_C41":
                            case "NHOSYU_D_1_C51":
                            case "NHOSYU_D_1_C32":
                            case "NHOSYU_D_1_C42":
                            case "NHOSYU_D_1_C52":
                            case "NHOSYU_D_1_C33":
                            case "NHOSYU_D_1_C43":
                            case "NHOSYU_D_1_C53":
                            case "NHOSYU_D_1_C34":
                            case "NHOSYU_D_1_C44":
                            case "NHOSYU_D_1_C54":
                                outrec_.IsPrint = false;
                                return;
                        }
                    }
                    // Fields with an empty name get no further handling.
                    if (outrec_.FieldName.ToString() != "") {
                        stNum = "";
                        // The column is the number parsed from 要素３ plus 50 per page. Example: on
                        // page 1 a parsed 14 gives C64, group 6 item 4. If parsing fails, stNum
                        // stays empty, and only the C11–C54 cases below read it.
                        try {
                            //フィールド名から、データレコードを取得する添字を抽出する。
                            stNum = string.Format("C{0}", int.Parse(outrec_.FieldName.要素３) + (50 * this._page));
                        }
                        catch {

                        }
                        // Each of the five slots has four items: item 1 text, item 2 an int, items
                        // 3 and 4 decimals.
                        switch (outrec_.FieldName.ToString()) {
                            case "NHOSYU_D_1_C11":
                            case "NHOSYU_D_1_C21":
                            case "NHOSYU_D_1_C31":
                            case "NHOSYU_D_1_C41":
                            case "NHOSYU_D_1_C51":
                                //対象ﾚｺｰﾄﾞを検索し、対象のレコードの値がnull or 空白の場合は印刷しないようにする。
                                if (DataRows[0][recno_][stNum].ToString() == "") {
                                    outrec_.IsPrint = false;
                                    return;
                                }
                                //区分は画面の選択肢のとおり（番号と名前）印刷する。
                                outrec_.Text[0] = DataRows[0][recno_][stNum].ToString();
                                // Item 1 prints the stored text unchanged; only empty text is
                                // hidden.
                                break;
                            case "NHOSYU_D_1_C12":
                            case "NHOSYU_D_1_C22":
                            case "NHOSYU_D_1_C32":
                            case "NHOSYU_D_1_C42":
                            case "NHOSYU_D_1_C52":
                                //対象ﾚｺｰﾄﾞを検索し、対象のレコードの値が0であれば、印刷しないようにする。
                                outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, DataRows[0][recno_][stNum]).PadLeft(outrec_.OutFormat.固定桁数);
                                // The text is filled even when the value is zero, but IsPrint then
                                // hides it.
                                outrec_.IsPrint = ((int)DataRows[0][recno_][stNum] != 0);
                                return;
                            case "NHOSYU_D_1_C13":
                            case "NHOSYU_D_1_C23":
                            case "NHOSYU_D_1_C33":
                            case "NHOSYU_D_1_C43":
                            case "NHOSYU_D_1_C53":
                                // Item 3 follows the same rule as item 2, but with a decimal
                                // column.
                                outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, DataRows[0][recno_][stNum]).PadLeft(outrec_.OutFormat.固定桁数);
                                outrec_.IsPrint = ((decimal)DataRows[0][recno_][stNum] != 0);
                                return;
                            case "NHOSYU_D_1_C14":
                            case "NHOSYU_D_1_C24":
                            case "NHOSYU_D_1_C34":
                            case "NHOSYU_D_1_C44":
                            case "NHOSYU_D_1_C54":
                                //値が0の場合は直前の項目を参照し、直前の項目が0ならば、印刷しないようにする。
                                if ((decimal)DataRows[0][recno_][stNum] != 0) {
                                    // A non-zero item 4 is formatted and right-aligned, and
                                    // IsPrint is left as it was.
                                    outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, DataRows[0][recno_][stNum]).PadLeft(outrec_.OutFormat.固定桁数);
                                    return;
                                } else {
                                    // A zero item 4 prints as 0 only when item 3 of the same group
                                    // is non-zero; subtracting 1 from the column number moves from
                                    // item 4 to item 3. Example: on page 0 with C14 = 0 and C13 =
                                    // 5000, the field shows 0.
                                    outrec_.Text[0] = "0".PadLeft(outrec_.OutFormat.固定桁数);
                                    outrec_.IsPrint = ((decimal)DataRows[0][recno_][string.Format("C{0}", int.Parse(outrec_.FieldName.要素３) + (50 * this._page) - 1)] != 0);
                                    return;
                                }
                            case "NHOSYU_D_1_C152"://1ページ目以外は印刷しない
                                // On page 0, C152 keeps the text the base drawer gave it, and only
                                // page 0's C153 total adds C152 in.
                                if (this._page != 0) {
                                    outrec_.IsPrint = false;
                                }
                                break;
                            case "NHOSYU_D_1_C151":
                            //ページ番号別
                            case "NHOSYU_D_1_C153":
                                //0ページ目---------------------------------------
                                decimal pageTotal = 0;
                                // Any page number other than 0, 1 or 2 leaves C151 and C153
                                // untouched.
                                switch (this._page.ToString()) {
                                    case "0":
                                        // Example: C14 = 1000, C24 = 2000, the others 0 and C152 =
                                        // 500 give C151 "3,000" and C153 "\3,500".
                                        pageTotal = (decimal)DataRows[0][recno_]["C14"] +
                                                    (decimal)DataRows[0][recno_]["C24"] +
                                                    (decimal)DataRows[0][recno_]["C34"] +
                                                    (decimal)DataRows[0][recno_]["C44"] +
                                                    (decimal)DataRows[0][recno_]["C54"];
                                        // Only on page 0 does C153 add C152 to the sum; C151 never
                                        // includes it.
                                        if (outrec_.FieldName.ToString() == "NHOSYU_D_1_C153") {
                                            pageTotal += (decimal)DataRows[0][recno_]["C152"];
                                        }
                                        // The zero test below runs on the value returned by
                                        // Utility.NegativeToZero.
                                        pageTotal = Utility.NegativeToZero(pageTotal);
                                        if (pageTotal == 0) {
                                            // With SyotokuzeiCyo set to 1, a zero C153 shows a
                                            // backslash and 0. Otherwise a zero total prints only
                                            // if some item 3 on the page is non-zero: C151 shows
                                            // FormatString applied to 0 and C153 a backslash and
                                            // 0. With no item 3 amounts, both fields are hidden.
                                            if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SyotokuzeiCyo == 1 && outrec_.FieldName.ToString() == "NHOSYU_D_1_C153") {
                                                outrec_.Text[0] = "\\0".PadLeft(outrec_.OutFormat.固定桁数);
                                                break;
                                            } else if ((decimal)DataRows[0][recno_]["C13"] != 0 ||
                                                    (decimal)DataRows[0][recno_]["C23"] != 0 ||
                                                    (decimal)DataRows[0][recno_]["C33"] != 0 ||
                                                    (decimal)DataRows[0][recno_]["C43"] != 0 ||
                                                    (decimal)DataRows[0][recno_]["C53"] != 0) {
                                                if (outrec_.FieldName.ToString() == "NHOSYU_D_1_C151") {
                                                    outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, pageTotal).PadLeft(outrec_.OutFormat.固定桁数);
                                                } else {
                                                    outrec_.Text[0] = "\\0".PadLeft(outrec_.OutFormat.固定桁数);
                                                }
                                                break;
                                            } else {
                                                outrec_.IsPrint = false;
                                                break;
                                            }
                                        } else {
                                            // C151 prints the amount as the layout formats it, and
                                            // C153 gets the backslash prefix.
                                            if(outrec_.FieldName.ToString() == "NHOSYU_D_1_C151"){
                                                outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, pageTotal).PadLeft(outrec_.OutFormat.固定桁数);
                                            } else {
                                                stNum = "\\" + string.Format(outrec_.OutFormat.FormatString, pageTotal);
                                                outrec_.Text[0] = stNum.PadLeft(outrec_.OutFormat.固定桁数);
                                            }
                                            break;
                                        }
                                    //1ページ目---------------------------------------
                                    case "1":
                                        // Page 1 sums item 4 of groups 6–10 and, unlike page 0,
                                        // adds nothing extra for C153. The zero handling mirrors
                                        // page 0, checking item 3 of the same five groups.
                                        pageTotal = (decimal)DataRows[0][recno_]["C64"] +
                                                    (decimal)DataRows[0][recno_]["C74"] +
                                                    (decimal)DataRows[0][recno_]["C84"] +
                                                    (decimal)DataRows[0][recno_]["C94"] +
                                                    (decimal)DataRows[0][recno_]["C104"];
                                        pageTotal = Utility.NegativeToZero(pageTotal);
                                        if (pageTotal == 0) {
                                            if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SyotokuzeiCyo == 1 && outrec_.FieldName.ToString() == "NHOSYU_D_1_C153") {
                                                outrec_.Text[0] = "\\0".PadLeft(outrec_.OutFormat.固定桁数);
                                                break;
                                            } else if ((decimal)DataRows[0][recno_]["C63"] != 0 ||
                                                    (decimal)DataRows[0][recno_]["C73"] != 0 ||
                                                    (decimal)DataRows[0][recno_]["C83"] != 0 ||
                                                    (decimal)DataRows[0][recno_]["C93"] != 0 ||
                                                    (decimal)DataRows[0][recno_]["C103"] != 0) {
                                                if (outrec_.FieldName.ToString() == "NHOSYU_D_1_C151") {
                                                    outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, pageTotal).PadLeft(outrec_.OutFormat.固定桁数);
                                                } else {
                                                    outrec_.Text[0] = "\\0".PadLeft(outrec_.OutFormat.固定桁数);
                                                }
                                                break;
                                            } else {
                                                outrec_.IsPrint = false;
                                                break;
                                            }
                                        } else {
                                            if (outrec_.FieldName.ToString() == "NHOSYU_D_1_C151") {
                                                outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, pageTotal).PadLeft(outrec_.OutFormat.固定桁数);
                                            } else {
                                                stNum = "\\" + string.Format(outrec_.OutFormat.FormatString, pageTotal);
                                                outrec_.Text[0] = stNum.PadLeft(outrec_.OutFormat.固定桁数);
                                            }
                                            break;
                                        }
                                    //2ページ目---------------------------------------
                                    case "2":
                                        // Page 2 has only groups 11 and 12, so the total and the
                                        // item 3 check use just those two groups.
                                        pageTotal = (decimal)DataRows[0][recno_]["C114"] +
                                                    (decimal)DataRows[0][recno_]["C124"];
                                        pageTotal = Utility.NegativeToZero(pageTotal);
                                        if (pageTotal == 0) {
                                            if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SyotokuzeiCyo == 1 && outrec_.FieldName.ToString() == "NHOSYU_D_1_C153") {
                                                outrec_.Text[0] = "\\0".PadLeft(outrec_.OutFormat.固定桁数);
                                                break;
                                            } else if ((decimal)DataRows[0][recno_]["C113"] != 0 ||
                                                    (decimal)DataRows[0][recno_]["C123"] != 0) {
                                                if (outrec_.FieldName.ToString() == "NHOSYU_D_1_C151") {
                                                    outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, pageTotal).PadLeft(outrec_.OutFormat.固定桁数);
                                                } else {
                                                    outrec_.Text[0] = "\\0".PadLeft(outrec_.OutFormat.固定桁数);
                                                }
                                                break;
                                            } else {
                                                outrec_.IsPrint = false;
                                                break;
                                            }
                                        } else {
                                            if (outrec_.FieldName.ToString() == "NHOSYU_D_1_C151") {
                                                outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, pageTotal).PadLeft(outrec_.OutFormat.固定桁数);
                                            } else {
                                                stNum = "\\" + string.Format(outrec_.OutFormat.FormatString, pageTotal);
                                                outrec_.Text[0] = stNum.PadLeft(outrec_.OutFormat.固定桁数);
                                            }
                                            break;
                                        }
                                }
                                break;
                        }
                    }
                }
            }
        }
    }
}
