/*
 * Queues print jobs for the TAISYK1 correction list: SetSelectedItems either loads one view index
 * directly or turns a flag array into rows through GetPrintData and SetDrawClass, each wrapped in
 * a DrawTAISYK_TEISEI added to drawClasses. The draw class loads TAISYK1 rows by VIEWIDX into all
 * four DataRows slots. Its three handlers compose or hide field text, suppress fields whose
 * related amount is zero, and color chosen fields red.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei27
{
    /// <summary>
    /// 対策記録　修正記録一覧表
    /// </summary>
    class PrintTAISYK_TEISEI : PrintClass
    {
        public PrintTAISYK_TEISEI(string id_, DataManager dm_)
            :base(id_, dm_)
        {
        }

        public override void SetSelectedItems(int item_)
        {
            var pd = new DrawTAISYK_TEISEI(ID, "HoteiPrn27.dll", DataManager);
            // Setting ViewIndex is what loads the rows this draw object prints.
            pd.ViewIndex = item_;
            drawClasses.Add(pd);
        }

        public override void SetSelectedItems(bool[] items_)
        {
            if (items_.Length > 0)//0件の時は対象外
            {
                DataTable outTable = ShiharaiTyosyoDrawClass.GetPrintData(items_, DataManager.T.Tables["TAISYK1"]);
                int i;
                for (i = 0; i < outTable.Rows.Count; i++)
                {
                    DrawTAISYK_TEISEI d = new DrawTAISYK_TEISEI(ID, "HoteiPrn27.dll", DataManager);
                    // Passing i by ref lets SetDrawClass move the counter, so the loop resumes
                    // wherever the helper leaves it.
                    drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(d, outTable, ref i));
                }
            }
            else
            {
                // An empty flag array still queues one page for view index 1.
                DrawTAISYK_TEISEI pd = new DrawTAISYK_TEISEI(ID, "HoteiPrn27.dll", DataManager);
                pd.ViewIndex = 1;
                drawClasses.Add(pd);
            }
        }

        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            base.SetSelectedItems(SelectItems_, ViewIdx_, TargetTeisei_);
        }

        class DrawTAISYK_TEISEI : ShiharaiTyosyoDrawClass
        {
            public int ViewIndex
            {
                set
                {
                    SetViewIndex(value);
                }
            }

            public DrawTAISYK_TEISEI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JyokenPrint;//条件に基づいた追加処理
                onJyokenZero += Zero;
                onInjiColor += Inji;
            }
            private void SetViewIndex(int value_)
            {
                // MaxPageNo becomes 1 only when RecordCount for TAISYK1 is above zero.
                int totalCount_ = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(DataManager.T.Tables["TAISYK1"], string.Empty);
                if (DataManager != null && totalCount_ > 0)
                {
                    MaxPageNo = 1;
                }
                // All four slots share one row set, so fields of groups 1 to 4 (要素１ - 1) read the
                // same data.
                DataRows = new DataRow[4][];
                DataRows[0] = DataManager.T.Tables["TAISYK1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                DataRows[1] = DataRows[0];
                DataRows[2] = DataRows[0];
                DataRows[3] = DataRows[0];
            }

            //★★条件に基づいた追加処理★★
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.要素３)
                {
                    case "118":
                        // Field 118 prints C118 and C119 of the current row joined by two
                        // full-width spaces.
                        outrec_.Text[0] = DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C118"] + "　　" + DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C119"];
                        break;
                    case "130":
                    case "140":
                    case "150":
                        // Only when Jyoken.実体なし is set, the field prints 内 if its own column is
                        // nonzero, else nothing; "140" builds "C1" + "4" + "0" = "C140".
                        if (outrec_.Jyoken.実体なし)
                        {
                            outrec_.Text[0] = ((decimal)DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C1" + outrec_.FieldName.要素３.Substring(1, 1) + "0"] != 0) ? "内" : "";
                        }
                        break;
                    case "21"://見直し
                        if (dm_["KKIHON_T_1_1_7"].I != 0)
                        {
                            if (outrec_.Text[0] == "1" || outrec_.Text[0] == "3")
                            {
                                outrec_.Text[0] = "無効";
                                return;
                            }
                        }
                        outrec_.IsPrint = false;
                        break;
                    default:
                        return;
                }
            }

            //0の場合でopacityが0になっている部分の処理
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Returns true only for the nine listed fields whose controlling amount is
                // nonzero. The column comes from the middle digit with a trailing 1: field "143"
                // reads "C141" in the same group.
                switch (fieldname_.要素３)
                {
                    case "132":
                    case "133":
                    case "134":
                    case "142":
                    case "143":
                    case "144":
                    case "152":
                    case "153":
                    case "154":
                        if ((decimal)DataRows[int.Parse(fieldname_.要素１) - 1][recno_]["C1" + fieldname_.要素３.Substring(1, 1) + "1"] == 0)
                        {
                            return false;
                        }
                        break;
                    default:
                        return false;
                }
                return true;
            }

            void Inji(ref OutRecClass outrec_)
            {
                // Red is applied only to nonempty text: C23 in all four groups, C21 only in groups
                // 1 and 3.
                switch (outrec_.FieldName.ToString())
                {
                    case "TAISYK_D_1_C23":
                    case "TAISYK_D_2_C23":
                    case "TAISYK_D_3_C23":
                    case "TAISYK_D_4_C23":
                    case "TAISYK_D_1_C21":
                    case "TAISYK_D_3_C21":
                        if (outrec_.Text[0] != ""){ outrec_.Color = Color.Red; }
                        break;
                }
            }
        }
    }
}
