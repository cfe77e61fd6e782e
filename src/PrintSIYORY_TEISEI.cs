/*
 * Queues print jobs for the SIYORY1 statement: SetSelectedItems either loads one view index
 * directly or turns a flag array into rows through GetPrintData and SetDrawClass, each wrapped in
 * a DrawSIYORY_TEISEI added to drawClasses. The draw class loads SIYORY1 rows by VIEWIDX and hooks
 * two handlers into the base printing: one joins split text and rewrites or hides field 17, the
 * other colors chosen fields red.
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
    /// 支払調書（１号調書）
    /// </summary>
    class PrintSIYORY_TEISEI : PrintClass
    {
        public PrintSIYORY_TEISEI(string id_, DataManager dm_)
            :base(id_, dm_)
        {
        }

        public override void SetSelectedItems(int item_)
        {
            var pd = new DrawSIYORY_TEISEI(ID, "HoteiPrn27.dll", DataManager);
            // Setting ViewIndex is what loads the rows this draw object prints.
            pd.ViewIndex = item_;
            drawClasses.Add(pd);
        }

        public override void SetSelectedItems(bool[] items_)
        {
            if (items_.Length > 0)//0件の時は対象外
            {
                // GetPrintData gets the flags and the whole SIYORY1 table and returns the table
                // whose rows the loop walks.
                DataTable outTable = ShiharaiTyosyoDrawClass.GetPrintData(items_, DataManager.T.Tables["SIYORY1"]);
                int i;
                for (i = 0; i < outTable.Rows.Count; i++)
                {
                    DrawSIYORY_TEISEI d = new DrawSIYORY_TEISEI(ID, "HoteiPrn27.dll", DataManager);
                    // Passing i by ref lets SetDrawClass move the counter, so the loop resumes
                    // wherever the helper leaves it.
                    drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(d, outTable, ref i));
                }
            }
            else
            {
                // An empty flag array still queues one page for view index 1.
                DrawSIYORY_TEISEI pd = new DrawSIYORY_TEISEI(ID, "HoteiPrn27.dll", DataManager);
                pd.ViewIndex = 1;
                drawClasses.Add(pd);
            }
        }

        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            base.SetSelectedItems(SelectItems_, ViewIdx_, TargetTeisei_);
        }

        class DrawSIYORY_TEISEI : ShiharaiTyosyoDrawClass
        {
            public int ViewIndex
            {
                set
                {
                    SetViewIndex(value);
                }
            }

            public DrawSIYORY_TEISEI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JyokenPrint;//条件に基づいた追加処理
                onInjiColor += Inji;
            }
            private void SetViewIndex(int value_)
            {
                // MaxPageNo becomes 1 only when RecordCount for SIYORY1 is above zero.
                int totalCount_ = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(DataManager.T.Tables["SIYORY1"], string.Empty);
                if (DataManager != null && totalCount_ > 0)
                {
                    MaxPageNo = 1;
                }

                // value_ is matched directly against SIYORY1's VIEWIDX, and all four slots share
                // the result, so fields of groups 1 to 4 (要素１ - 1) read the same rows.
                DataRows = new DataRow[4][];
                DataRows[0] = DataManager.T.Tables["SIYORY1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                DataRows[1] = DataRows[0];
                DataRows[2] = DataRows[0];
                DataRows[3] = DataRows[0];                
            }
            //★★条件に基づいた追加処理★★
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // For the C122 to C162 fields of every group, a second text part is appended to
                // the first and then blanked, e.g. "12" and "34" become "1234" and "". The next
                // switch still runs afterward.
                switch (outrec_.FieldName.ToString())
                {
                    case "SIYORY_D_1_C122":
                    case "SIYORY_D_1_C132":
                    case "SIYORY_D_1_C142":
                    case "SIYORY_D_1_C152":
                    case "SIYORY_D_1_C162":
                    case "SIYORY_D_2_C122":
                    case "SIYORY_D_2_C132":
                    case "SIYORY_D_2_C142":
                    case "SIYORY_D_2_C152":
                    case "SIYORY_D_2_C162":
                    case "SIYORY_D_3_C122":
                    case "SIYORY_D_3_C132":
                    case "SIYORY_D_3_C142":
                    case "SIYORY_D_3_C152":
                    case "SIYORY_D_3_C162":
                    case "SIYORY_D_4_C122":
                    case "SIYORY_D_4_C132":
                    case "SIYORY_D_4_C142":
                    case "SIYORY_D_4_C152":
                    case "SIYORY_D_4_C162":
                        if (outrec_.Text.Length > 1) { outrec_.Text[0] += outrec_.Text[1]; outrec_.Text[1] = ""; }
                        break;
                    default:
                        break;
                }
                
                switch (outrec_.FieldName.要素３)
                {
                    case "17":
                        //見直し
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
                }
            }

            void Inji(ref OutRecClass outrec_)
            {
                // Red is applied only to nonempty text: C19 in all four groups, C17 only in groups
                // 1 and 3.
                switch (outrec_.FieldName.ToString())
                {
                    case "SIYORY_D_1_C19":
                    case "SIYORY_D_2_C19":
                    case "SIYORY_D_3_C19":
                    case "SIYORY_D_4_C19":
                    case "SIYORY_D_1_C17":
                    case "SIYORY_D_3_C17":
                        if (outrec_.Text[0] != ""){ outrec_.Color = Color.Red; }
                        break;
                }
            }
        }
    }
}
