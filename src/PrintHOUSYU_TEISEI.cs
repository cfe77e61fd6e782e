/*
 * Queues print jobs for the HOUSYU1 correction list: each SetSelectedItems overload turns a
 * selection into DrawHOUSYU_TEISEI objects added to drawClasses. The nested draw class fills
 * DataRows from HOUSYU1, first resolving the view index through KJUKYU1. It registers three
 * handlers on the base class's hooks: one rewrites or hides field 101, one suppresses fields whose
 * amount is zero, and one colors chosen fields red. Every draw object gets the same ID, print DLL
 * name and DataManager.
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
    /// 報酬支払記録　修正記録一覧表
    /// </summary>
    class PrintHOUSYU_TEISEI : PrintClass
    {
        public PrintHOUSYU_TEISEI(string id_, DataManager dm_)
            :base(id_, dm_)
        {
        }

        public override void SetSelectedItems(int item_)
        {
            // ViewIndex has to be set after construction because its setter is what loads DataRows
            // and MaxPageNo for that index.
            var pd = new DrawHOUSYU_TEISEI(ID, "HoteiPrn27.dll", DataManager);
            pd.ViewIndex = item_;
            drawClasses.Add(pd);
        }

        public override void SetSelectedItems(bool[] items_)
        {
            if (items_.Length > 0)//0件の時は対象外
            {
                // items_[i] is read as the flag for dr[i], so the flags and the sorted HOUSYU1
                // rows are matched by position.
                DataRow[] dr = HoteiUtility.GetSortHOUSYU(DataManager);
                DataTable outTable = new DataTable();
                // Copying HOUSYU1 and clearing its rows leaves an empty table with the same
                // columns, so each copied ItemArray lines up.
                outTable = DataManager.T.Tables["HOUSYU1"].Copy();
                outTable.Rows.Clear();

                for (int i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        DataRow newRow = outTable.NewRow();
                        newRow.ItemArray = dr[i].ItemArray;
                        outTable.Rows.Add(newRow);
                    }
                    
                }
                int j;
                for (j = 0; j < outTable.Rows.Count; j++)
                {
                    DrawHOUSYU_TEISEI d = new DrawHOUSYU_TEISEI(ID, "HoteiPrn27.dll", DataManager);
                    // Passing j by ref lets SetDrawClass move the counter, so the loop resumes
                    // wherever the helper leaves it.
                    drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(d, outTable, ref j));
                }

                
            }
            else
            {
                // With no flags at all, one page for view index 1 is still queued.
                DrawHOUSYU_TEISEI pd = new DrawHOUSYU_TEISEI(ID, "HoteiPrn27.dll", DataManager);
                pd.ViewIndex = 1;
                drawClasses.Add(pd);
            }
        }

        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            base.SetSelectedItems(SelectItems_, ViewIdx_, TargetTeisei_);
        }

        class DrawHOUSYU_TEISEI : ShiharaiTyosyoDrawClass
        {
            public int ViewIndex
            {
                set
                {
                    SetViewIndex(value);
                }
            }

            public DrawHOUSYU_TEISEI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JyokenPrint;//条件に基づいた追加処理
                onJyokenZero += Zero;
                onInjiColor += Inji;
            }
            public void SetViewIndex(int value_)
            {
                // MaxPageNo becomes 1 only when RecordCount for KJUKYU1 is above zero; otherwise
                // the base class's value stays.
                int totalCount_ = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(DataManager.T.Tables["KJUKYU1"], string.Empty);
                if (DataManager != null && totalCount_ > 0)
                {
                    MaxPageNo = 1;
                }

                // Two-step lookup: value_ picks a KJUKYU1 row, and that row's C1 is the VIEWIDX
                // used in HOUSYU1, e.g. value_ 3 whose C1 is 7 loads HOUSYU1 rows with VIEWIDX 7.
                // If no KJUKYU1 row matches, value_ itself is used.
                DataRow[] dr = DataManager.T.Tables["KJUKYU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                DataRows = new DataRow[4][];
                if (dr.Length > 0)
                {
                    DataRows[0] = DataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + dr[0]["C1"].ToString(), "VIEWIDX");
                    DataRows[1] = DataRows[0];
                    DataRows[2] = DataRows[0];
                    DataRows[3] = DataRows[0];
                                
                }
                else
                {
                    DataRows[0] = DataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                    DataRows[1] = DataRows[0];
                    DataRows[2] = DataRows[0];
                    DataRows[3] = DataRows[0];
                }
                
            }

            //★★条件に基づいた追加処理★★
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.要素３)
                {
                    case "101":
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

            //0の場合でopacityが0になっている部分の処理
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Returns true only for the six listed fields whose amount is nonzero. The column
                // comes from the middle digit: field "226" in group 2 reads
                // DataRows[1][recno_]["C224"].
                switch (fieldname_.要素３)
                {
                    case "216":
                    case "226":
                    case "236":
                    case "246":
                    case "256":
                    case "266":
                        if ((decimal)DataRows[int.Parse(fieldname_.要素１) - 1][recno_]["C2" + fieldname_.要素３.Substring(1, 1) + "4"] == 0)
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
                // Red is applied only to nonempty text: C107 in all four groups, C101 only in
                // groups 1 and 3.
                switch (outrec_.FieldName.ToString())
                {
                    case "HOUSYU_D_1_C107":
                    case "HOUSYU_D_2_C107":
                    case "HOUSYU_D_3_C107":
                    case "HOUSYU_D_4_C107":
                    case "HOUSYU_D_1_C101":
                    case "HOUSYU_D_3_C101":
                        if (outrec_.Text[0] != ""){ outrec_.Color = Color.Red; }
                        break;
                }
            }
        }
    }
}
