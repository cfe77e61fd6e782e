/*
 * Builds the draw objects for the HIKYJU form from the rows of table SP.HIKYJU1, and adjusts how
 * some fields print. The outer class turns a selection into DrawHIKYJU instances in drawClasses. A
 * selection can be one view index, a flag array, or lists handed to TeiseiControlClass. Each
 * DrawHIKYJU fills its four DataRows slots, one per copy on the form, with the rows whose VIEWIDX
 * matches. It also registers three handlers with the base class, which rewrite field text, answer
 * the zero check and set the print colour. The handlers index into DataRows, so it must be filled
 * before printing.
 */
using System.Collections.Generic;
using static Hand.Fendevio.Hotei27.DB;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei27
{
    /// <summary>
    /// 支払調書・配分調書（HoteiPrn27）
    /// 支払調書項目クラス
    /// </summary>
    /// <remarks>
    /// 大蔵省印刷局の支払調書・配分調書(H12.4月改正)帳票を作成するにあたり、
    /// 帳票システム(HoteiPrn27)を利用して帳票を作成する。
    /// </remarks>
    class PrintHIKYJU : ShiharaiTyusyuPrintClass
    {
        public PrintHIKYJU(string id_, DataManager dm_) : base(id_, dm_) { }
        public PrintHIKYJU(string id_, DataManager dm_, bool PreviewFlg_) : base(id_, dm_, PreviewFlg_) { }

        /// <summary>
        /// Single-record path: item_ is used as a VIEWIDX value. Only this path passes
        /// camelPreviewFlg to the draw object.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            DrawHIKYJU p = new DrawHIKYJU(this.ID, "HoteiPrn27.dll", this.DataManager, this.camelPreviewFlg);
            p.ViewIndex = item_;
            this.drawClasses.Add(p);
        }

        public override void SetSelectedItems(bool[] items_)
        {
            // A non-empty flag array goes through GetPrintData against HIKYJU1, and each row of
            // the result gets its own draw object. An empty array yields one draw object bound to
            // VIEWIDX 1.
            if (items_.Length > 0)
            {
                DataTable  dt = GetPrintData(items_, this.DataManager.T.Tables[SP.HIKYJU1]);
                for (int idx = 0; idx < dt.Rows.Count; idx++)
                {
                    DrawHIKYJU p = new DrawHIKYJU(this.ID, "HoteiPrn27.dll", this.DataManager);
                    // idx is passed by ref, so any change SetDrawClass makes to it carries into
                    // this loop's counter.
                    this.drawClasses.Add(SetDrawClass(p, dt, ref idx));
                }
            }
            else
            {
                DrawHIKYJU p = new DrawHIKYJU(this.ID, "HoteiPrn27.dll", this.DataManager);
                p.ViewIndex = 1;
                this.drawClasses.Add(p);
            }
        }

        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            // Correction path: the selection, the view indexes, the correction targets and
            // drawClasses are all passed to TeiseiControlClass.
            TeiseiControlClass.SetSelectedItems(this.ID, SelectItems_, ViewIdx_, TargetTeisei_, DataManager, this.drawClasses);
        }

        /// <summary>
        /// ［支払調書印刷]クラス
        /// </summary>
        public class DrawHIKYJU : ShiharaiTyosyoDrawClass
        {
            /// <summary>
            /// 指定した受給者情報行のみ印刷する
            /// </summary>
            public int ViewIndex
            {
                // Write-only. Assigning runs SetViewIndex, which rebuilds DataRows.
                set { this.SetViewIndex(value); }
            }

            public DrawHIKYJU(string id_,string printdll_, DataManager dm_) : base(id_,printdll_, dm_)
            {
                // Same three handlers as the preview constructor, so both construction paths print
                // identically apart from the preview flag.
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);
                this.onInjiColor += new InjiColor(Inji);
            }

            public DrawHIKYJU(string id_,string printdll_, DataManager dm_, bool PreviewFlg_) : base(id_, printdll_, dm_, PreviewFlg_) 
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);
                this.onInjiColor += new InjiColor(Inji);
            }

            public void SetViewIndex(int value_)
            {
                int rc = PrintUtility.RecordCount(this.DataManager.T.Tables[SP.HIKYJU1], string.Empty);
                // MaxPageNo is set to 1 only when the table has at least one record; otherwise the
                // base value stays.
                if (this.DataManager != null && rc > 0) this.MaxPageNo = 1;

                // All four slots share one array, so every copy prints the same recipient. For
                // example, value_ 3 selects with the filter "VIEWIDX = 3", sorted by SP.VIEWIDX.
                this.DataRows = new DataRow[4][];
                this.DataRows[0] = this.DataManager.T.Tables[SP.HIKYJU1].Select("VIEWIDX = " + value_.ToString(), SP.VIEWIDX);
                this.DataRows[1] = this.DataRows[0];
                this.DataRows[2] = this.DataRows[0];
                this.DataRows[3] = this.DataRows[0];
            }

            /// <summary>
            /// 帳票の出力順
            /// </summary>
            /// <param name="ViewIdx_">出力順は通常の出力順（１～）</param>
            /// <param name="IsTeisei_">訂正帳票か？</param>
            public void SetViewIndex(int[] ViewIdx_, bool[] IsTeisei_)
            {
                DataRow[] rows = null;

                int viewidx = 0;

                int rc = PrintUtility.RecordCount(this.DataManager.T.Tables[SP.HIKYJU1], string.Empty);
                if (this.DataManager != null && rc > 0) this.MaxPageNo = 1;

                this.DataRows = new DataRow[4][];

                // ViewIdx_ may hold at most four entries, and IsTeisei_ must be at least as long.
                // Slots beyond ViewIdx_.Length stay null.
                for (int f = 0; f < ViewIdx_.Length; f++)
                {
                    viewidx = ViewIdx_[f];
                    rows = this.DataManager.T.Tables[SP.HIKYJU1].Select("VIEWIDX = " + viewidx.ToString(), SP.VIEWIDX);

                    // The correction rows are built from the first matching row only, so the
                    // selection must return at least one row when the flag is set.
                    if (IsTeisei_[f])
                    {
                        // 訂正
                        rows = TeiseiControlClass.SET_HIKYJU1((HIKYJU1Row)rows[0], viewidx);
                    }

                    this.DataRows[f] = rows;

                    // Slot 0 has no preview flag. In slots 1 to 3, a view index of -1 sets the
                    // matching IsPreview flag to true, and any other value sets it to false.
                    switch (f)
                    {
                        case 1: this.IsPreview2 = (viewidx == -1 ? true : false); break;
                        case 2: this.IsPreview3 = (viewidx == -1 ? true : false); break;
                        case 3: this.IsPreview4 = (viewidx == -1 ? true : false); break;
                    }
                }
            }

            #region <<< 印刷帳票個別制御 >>>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Dispatches on 要素３ of the field name. Fields not listed keep their text.
                switch (outrec_.FieldName.要素３)
                {
                    case "20":
                        InjiHantei_Muko(ref outrec_, dm_);
                        break;
                    // 提出区分・異動区分・課税区分は画面の選択肢の名前で印字
                    case "16":
                        HoteiUtility.PrintSentakuName(ref outrec_, "提出する", "提出しない");
                        break;
                    case "18":
                        HoteiUtility.PrintSentakuName(ref outrec_, null, "訂正", "追加", "無効");
                        break;
                    case "19":
                        HoteiUtility.PrintSentakuName(ref outrec_, "課税分", "軽減分", "免税分");
                        break;
                    // 再提出時の決定又は更正
                    case "23":
                    case "33":
                    case "43":
                    case "53":
                        // For example, 要素３ "33" with 要素１ "2" reads column "C34" of
                        // DataRows[1][recno_]. It prints "内" when that value is non-zero, and an
                        // empty string otherwise.
                        if (outrec_.Jyoken.実体なし)
                        {
                            outrec_.Text[0] = ((decimal)this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_][string.Format("C{0}4", outrec_.FieldName.要素３.Substring(0, 1))] != 0) ? "内" : "";
                        }
                        break;

                }
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_,  int recno_)
            {
                // Answers only for 要素３ 26, 36, 46 and 56, returning whether column C{first digit}5
                // of the row is non-zero. For example, "46" reads "C45". Every other field returns
                // false.
                switch (fieldname_.要素３)
                {
                    case "26":
                    case "36":
                    case "46":
                    case "56":
                        return (decimal)this.DataRows[int.Parse(fieldname_.要素１) - 1][recno_][string.Format("C{0}5", fieldname_.要素３.Substring(0, 1))] != 0;
                }
                return false;
            }

            private void Inji(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    // C20 is coloured on all four copies, but C18 only on copies 1 and 3.
                    case "HIKYJU_D_1_C20":
                    case "HIKYJU_D_2_C20":
                    case "HIKYJU_D_3_C20":
                    case "HIKYJU_D_4_C20":
                    case "HIKYJU_D_1_C18":
                    case "HIKYJU_D_3_C18":
                        // (印字文字が存在する場合塗り潰す)
                        if (outrec_.Text[0] != string.Empty)
                        {
                            outrec_.Color = System.Drawing.Color.Red;
                        }
                        break;
                }
            }
            #endregion
        }
    }
}
