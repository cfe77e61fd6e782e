/*
 * Builds summary forms that cover up to four KSITYO1 rows each. The outer class groups the
 * selected VIEWIDX values into blocks of four, using -1 for an empty slot. It passes each block to
 * DrawSOKATU.SetDataRow, which loads the rows into the four DataRows slots and flags the filled
 * ones. During printing, JyokenGuid and JyokenPrint handle each field in registration order.
 * JyokenPrint fills per-slot headcounts and totals through Jinin and hides the fields that belong
 * to empty slots. Zero and GetMynumber answer the base class's zero and number lookups.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Hotei27
{
    //使用クラスをここで指定
    class PrintSOKATU : PrintClass
    {
        //コンストラクタをbaseに渡すだけ
        public PrintSOKATU(string id_, DataManager dm_)
            : base(id_, dm_)
        {
        }

        //DataSet1のDataTable1のインデックス番号が一つ渡されたら、それを使ってDrawクラスを生成
        public override void SetSelectedItems(int item_)
        {
            // A single selection fills the whole block of four consecutive indexes containing
            // item_, whether or not those rows exist.
            PrintSOKATU.DrawSOKATU ds24D = new PrintSOKATU.DrawSOKATU(this.ID, "HoteiPrn27.dll", this.DataManager);

            int[] viewIndex = new int[] { -1, -1, -1, -1 };

            try
            {
                // Blocks start at 1: item_ 6 has remainder 2 and gives 5, 6, 7, 8, while item_ 4
                // gives 1, 2, 3, 4. A negative item_ gives a remainder of 0 or below; from -1 to
                // -3 no branch matches and all four slots stay -1.
                if ((item_ % 4) == 1)
                {
                    viewIndex[0] = item_;
                    viewIndex[1] = item_ + 1;
                    viewIndex[2] = item_ + 2;
                    viewIndex[3] = item_ + 3;
                }
                else if ((item_ % 4) == 2)
                {
                    viewIndex[0] = item_ - 1;
                    viewIndex[1] = item_;
                    viewIndex[2] = item_ + 1;
                    viewIndex[3] = item_ + 2;
                }
                else if ((item_ % 4) == 3)
                {
                    viewIndex[0] = item_ - 2;
                    viewIndex[1] = item_ - 1;
                    viewIndex[2] = item_;
                    viewIndex[3] = item_ + 1;
                }
                else if ((item_ % 4) == 0)
                {
                    viewIndex[0] = item_ - 3;
                    viewIndex[1] = item_ - 2;
                    viewIndex[2] = item_ - 1;
                    viewIndex[3] = item_;
                }
            }
            catch
            {
            }

            ds24D.SetDataRow(viewIndex[0], viewIndex[1], viewIndex[2], viewIndex[3]);


            this.drawClasses.Add(ds24D);
        }

        //DataSet1のDataTable1のインデックス番号が複数渡されたら、それを使ってDrawクラスを生成
        public override void SetSelectedItems(bool[] items_)
        {
            DataRow[] rows = this.DataManager.T.Tables["KSITYO1"].Select(string.Empty, "VIEWIDX");

            if (items_.Length > 0)
            {
                // The rows to print come from ShiharaiTyosyoDrawClass.GetPrintData and are
                // re-sorted by VIEWIDX; the first Select's result is replaced.
                DataTable DT = ShiharaiTyosyoDrawClass.GetPrintData(items_, this.DataManager.T.Tables["KSITYO1"]);
                rows = DT.Select("", "VIEWIDX");
                int[] viewIndex = new int[4];
                // Each step of four yields one form. Example: six rows give one form for rows 0–3
                // and one for rows 4, 5, -1, -1.
                for (int i = 0; i < rows.Length; i += 4)
                {
                    DrawSOKATU ds21D = new DrawSOKATU(this.ID, "HoteiPrn27.dll", this.DataManager);
                    // The viewIndex array is reused across forms; all four entries are reassigned
                    // each time, so no value carries over.
                    viewIndex[0] = i < rows.Length ? (int)rows[i]["VIEWIDX"] : -1;
                    viewIndex[1] = (i + 1) < rows.Length ? (int)rows[i + 1]["VIEWIDX"] : -1;
                    viewIndex[2] = (i + 2) < rows.Length ? (int)rows[i + 2]["VIEWIDX"] : -1;
                    viewIndex[3] = (i + 3) < rows.Length ? (int)rows[i + 3]["VIEWIDX"] : -1;

                    ds21D.SetDataRow(viewIndex[0], viewIndex[1], viewIndex[2], viewIndex[3]);
                    this.drawClasses.Add(ds21D);
                }
            }
            else
            {
                PrintSOKATU.DrawSOKATU ds21D = new PrintSOKATU.DrawSOKATU(this.ID, "HoteiPrn27.dll", this.DataManager);

                // An empty mask still yields one form, with every slot empty.
                ds21D.SetDataRow(-1, -1, -1, -1);

                this.drawClasses.Add(ds21D);
            }
        }

        //ドローのクラスはPrint名前空間のクラスを継承する
        class DrawSOKATU : DrawClass
        {
            #region 宣言

            /// <summary>
            /// One flag per DataRows slot. It is only ever set to true, by SetKanyoZeirishi, and
            /// gates the office and tax-accountant fields.
            /// </summary>
            bool[] Isprint = new bool[4];

            #endregion

            //継承元のコンストラクタを呼び出し、さらにデリゲート等を登録する場合はここに記述
            public DrawSOKATU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Multicast handlers run in registration order, so JyokenGuid sees each record
                // before JyokenPrint.
                this.onJudgeJyoken += new judgeJyoken(ShiharaiTyosyoDrawClass.JyokenGuid);

                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);

                this.onGetMynumber += new InvokeGetMynumber(GetMynumber);

            }


            //DataTable1の渡されたViewの番号が合致しているDataRowを変数にセット
            public void SetDataRow(int one_, int two_, int three_, int four_)
            {
                if (this.DataManager != null && this.DataManager.T.Tables["KSITYO1"].Rows.Count > 0)
                {
                    this.MaxPageNo = 1;
                }

                this.DataRows = new DataRow[4][];

                // An index of -1 yields an empty array unless some row has VIEWIDX -1.
                this.DataRows[0] = this.DataManager.T.Tables["KSITYO1"].Select("VIEWIDX = " + ((int)one_).ToString(), "VIEWIDX");
                this.DataRows[1] = this.DataManager.T.Tables["KSITYO1"].Select("VIEWIDX = " + ((int)three_).ToString(), "VIEWIDX");

                this.DataRows[2] = this.DataManager.T.Tables["KSITYO1"].Select("VIEWIDX = " + ((int)two_).ToString(), "VIEWIDX");
                this.DataRows[3] = this.DataManager.T.Tables["KSITYO1"].Select("VIEWIDX = " + ((int)four_).ToString(), "VIEWIDX");

                SetKanyoZeirishi(new int[] { one_, three_, two_, four_ });
            }

            private void SetKanyoZeirishi(int[] IndexNum_) 
            {
                for (int i = 0; i < IndexNum_.Length; i++) 
                {
                    // A slot counts as filled only when it was given a real index and that index
                    // matched a row.
                    if (this.DataRows[i].Length != 0 && IndexNum_[i] != -1)
                    {
                        Isprint[i] = true;
                    }
                }
            }          



            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string yoso = outrec_.Jyoken.個別判定要素;
                int printIndex = 0;

                if (outrec_.FieldName.ToString() == "X_NENBUN")
                {
                    // The year is printed as X_NENBUN plus 1; for example 5 prints "6".
                    outrec_.Text[0] = string.Format("{0}", dm_["X_NENBUN"].I + 1);
                }
                else
                {
                    switch (outrec_.FieldName.要素３)
                    {
                        case "21":
                            // Texts of at most 12 bytes under code page 932 get a 3.9 font size;
                            // the family, style, unit and charset are kept.
                            if (Encoding.GetEncoding(932).GetByteCount(outrec_.Text[0]) <= 12)
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.9f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            }
                            break;
                        default:
                            break;
                    }
                }

                switch (outrec_.FieldName.ToString())
                {
                    case "PRINT_SOJININ":
                    case "PRINT_TOKUCHO":
                    case "PRINT_FUCHO_TAI":
                    case "PRINT_FUCHO":
                    case "PRINT_SHIHARAI":
                        // 個別判定要素 is the slot (0–3) of the municipality whose people are counted.
                        if (Int32.TryParse(yoso, out printIndex) && this.DataRows[printIndex].Length > 0)
                        {
                            // The slot's first KSITYO1 row supplies C11 as the value Jinin matches
                            // against each employee's C19. An index of 4 or more throws at
                            // DataRows[printIndex].
                            outrec_.Text[0] = Jinin(outrec_.FieldName.ToString(), this.DataRows[printIndex][0]["C11"].ToString());
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "KKIHON_T_3_1_1":
                    case "X_TYOSYUGIMUSYANM":
                    case "X_TYOSYUGIMUSYAADR":
                    case "X_ZEIRISHIJIMUSYONM":
                    case "X_ZEIRISHIKATAGAKI":
                    case "X_ZEIRISHINM":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                    case "X_ZEIRISHITELtel1":
                    case "X_ZEIRISHITELtel2":
                    case "X_ZEIRISHITELtel3":
                        // A non-numeric element leaves IsPrint unchanged.
                        if (Int32.TryParse(yoso, out printIndex))
                        {
                            if (!this.Isprint[printIndex])
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// 提出市町村（KSYAIN1.C19）が市町村名 shityo_ の受給者の人員、又はその支払金額（KOBETU6.C1066）の合計です。
            /// 特別徴収は住民税の徴収方法（C23）が 0、普通徴収は 1 で、退職年月日（C28）のある者が退職者です。
            /// </summary>
            private string Jinin(string field_, string shityo_)
            {
                int count = 0;
                decimal kingaku = 0;
                // Every employee row is scanned for each such field, so the cost grows with the
                // size of KSYAIN1.
                foreach (DataRow syain in this.DataManager.T.Tables["KSYAIN1"].Select(string.Empty, "VIEWIDX"))
                {
                    if (syain["C19"].ToString() != shityo_) continue;
                    bool fucho = syain["C23"].ToString() == "1";
                    // C28 counts as a retirement date unless it is "0" or empty; a null value also
                    // converts to empty.
                    bool taisyoku = syain["C28"].ToString() != "0" && syain["C28"].ToString() != "";
                    // PRINT_SOJININ and PRINT_SHIHARAI skip no one by C23 or C28, and
                    // PRINT_TOKUCHO counts every C23 value other than "1".
                    if (field_ == "PRINT_TOKUCHO" && fucho) continue;
                    if (field_ == "PRINT_FUCHO_TAI" && !(fucho && taisyoku)) continue;
                    if (field_ == "PRINT_FUCHO" && !(fucho && !taisyoku)) continue;
                    count++;
                    // The KOBETU6 total is gathered for every counted employee but returned only
                    // for PRINT_SHIHARAI.
                    foreach (DataRow kobetu in this.DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + syain["C1"].ToString()))
                    {
                        kingaku += (decimal)kobetu["C1066"];
                    }
                }
                // Example: a total of 1234567 prints as "1,234,567".
                return field_ == "PRINT_SHIHARAI" ? kingaku.ToString("#,0") : count.ToString();
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // X_NENBUN returns true whatever the form ID.
                if (fieldname_.ToString() == "X_NENBUN")
                {
                    return true;
                }
                switch (this.ID)
                {
                    // Forms SOKATU_1 and SOKATU_3 return true for elements 47, 48, 49, 58 and 59.
                    // Every other ID returns true only for 47 to 49.
                    case "SOKATU_1":
                    case "SOKATU_3":
                        switch (fieldname_.要素３)
                        {
                            case "47":
                            case "49":
                            case "58":
                            case "59":
                            case "48":
                                return true;
                            default:
                                break;
                        }
                        break;
                    default:
                        switch (fieldname_.要素３)
                        {
                            case "47":
                            case "48":
                            case "49":
                                return true;
                            default:
                                break;
                        }
                        break;
                }
                return false;
            }

            private String GetMynumber(ref OutRecClass outrec_, String id_, CipherDataManager cipherD_)
            {
                String mynumber = "";
                // Single quotes are doubled to escape them inside the DataTable filter, and a null
                // id is treated as empty.
                DataRow[] rows = cipherD_.T.Tables["NUMBER1"].Select("mynumber_id = '" + (id_ ?? "").Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    // The first match is used, and an empty string is returned when none matches.
                    mynumber = rows[0]["mynumber"].ToString();
                }
                return mynumber;
            }

            override protected void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, String str_, int recno_)
            {
                // Number masking is delegated to HoteiUtility, using the form ID and the PRINT12
                // setting from DataManager.
                HoteiUtility.MaskMynumberPRINT(this.ID, ref outrec_, this.DataManager[HoteiUtility.PRINT12].I);
            }
        }
    }
}
