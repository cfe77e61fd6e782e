/*
 * Builds the drawing objects for one form print and decides, field by field, what each printed
 * record shows. PrintSHUYOU_1 turns a selection into one DrawSHUYOU_1 or DrawSHUYOU_2 per chosen
 * KSYAIN1 record; it picks DrawSHUYOU_2 only when the ID is "SHUYOU_2". Setting ViewIndex on a
 * draw object loads the KSYAIN1 row and its KOBETU2 row into DataRows. It also sorts up to ten
 * dependent blocks into two age groups and packs each group into its own one-row table in slots 2
 * and 3. JyokenPrint, subscribed to the base's onJudgeJyoken event, reads those tables and the
 * flags set at the "DrawClass初期設定" record to set IsPrint and Text, and OnEditData shrinks the font
 * of long fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Hotei27 {
	/// <summary>
	/// Print entry for this form. Both SetSelectedItems overloads only append to drawClasses and
	/// never clear it, so calling one overload twice, or both, adds records on top of the earlier
	/// ones.
	/// </summary>
	internal class PrintSHUYOU_1:PrintClass {
    public PrintSHUYOU_1(string id_, DataManager dm_):base(id_, dm_){
    }

    /// <summary>
    /// item_ is passed straight to ViewIndex, so it must be a VIEWIDX value, not a position in the
    /// table.
    /// </summary>
    public override void SetSelectedItems(int item_) {
      if (base.ID != "SHUYOU_2") {
        PrintSHUYOU_1.DrawSHUYOU_1 drawShuyou_ = new PrintSHUYOU_1.DrawSHUYOU_1(base.ID, "HoteiPrn27.dll", base.DataManager);
        drawShuyou_.ViewIndex = item_;
        base.drawClasses.Add(drawShuyou_);
      }
      else {
        PrintSHUYOU_1.DrawSHUYOU_2 drawShuyou_ = new PrintSHUYOU_1.DrawSHUYOU_2(base.ID, "HoteiPrn27.dll", base.DataManager);
        drawShuyou_.ViewIndex = item_;
        base.drawClasses.Add(drawShuyou_);
      }
    }

    /// <summary>
    /// items_ is read by position against the KSYAIN1 rows sorted by VIEWIDX, so items_[i] selects
    /// the i-th row in that order and that row's VIEWIDX becomes the ViewIndex. Example: rows with
    /// VIEWIDX 3, 5 and 9 and items_ {false, true, true} queue records 5 and 9. A true entry past
    /// the last row makes rows_[index] go out of range.
    /// </summary>
    public override void SetSelectedItems(bool[] items_) {
      DataRow[] rows_ = base.DataManager.T.Tables["KSYAIN1"].Select(string.Empty, "VIEWIDX");
      if (items_.Length > 0) {
        for (int index = 0; index < items_.Length; ++index) {
          if (items_[index]) {
            if (base.ID != "SHUYOU_2") {
              PrintSHUYOU_1.DrawSHUYOU_1 drawShuyou_ = new PrintSHUYOU_1.DrawSHUYOU_1(base.ID, "HoteiPrn27.dll", base.DataManager);
              drawShuyou_.ViewIndex = (int) rows_[index]["VIEWIDX"];
              base.drawClasses.Add(drawShuyou_);
            }
            else {
              PrintSHUYOU_1.DrawSHUYOU_2 drawShuyou_ = new PrintSHUYOU_1.DrawSHUYOU_2(base.ID, "HoteiPrn27.dll", base.DataManager);
              drawShuyou_.ViewIndex = (int) rows_[index]["VIEWIDX"];
              base.drawClasses.Add(drawShuyou_);
            }
          }
        }
      }
      else {
        // An empty flag array still prints one record, with ViewIndex 1, rather than nothing.
        if (base.ID != "SHUYOU_2") {
          PrintSHUYOU_1.DrawSHUYOU_1 drawShuyou_ = new PrintSHUYOU_1.DrawSHUYOU_1(base.ID, "HoteiPrn27.dll", base.DataManager);
          drawShuyou_.ViewIndex = 1;
          base.drawClasses.Add(drawShuyou_);
        }
        else {
          PrintSHUYOU_1.DrawSHUYOU_2 drawShuyou_ = new PrintSHUYOU_1.DrawSHUYOU_2(base.ID, "HoteiPrn27.dll", base.DataManager);
          drawShuyou_.ViewIndex = 1;
          base.drawClasses.Add(drawShuyou_);
        }
      }
    }


    /// <summary>
    /// Single-page variant. Dependents aged 16 or older are split over the row tiers "1段" and "2段"
    /// in fives, and dependents under 16 over "1段" to "3段" in threes, all on one page. The
    /// dictionaries and counters below are filled by SetViewIndex and only read afterwards.
    /// </summary>
    private class DrawSHUYOU_1:DrawClass {
      /// <summary>
      /// Write-only. Assigning it runs SetViewIndex, which does all the loading, so it must be set
      /// before any field is judged.
      /// </summary>
      public int ViewIndex {
        set {
          this.SetViewIndex(value);
        }
      }

      /// <summary>
      /// True when the configured PrintOption.Nenbun is 0. In that mode, ages read from KOBETU2 are
      /// raised by one, the print year is the data year plus one, and several amount fields are
      /// hidden.
      /// </summary>
      private bool isPlusItinen = false;
      /// <summary>
      /// Set once any disability-related field prints, and read by PRINT_SYOGAI. It is never reset,
      /// so it reflects only the fields handled before PRINT_SYOGAI.
      /// </summary>
      private bool isSyogaiPrint = false;
      /// <summary>
      /// Spouse age as returned by HoteiUtility.GetNenrei. A result of -1 keeps isHaigusyaName
      /// false.
      /// </summary>
      private int ishaigusyaNenrei = 0;
      /// <summary>
      /// Print year: X_NENBUN, plus one when isPlusItinen is true. Example: X_NENBUN 30 gives 31 in
      /// that mode.
      /// </summary>
      private int isNenbun = 0;
      /// <summary>
      /// True when the spouse fields may print: the age is not -1, C427 is 380000 or less, and the
      /// C421 name is not empty. It is set at the "DrawClass初期設定" record.
      /// </summary>
      private bool isHaigusyaName = false;
      /// <summary>
      /// Maps a packed position (0, 1, 2 ...) to the source block index 0-9 for dependents classed
      /// under 16. The keys are consecutive because they come from isNensyoSum++.
      /// </summary>
      private Dictionary<int, int> nensyoTargetIndex = new Dictionary<int, int>();
      /// <summary>
      /// The same mapping for dependents classed 16 or older.
      /// </summary>
      private Dictionary<int, int> nonNensyoTargetIndex = new Dictionary<int, int>();
      /// <summary>
      /// Number of entries in nensyoTargetIndex, which is also the next key to use.
      /// </summary>
      private int isNensyoSum = 0;
      /// <summary>
      /// Number of entries in nonNensyoTargetIndex. It drives the tier split for the older group in
      /// JyokenPrint.
      /// </summary>
      private int isKojyoSum = 0;


      public DrawSHUYOU_1(string id_, string printdll_, DataManager dm_)
        : base(id_, printdll_, dm_) {
        // 判定要素に対するイベントハンドラの追加
        base.onJudgeJyoken += new DrawClass.judgeJyoken(this.JyokenPrint);
        // 非常識対応
        this.isPlusItinen = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Nenbun == 0;
        // Computed once, here. JyokenPrint later recomputes isPlusItinen from the configuration
        // but leaves this value as it is.
        this.isNenbun = this.isPlusItinen ? dm_["X_NENBUN"].I + 1 : dm_["X_NENBUN"].I;
      }

      /// <summary>
      /// Fills DataRows slots 0-3: slot 0 the KSYAIN1 rows for value_, slot 1 the KOBETU2 rows,
      /// slot 2 the packed 16-or-older table and slot 3 the packed under-16 table. The other three
      /// slots stay null. JyokenPrint reads slots 2 and 3 as 要素１ minus one.
      /// </summary>
      public void SetViewIndex(int value_) {
        //20120308 複写を完了した際のページ表示で落ちるという不具合の対応
        if (base.DataManager != null && base.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0) {
          base.MaxPageNo = 1;
        }
        base.DataRows = new System.Data.DataRow[7][];
        DB.KSYAIN1Row[] ksain1EntityArray = (DB.KSYAIN1Row[])(object)base.DataManager.T.Tables["KSYAIN1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
        base.DataRows[0] = ksain1EntityArray;
        // With no KSYAIN1 match, slot 1 still takes the KOBETU2 rows with the same VIEWIDX, and
        // slots 2 and 3 each get a placeholder row, so dependent fields have a row to read instead
        // of a null slot.
        if (base.DataRows[0].Length == 0) {
          // この場合もなかに１行入れておくこと。事実上毎回１行はいる。
          base.DataRows[1] = (System.Data.DataRow[])base.DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
          base.DataRows[2] = MakeNoDataRow();
          base.DataRows[3] = MakeNoDataRow();
          return;
        }
        DB.KSYAIN1Row ksyain1Entity = ksain1EntityArray[0];
        // The KOBETU2 row is found through the employee row's C1 value, not through value_. At
        // least one match is required, because _entityArray[0] throws on an empty result.
        DB.KOBETU2Row[] _entityArray = (DB.KOBETU2Row[])(object)base.DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + ksyain1Entity.C1.ToString(), "VIEWIDX");
        DB.KOBETU2Row kobetu2Entity = _entityArray[0];
        base.DataRows[1] = (System.Data.DataRow[])_entityArray;
        // GetTargetIndex has to run first, because both builders below read the dictionaries it
        // fills.
        GetTargetIndex(kobetu2Entity);
        base.DataRows[2] = MakeFuyoKojoRow(kobetu2Entity);
        base.DataRows[3] = MakeFuyoKojo16Row(kobetu2Entity);
      }

      /// <summary>
      /// Returns a one-row KOBETU2 table holding only VIEWIDX = 1. The row is built on a copy of
      /// the table with its rows cleared, so the shared table is not changed. If creating the row
      /// throws, the error is dropped and an empty array is returned.
      /// </summary>
      private System.Data.DataRow[] MakeNoDataRow() {
        DB.KOBETU2DataTable kobetu2 = (DB.KOBETU2DataTable)((DB)base.DataManager.T).KOBETU2.Copy();
        kobetu2.Rows.Clear();
        try {
          DB.KOBETU2Row copyRow = kobetu2.NewKOBETU2Row();
          copyRow.BeginEdit();
          copyRow.VIEWIDX = 1;
          copyRow.EndEdit();
          kobetu2.Rows.Add(copyRow);
        } catch {
        }
        return kobetu2.Select();
      }

      /// <summary>
      /// Scans the ten dependent blocks, which sit 20 columns apart: block i keeps its age in
      /// C(440+20i) and its name in C(441+20i). Blocks with an empty name, or with an age
      /// CheckNensyo rejects, are skipped; the rest are appended in block order. Example: block 0
      /// aged 40, block 1 aged 10, block 2 unnamed and block 3 aged 5 give nonNensyo {0→0} and
      /// nensyo {0→1, 1→3}, with isKojyoSum 1 and isNensyoSum 2.
      /// </summary>
      private void GetTargetIndex(DB.KOBETU2Row kobetu2Row_) {
        for (int i = 0; i < 10; i++) {
          if ((string)kobetu2Row_[string.Format("C{0}", 441 + i * 20)] != string.Empty) {
            int nenrei = CheckNensyo((int)kobetu2Row_[string.Format("C{0}", 440 + i * 20)]);
            if (nenrei == 1) {
              nensyoTargetIndex.Add(isNensyoSum++, i);
            }
            else if (nenrei == 2) {
              nonNensyoTargetIndex.Add(isKojyoSum++, i);
            }
          }
        }
      }
      #region "MakeFuyoKojoRow"

      /// <summary>
      /// Packs the 16-or-older dependents into one new row so they print without gaps. Entry (Key,
      /// Value) copies source block Value into target block Key; example: Key 1 and Value 3 copy
      /// C501 into C461, C502 into C462, and so on. The age column is not copied, and C448 and C449
      /// are rewritten for display. Any exception inside is dropped and gives an empty array.
      /// </summary>
      private System.Data.DataRow[] MakeFuyoKojoRow(DB.KOBETU2Row sourceKobetu2Row_) {
        DB.KOBETU2DataTable dataTable = (DB.KOBETU2DataTable)((DB)base.DataManager.T).KOBETU2.Copy();
        dataTable.Rows.Clear();
        try {
          DB.KOBETU2Row row = dataTable.NewKOBETU2Row();
          row.BeginEdit();
          row.VIEWIDX = 1;
          foreach (var keyValue in nonNensyoTargetIndex) {
            row["C" + Convert.ToString(441 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(441 + keyValue.Value * 20)].ToString();                        // 扶養親族等氏名
            row["C" + Convert.ToString(442 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(442 + keyValue.Value * 20)].ToString();                        // 個人番号
            row["C" + Convert.ToString(443 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(443 + keyValue.Value * 20)].ToString();                        // 生年月日_元号
            row["C" + Convert.ToString(444 + keyValue.Key * 20)] = (int)sourceKobetu2Row_["C" + Convert.ToString(444 + keyValue.Value * 20)];                              // 生年月日_年
            row["C" + Convert.ToString(445 + keyValue.Key * 20)] = (int)sourceKobetu2Row_["C" + Convert.ToString(445 + keyValue.Value * 20)];                              // 生年月日_月
            row["C" + Convert.ToString(446 + keyValue.Key * 20)] = (int)sourceKobetu2Row_["C" + Convert.ToString(446 + keyValue.Value * 20)];                              // 生年月日_日
            string yuko = "";
            // The age plus one. It is used only in the isPlusItinen branch.
            var koudoNenrei = (int)sourceKobetu2Row_["C" + Convert.ToString(440 + keyValue.Value * 20)] + 1;
            // In isPlusItinen mode the category is recomputed from the raised age. It stays empty
            // when the estimate exceeds 380000 or the raised age is under 70. Example: stored age
            // 69 is raised to 70, and with C448 "同居" the result is "同居老親等"; raised age 72 with
            // C449 "老人" gives "その他老人".
            if (isPlusItinen) {
              if ((decimal)sourceKobetu2Row_["C" + Convert.ToString(447 + keyValue.Value * 20)] <= 380000m) {
                // マイナス１歳を考慮したターゲットインデックスの再計算
                if (koudoNenrei > 70) {
                  yuko = (string)sourceKobetu2Row_["C" + Convert.ToString(449 + keyValue.Value * 20)] == "老親等" ? "同居老親等" : "その他老人";
                } else if (koudoNenrei == 70) {
                  yuko = (string)sourceKobetu2Row_["C" + Convert.ToString(448 + keyValue.Value * 20)] == "同居" ? "同居老親等" : "その他老人";
                }
              }
            } else {
              yuko = (string)sourceKobetu2Row_["C" + Convert.ToString(449 + keyValue.Value * 20)];
            }
            // Maps both source spellings to the two display values. Anything else, including an
            // empty category, prints nothing.
            switch (yuko) {
              case "老人":
              case "その他老人":
                yuko = "その他老人";
                break;
              case "老親等":
              case "同居老親等":
                yuko = "同居老親等";
                break;
              default:
                yuko = "";
                break;
            }
            row["C" + Convert.ToString(448 + keyValue.Key * 20)] = yuko;                                                                                                // 同居区分(表示用)
            // The mark reuses the target block's C449, so the source category is not carried over
            // there. CheckFuyo receives the raw age and applies the one-year raise itself.
            row["C" + Convert.ToString(449 + keyValue.Key * 20)] = CheckFuyo((int)sourceKobetu2Row_["C" + Convert.ToString(440 + keyValue.Value * 20)], (decimal)sourceKobetu2Row_["C" + Convert.ToString(447 + keyValue.Value * 20)]) ? "○" : string.Empty;  // 扶養親族等該当区分(表示用)
            row["C" + Convert.ToString(450 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(450 + keyValue.Value * 20)].ToString();                        // 障害者区分
            row["C" + Convert.ToString(447 + keyValue.Key * 20)] = (decimal)sourceKobetu2Row_["C" + Convert.ToString(447 + keyValue.Value * 20)];                      // 年間の所得の見積額
          }
          row.EndEdit();
          dataTable.Rows.Add(row);
        } catch {
        }
        return dataTable.Select();
      }
      #endregion

      #region "MakeFuyoKojo16Row"
      /// <summary>
      /// Same packing as MakeFuyoKojoRow, but for the under-16 group. Only the name, C442, the
      /// birth-date columns, C450 and C447 are copied, so C448 and C449 of the target blocks keep
      /// their defaults.
      /// </summary>
      private System.Data.DataRow[] MakeFuyoKojo16Row(DB.KOBETU2Row sourceKobetu2Row_) {
        DB.KOBETU2DataTable dataTable = (DB.KOBETU2DataTable)((DB)base.DataManager.T).KOBETU2.Copy();
        dataTable.Rows.Clear();
        try {
          DB.KOBETU2Row row = dataTable.NewKOBETU2Row();
          row.BeginEdit();
          row.VIEWIDX = 1;
          foreach (var keyValue in nensyoTargetIndex) {
            row["C" + Convert.ToString(441 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(441 + keyValue.Value * 20)].ToString();                        // 扶養親族等氏名
            row["C" + Convert.ToString(442 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(442 + keyValue.Value * 20)].ToString();                        // 個人番号
            row["C" + Convert.ToString(443 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(443 + keyValue.Value * 20)].ToString();                        // 生年月日_元号
            row["C" + Convert.ToString(444 + keyValue.Key * 20)] = (int)sourceKobetu2Row_["C" + Convert.ToString(444 + keyValue.Value * 20)];                              // 生年月日_年
            row["C" + Convert.ToString(445 + keyValue.Key * 20)] = (int)sourceKobetu2Row_["C" + Convert.ToString(445 + keyValue.Value * 20)];                              // 生年月日_月
            row["C" + Convert.ToString(446 + keyValue.Key * 20)] = (int)sourceKobetu2Row_["C" + Convert.ToString(446 + keyValue.Value * 20)];                              // 生年月日_日
            row["C" + Convert.ToString(450 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(450 + keyValue.Value * 20)].ToString();                        // 障害者区分
            row["C" + Convert.ToString(447 + keyValue.Key * 20)] = (decimal)sourceKobetu2Row_["C" + Convert.ToString(447 + keyValue.Value * 20)];                      // 年間の所得の見積額
          }
          row.EndEdit();
          dataTable.Rows.Add(row);
        } catch {
        }
        return dataTable.Select();
      }
      #endregion

      // 年齢が16未満(1)か16以上(2)かのチェック
      private int CheckNensyo(int Nenrei_) {
        // -1 is returned before the raise, because otherwise -1 would become 0 in isPlusItinen
        // mode and be counted as under 16.
        if (Nenrei_ == -1) {
          return -1;
        }
        Nenrei_ = isPlusItinen ? Nenrei_ + 1 : Nenrei_;
        // Example: a stored 15 in isPlusItinen mode becomes 16 and returns 2. Other negative ages
        // fall through to -1.
        if (Nenrei_ >= 0 && Nenrei_ < 16) {
          return 1;
        } else if (Nenrei_ >= 16) {
          return 2;
        }
        return -1;
      }

      // 控除対象に該当するか
      private bool CheckFuyo(int Nenrei_, decimal kingaku_) {
        // Example: a stored 18 in isPlusItinen mode becomes 19, so an estimate of 380000 or less
        // returns true. An age of 23 after the raise returns false.
        Nenrei_ = isPlusItinen ? Nenrei_ + 1 : Nenrei_;
        return (Nenrei_ >= 19 && Nenrei_ < 23 && kingaku_ <= 380000m);
      }

      /// <summary>
      /// Runs in order: the initial-settings record, tier visibility for the dependent groups, an
      /// early return for hidden records, dependent columns (要素１ "3" or "4"), then named fields.
      /// recno_ indexes the row within whichever DataRows slot is read.
      /// </summary>
      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
        // isHaigusyaName is set only here and the spouse fields below read it. The settings record
        // itself is never printed.
        if (outrec_.Jyoken.個別判定要素 == "DrawClass初期設定") {
          // 非常識対応２
          this.isPlusItinen = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Nenbun == 0;
          // Reads DataRows[1][0], so slot 1 must hold at least one KOBETU2 row by this point.
          this.ishaigusyaNenrei = HoteiUtility.GetNenrei(base.DataRows[1][0]["C423"].ToString(),
                                                        (int)base.DataRows[1][0]["C424"],
                                                        (int)base.DataRows[1][0]["C425"],
                                                        (int)base.DataRows[1][0]["C426"], this.isNenbun);
          this.isHaigusyaName = ((this.ishaigusyaNenrei != -1) && ((decimal)base.DataRows[1][0]["C427"] <= 380000m) && (base.DataRows[1][0]["C421"].ToString() != ""));
          outrec_.IsPrint = false;
          return;
        }
        // 該当するのはC460 ~ C942
        if (outrec_.Jyoken.個別判定要素.IndexOf("16以上") >= 0 || outrec_.Jyoken.個別判定要素.IndexOf("16未満") >= 0) {
          // The condition text is split on ';'. Part 0 is the tier ("1段", "2段", "3段"), part 1 the
          // group, and part 2 the position within the tier. Part 3 is parsed whenever the tier is
          // not "1段", so such conditions need a fourth part.
          string[] values = outrec_.Jyoken.個別判定要素.Split(';');
          int curidx = Convert.ToInt32(values[2]);
          int count = values[0] == "1段" ? 0 : Convert.ToInt32(values[3]);
          // With up to five older dependents, only "1段" prints, at positions up to the count. With
          // six to ten, "2段" prints positions up to count - 5 and "1段" prints positions above
          // that. Example: isKojyoSum 7 prints "2段" positions 1-2 and "1段" positions above 2. A
          // count above 10 leaves IsPrint unchanged.
          if (values[1] == "16以上") {
            switch (isKojyoSum) {
              case 0:
                outrec_.IsPrint = false;
                break;
              case 1:
              case 2:
              case 3:
              case 4:
              case 5:
                outrec_.IsPrint = values[0] == "1段" ? curidx <= isKojyoSum : false;
                break;
              case 6:
              case 7:
              case 8:
              case 9:
              case 10:
                outrec_.IsPrint = (values[0] == "2段" ? curidx <= (isKojyoSum - 5) : false) || (values[0] == "1段" ? curidx > (isKojyoSum - 5) : false);
                break;
              default:
                break;
            }
          } else if (values[1] == "16未満") {
            // Under-16 split: counts 1-3 use "1段" up to the count; 4-6 use "2段" up to count - 3
            // and "1段" above that; 7-10 use "3段" up to count - 6 and "2段" above that, and "1段"
            // prints nothing. Example: isNensyoSum 8 prints "3段" positions 1-2 and "2段" positions
            // 3 and up.
            switch (isNensyoSum) {
              case 0:
                outrec_.IsPrint = false;
                break;
              case 1:
              case 2:
              case 3:
                outrec_.IsPrint = values[0] == "1段" ? curidx <= isNensyoSum : false;
                break;
              case 4:
              case 5:
              case 6:
                outrec_.IsPrint = (values[0] == "2段" ? curidx <= (isNensyoSum - 3) : false) || (values[0] == "1段" ? curidx > (isNensyoSum - 3) : false);
                break;
              case 7:
              case 8:
              case 9:
              case 10:
                outrec_.IsPrint = (values[0] == "3段" ? curidx <= (isNensyoSum - 6) : false) || (values[0] == "2段" ? curidx > (isNensyoSum - 6) : false);
                break;
            }
          }
        }
        // 印刷しない条件に該当していた場合は、ここでリターン
        if (outrec_.IsPrint == false) {
          return;
        }
        // 扶養親族印刷
        if (outrec_.FieldName.要素１ == "3" || outrec_.FieldName.要素１ == "4") {
          int tmpidx = Convert.ToInt32(outrec_.FieldName.要素３);
          // Folds the column number back to its offset in the first block. Example: 要素３ "487"
          // gives (47 % 20) + 440 = 447.
          tmpidx = ((tmpidx - 440) % 20) + 440;
          switch (tmpidx) {
            case 453: // 障害者
              KaigyoDelete(ref outrec_);
              break;
            case 447: // 年間の所得の見積額
              // 非常識非表示対応
              if (this.isPlusItinen) {
                outrec_.IsPrint = false;
                break;
              }
              // Checks C441 of the row. A "0" amount is hidden either here or by the shared zero
              // check it jumps to.
              if (outrec_.Text[0] == "0" && (string)base.DataRows[Convert.ToInt32(outrec_.FieldName.要素１) - 1][recno_]["C441"] == string.Empty) {
                outrec_.IsPrint = false;
                return;
              }
              goto case 445;
            // Hidden in isPlusItinen mode; otherwise only the "0" check applies.
            case 454:
              // 非常識非表示対応
              if (this.isPlusItinen) {
                outrec_.IsPrint = false;
                break;
              }
              goto case 445;
            case 444:
            case 445:
            case 446:
              // A "0" in the year, month or day hides the cell. Non-zero values jump to case 450,
              // which leaves IsPrint as it is.
              if (outrec_.Text[0] == "0") {
                outrec_.IsPrint = false;
                return;
              }
              goto case 450;
            case 449: // 該当区分
              // The mark written by MakeFuyoKojoRow decides visibility, so an empty mark hides the
              // cell.
              outrec_.IsPrint = outrec_.Text[0] == "○";
              break;
            case 448:
            case 450:
            case 451:
            case 452:
            default:
              break;
          }
          return;
        }
        switch (outrec_.FieldName.ToString()) {
          case "X_NENBUN":
            outrec_.Text[0] = string.Format("{0}", this.isNenbun);
            break;
          case "KOBETU_D_2_C421":
          case "PRINT_TEN":
          case "KOBETU_D_2_C423":
          case "KOBETU_D_2_C424":
          case "KOBETU_D_2_C425":
          case "KOBETU_D_2_C426":
            // 非常識対応
            if (this.isPlusItinen) {
              // In isPlusItinen mode C1504 is searched for substrings; in the other mode it must
              // differ from "印刷しない" exactly. Example: with isHaigusyaName false, a C1504
              // containing "翌年分には印刷する" still prints in isPlusItinen mode but never in the other
              // mode.
              outrec_.IsPrint = this.isHaigusyaName ? base.DataRows[1][recno_]["C1504"].ToString().IndexOf("印刷しない") == -1
                                                    : base.DataRows[1][recno_]["C1504"].ToString().IndexOf("翌年分には印刷する") != -1;
              break;
            }
            outrec_.IsPrint = this.isHaigusyaName ? base.DataRows[1][recno_]["C1504"].ToString() != "印刷しない" : false;
            break;
          case "KSYAIN_D_1_C18":
            // ここはC3-C4ではないから、C4-C5が印字されてしまうので削除する。
            KaigyoDelete(ref outrec_);
            break;
          case "KOBETU_D_2_C429":
            if (isHaigusyaName) {
              // KOBETU_D_1_0059が、タグ上は老人であっても、ここ【GITHUB37390】にチェックが無かったら、そもそも印刷しないという意味。
              outrec_.IsPrint = this.isPlusItinen ? (int)base.DataRows[1][recno_]["C420"] + 1 < 70 ? false : base.DataRows[1][recno_]["C1504"].ToString().IndexOf("印刷しない") == -1
                                                  : base.DataRows[1][recno_]["C429"].ToString() == "老人" && base.DataRows[1][recno_]["C1504"].ToString() != "印刷しない";
            } else {
              // 以下の条件で印刷して良い
              outrec_.IsPrint = this.isPlusItinen && (int)base.DataRows[1][recno_]["C420"] + 1 >= 70
                   && base.DataRows[1][recno_]["C1504"].ToString().IndexOf("翌年分には印刷する") != -1;
            }
            break;
          case "KOBETU_D_2_C433":
            // ここはC408-C409ではないから、C409-C409_1-C410-C411-C688が表示されてしまうので削除する
            KaigyoDelete(ref outrec_);
            if (this.isPlusItinen) {
              // 以下の条件で印刷して良い
              outrec_.IsPrint = isHaigusyaName ? base.DataRows[1][recno_]["C1504"].ToString().IndexOf("印刷しない") == -1
                                               : base.DataRows[1][recno_]["C1504"].ToString().IndexOf("翌年分には印刷する") != -1;
            } else {
              outrec_.IsPrint = isHaigusyaName && base.DataRows[1][recno_]["C1504"].ToString() != "印刷しない";
            }
            break;
          case "KOBETU_D_2_C427":
            // The other mode's rule runs first; the check below hides the field in isPlusItinen
            // mode whatever that result was.
            outrec_.IsPrint = this.isHaigusyaName ? base.DataRows[1][recno_]["C1504"].ToString() != "印刷しない" : false;
            // 非常識対応
            if (this.isPlusItinen) {
              outrec_.IsPrint = false;
            }
            break;
          case "KOBETU_D_2_C434":
            outrec_.IsPrint = this.isHaigusyaName ? base.DataRows[1][recno_]["C1504"].ToString() != "印刷しない" : false;
            // 非常識対応
            if (this.isPlusItinen) {
              outrec_.IsPrint = false;
            }
            break;
          case "KOBETU_D_2_C636":	// テンプレートにあった修正
            // This only hides. In the other mode IsPrint keeps whatever value it already had.
            if (this.isPlusItinen) {
              outrec_.IsPrint = false;
            }
            break;
          case "KOBETU_D_2_C410":
          case "KOBETU_D_2_C409":
            // Records that a disability field printed, so PRINT_SYOGAI turns on later.
            if (outrec_.IsPrint && !isSyogaiPrint) {
              isSyogaiPrint = true;
            }
            break;

          case "KOBETU_D_2_C691":
            // ここで印刷するのは、エラー表示なので印字は削除する
            if (((int)(base.DataRows[1][recno_]["C695"])) == 0) {
              outrec_.IsPrint = false;
            }
            if (outrec_.IsPrint && !isSyogaiPrint) {
              isSyogaiPrint = true;
            }
            break;
          case "KOBETU_D_2_C696":
            // ここで印刷するのは、エラー表示なので印字は削除する
            if (((int)(base.DataRows[1][recno_]["C700"])) == 0) {
              outrec_.IsPrint = false;
            }
            if (outrec_.IsPrint && !isSyogaiPrint) {
              isSyogaiPrint = true;
            }
            break;

          case "KOBETU_D_2_C701":
            // ここで印刷するのは、エラー表示なので印字は削除する
            if (((int)(base.DataRows[1][recno_]["C704"])) == 0) {
              outrec_.IsPrint = false;
            }
            if (outrec_.IsPrint && !isSyogaiPrint) {
              isSyogaiPrint = true;
            }
            break;
          case "KOBETU_D_2_C430": // 配偶者の同居特別障害を表示しない
            // C430 特別障害者、 C428 扶養親族区分
            if (outrec_.Jyoken.個別判定要素 == "特別") {
              outrec_.IsPrint = base.DataRows[1][recno_]["C428"].ToString() != "同居" ? base.DataRows[1][recno_]["C430"].ToString() == "特別" : false;
            }
            if (outrec_.IsPrint && !isSyogaiPrint) {
              isSyogaiPrint = true;
            }
            break;
          case "KOBETU_D_2_C428": // 配偶者の住民税所得割除外になる障害かどうか
            // Prints only when C428 is "同居" and C430 is "特別", the opposite of the C430 case above.
            outrec_.IsPrint = base.DataRows[1][recno_]["C428"].ToString() == "同居" ? base.DataRows[1][recno_]["C430"].ToString() == "特別" : false;
            if (outrec_.IsPrint && !isSyogaiPrint) {
              isSyogaiPrint = true;
            }
            break;
          case "PRINT_NENGO1":
            outrec_.Text[0] = "昭";
            break;
          case "PRINT_NENGO2":
            // The year is rebuilt from X_NENBUN using the current isPlusItinen, not taken from
            // isNenbun. The mark switches when the year plus 41 reaches 65. Example: X_NENBUN 25
            // without the raise gives 66 and "平".
            outrec_.Text[0] = ((this.isPlusItinen ? dm_["X_NENBUN"].I + 1 : dm_["X_NENBUN"].I) + 41) < 65 ? "昭" : "平";
            break;
          case "PRINT_NENGO3":
            outrec_.Text[0] = ((this.isPlusItinen ? dm_["X_NENBUN"].I + 1 : dm_["X_NENBUN"].I) + 48) < 65 ? "昭" : "平";
            break;
          case "PRINT_NEN1":
            // Year minus 6. Example: 30 prints 24.
            outrec_.Text[0] = ((this.isPlusItinen ? dm_["X_NENBUN"].I + 1 : dm_["X_NENBUN"].I) - 6).ToString();
            break;
          case "PRINT_NEN2": {
              // Uses the same threshold as PRINT_NENGO2, so the mark and the number agree.
              // Example: 20 gives 61, printed as is; 25 gives 66, and 66 minus 63 prints 3.
              int nen = (this.isPlusItinen ? dm_["X_NENBUN"].I + 1 : dm_["X_NENBUN"].I) + 41;
              if (nen >= 65) {
                nen -= 63;
              }
              outrec_.Text[0] = nen.ToString();
            }
            break;
          case "PRINT_NEN3": {
              // Same pattern with +48 and -66, matching PRINT_NENGO3. Example: 20 gives 68, and 68
              // minus 66 prints 2.
              int nen = (this.isPlusItinen ? dm_["X_NENBUN"].I + 1 : dm_["X_NENBUN"].I) + 48;
              if (nen >= 65) {
                nen -= 66;
              }
              outrec_.Text[0] = nen.ToString();
            }
            break;
          case "PRINT_NEN4":
          case "PRINT_NEN5":
            // Year minus 15. Example: X_NENBUN 30 in isPlusItinen mode prints 16.
            outrec_.Text[0] = this.isPlusItinen ? (dm_["X_NENBUN"].I + 1 - 15).ToString()
                                                : (dm_["X_NENBUN"].I - 15).ToString();
            break;
          case "PRINT_MEMO":
            // Prints only when all ten dependent blocks fall in the under-16 group.
            outrec_.IsPrint = isNensyoSum == 10 ? true : false;
            break;
          case "PRINT_SYOGAI":
            outrec_.IsPrint = isSyogaiPrint;
            break;
          default:
            break;
        }
      }

      /// <summary>
      /// Joins a two-line text into one line with no separator. Text with any other line count is
      /// left unchanged. Example: {"AB", "CD"} becomes {"ABCD"}.
      /// </summary>
      private void KaigyoDelete(ref OutRecClass outrec_) {
        if (outrec_.Text.Length == 2) {
          string temp = outrec_.Text[0] + outrec_.Text[1];
          outrec_.Text = new string[1];
          outrec_.Text[0] = temp;
        }
      }

      /// <summary>
      /// Shrinks the font of two fields when their text is longer than 18 characters: 2.9 for
      /// X_TYOSYUGIMUSYANM and 2.4 for X_TYOSYUGIMUSYAADR, in the font's own unit. A fontSize of 0
      /// means no change.
      /// </summary>
      public override void OnEditData(ref OutRecClass outrec_) {
        double fontSize = 0;
        switch (outrec_.FieldName.ToString()) {
          case "X_TYOSYUGIMUSYANM":
            if (outrec_.Text[0].Length > 18) {
              fontSize = 2.9f;
            }
            break;
          case "X_TYOSYUGIMUSYAADR":
            if (outrec_.Text[0].Length > 18) {
              fontSize = 2.4f;
            }
            break;
          default:
            break;
        }
        if (fontSize != 0) {
          // The new Font keeps the family, style, unit, GDI charset and vertical flag, so only the
          // size differs.
          outrec_.Font = new System.Drawing.Font(
            outrec_.Font.FontFamily, (float)fontSize, outrec_.Font.Style,
            outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
        }
      }
    }

    /// <summary>
    /// Multi-page variant. Dependents are placed by page instead of by tier, MaxPageNo is derived
    /// from the two group sizes, amounts are printed with "円", and the number lookup and masking
    /// hooks are wired in.
    /// </summary>
    private class DrawSHUYOU_2 : DrawClass {
      public int ViewIndex {
        set {
          this.SetViewIndex(value);
        }
      }

      private bool isPlusItinen = false;
      private bool isSyogaiPrint = false;
      private int ishaigusyaNenrei = 0;
      private int isNenbun = 0;
      private bool isHaigusyaName = false;
      private Dictionary<int, int> nensyoTargetIndex = new Dictionary<int, int>();
      private Dictionary<int, int> nonNensyoTargetIndex = new Dictionary<int, int>();
      private int isNensyoSum = 0;
      private int isKojyoSum = 0;

      public DrawSHUYOU_2(string id_, string printdll_, DataManager dm_)
        : base(id_, printdll_, dm_) {
        // 判定要素に対するイベントハンドラの追加
        base.onJudgeJyoken += new DrawClass.judgeJyoken(this.JyokenPrint);
        // Also subscribes GetMynumber, which looks numbers up in the cipher data by id.
        base.onGetMynumber += new DrawClass.InvokeGetMynumber(this.GetMynumber);
        // 非常識対応
        this.isPlusItinen = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Nenbun == 0;
        this.isNenbun = this.isPlusItinen ? dm_["X_NENBUN"].I + 1 : dm_["X_NENBUN"].I;
      }

      /// <summary>
      /// Loads the slots exactly as DrawSHUYOU_1.SetViewIndex does, then sets the page count from
      /// the group sizes.
      /// </summary>
      public void SetViewIndex(int value_) {
        //20120308 複写を完了した際のページ表示で落ちるという不具合の対応
        if (base.DataManager != null && base.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0) {
          base.MaxPageNo = 1;
        }
        base.DataRows = new System.Data.DataRow[7][];
        DB.KSYAIN1Row[] ksain1EntityArray = (DB.KSYAIN1Row[])(object)base.DataManager.T.Tables["KSYAIN1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
        base.DataRows[0] = ksain1EntityArray;
        if (base.DataRows[0].Length == 0) {
          // この場合もなかに１行入れておくこと。事実上毎回１行はいる。
          base.DataRows[1] = (System.Data.DataRow[])base.DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
          base.DataRows[2] = MakeNoDataRow();
          base.DataRows[3] = MakeNoDataRow();
          return;
        }
        DB.KSYAIN1Row ksyain1Entity = ksain1EntityArray[0];
        DB.KOBETU2Row[] _entityArray = (DB.KOBETU2Row[])(object)base.DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + ksyain1Entity.C1.ToString(), "VIEWIDX");
        DB.KOBETU2Row kobetu2Entity = _entityArray[0];
        base.DataRows[1] = (System.Data.DataRow[])_entityArray;
        GetTargetIndex(kobetu2Entity);
        base.DataRows[2] = MakeFuyoKojoRow(kobetu2Entity);
        base.DataRows[3] = MakeFuyoKojo16Row(kobetu2Entity);
        // ページ数制御対応
        base.MaxPageNo = Math.Max((isKojyoSum != 0 ? (isKojyoSum + 4) / 5 : 1), (isNensyoSum != 0 ? ((isNensyoSum + 2) / 3) : 1));
      }

      /// <summary>
      /// Same placeholder row as the single-page class.
      /// </summary>
      private System.Data.DataRow[] MakeNoDataRow() {
        DB.KOBETU2DataTable kobetu2 = (DB.KOBETU2DataTable)((DB)base.DataManager.T).KOBETU2.Copy();
        kobetu2.Rows.Clear();
        try {
          DB.KOBETU2Row copyRow = kobetu2.NewKOBETU2Row();
          copyRow.BeginEdit();
          copyRow.VIEWIDX = 1;
          copyRow.EndEdit();
          kobetu2.Rows.Add(copyRow);
        } catch {
        }
        return kobetu2.Select();
      }

      /// <summary>
      /// Same ten-block scan; its counters also feed the page count in SetViewIndex.
      /// </summary>
      private void GetTargetIndex(DB.KOBETU2Row kobetu2Row_) {
        for (int i = 0; i < 10; i++) {
          if ((string)kobetu2Row_[string.Format("C{0}", 441 + i * 20)] != string.Empty) {
            int nenrei = CheckNensyo((int)kobetu2Row_[string.Format("C{0}", 440 + i * 20)]);
            if (nenrei == 1) {
              nensyoTargetIndex.Add(isNensyoSum++, i);
            }
            else if (nenrei == 2) {
              nonNensyoTargetIndex.Add(isKojyoSum++, i);
            }
          }
        }
      }
      #region "MakeFuyoKojoRow"
      /// <summary>
      /// Same packing as the single-page class. JyokenPrint then shows the packed blocks page by
      /// page.
      /// </summary>
      private System.Data.DataRow[] MakeFuyoKojoRow(DB.KOBETU2Row sourceKobetu2Row_) {
        DB.KOBETU2DataTable dataTable = (DB.KOBETU2DataTable)((DB)base.DataManager.T).KOBETU2.Copy();
        dataTable.Rows.Clear();
        try {
          DB.KOBETU2Row row = dataTable.NewKOBETU2Row();
          row.BeginEdit();
          row.VIEWIDX = 1;
          foreach (var keyValue in nonNensyoTargetIndex) {
            row["C" + Convert.ToString(441 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(441 + keyValue.Value * 20)].ToString();                        // 扶養親族等氏名
            row["C" + Convert.ToString(442 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(442 + keyValue.Value * 20)].ToString();                        // 個人番号
            row["C" + Convert.ToString(443 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(443 + keyValue.Value * 20)].ToString();                        // 生年月日_元号
            row["C" + Convert.ToString(444 + keyValue.Key * 20)] = (int)sourceKobetu2Row_["C" + Convert.ToString(444 + keyValue.Value * 20)];                              // 生年月日_年
            row["C" + Convert.ToString(445 + keyValue.Key * 20)] = (int)sourceKobetu2Row_["C" + Convert.ToString(445 + keyValue.Value * 20)];                              // 生年月日_月
            row["C" + Convert.ToString(446 + keyValue.Key * 20)] = (int)sourceKobetu2Row_["C" + Convert.ToString(446 + keyValue.Value * 20)];                              // 生年月日_日
            string yuko = "";
            var koudoNenrei = (int)sourceKobetu2Row_["C" + Convert.ToString(440 + keyValue.Value * 20)] + 1;
            if (isPlusItinen) {
              if ((decimal)sourceKobetu2Row_["C" + Convert.ToString(447 + keyValue.Value * 20)] <= 380000m) {
                // マイナス１歳を考慮したターゲットインデックスの再計算
                if (koudoNenrei > 70) {
                  yuko = (string)sourceKobetu2Row_["C" + Convert.ToString(449 + keyValue.Value * 20)] == "老親等" ? "同居老親等" : "その他老人";
                } else if (koudoNenrei == 70) {
                  yuko = (string)sourceKobetu2Row_["C" + Convert.ToString(448 + keyValue.Value * 20)] == "同居" ? "同居老親等" : "その他老人";
                }
              }
            } else {
              yuko = (string)sourceKobetu2Row_["C" + Convert.ToString(449 + keyValue.Value * 20)];
            }
            switch (yuko) {
              case "老人":
              case "その他老人":
                yuko = "その他老人";
                break;
              case "老親等":
              case "同居老親等":
                yuko = "同居老親等";
                break;
              default:
                yuko = "";
                break;
            }
            row["C" + Convert.ToString(448 + keyValue.Key * 20)] = yuko;                                                                                                // 同居区分(表示用)
            row["C" + Convert.ToString(449 + keyValue.Key * 20)] = CheckFuyo((int)sourceKobetu2Row_["C" + Convert.ToString(440 + keyValue.Value * 20)], (decimal)sourceKobetu2Row_["C" + Convert.ToString(447 + keyValue.Value * 20)]) ? "○" : string.Empty;  // 扶養親族等該当区分(表示用)
            row["C" + Convert.ToString(450 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(450 + keyValue.Value * 20)].ToString();                        // 障害者区分
            row["C" + Convert.ToString(447 + keyValue.Key * 20)] = (decimal)sourceKobetu2Row_["C" + Convert.ToString(447 + keyValue.Value * 20)];                      // 年間の所得の見積額
          }
          row.EndEdit();
          dataTable.Rows.Add(row);
        } catch {
        }
        return dataTable.Select();
      }
      #endregion

      #region "MakeFuyoKojo16Row"
      /// <summary>
      /// Under-16 counterpart with the same reduced column set.
      /// </summary>
      private System.Data.DataRow[] MakeFuyoKojo16Row(DB.KOBETU2Row sourceKobetu2Row_) {
        DB.KOBETU2DataTable dataTable = (DB.KOBETU2DataTable)((DB)base.DataManager.T).KOBETU2.Copy();
        dataTable.Rows.Clear();
        try {
          DB.KOBETU2Row row = dataTable.NewKOBETU2Row();
          row.BeginEdit();
          row.VIEWIDX = 1;
          foreach (var keyValue in nensyoTargetIndex) {
            row["C" + Convert.ToString(441 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(441 + keyValue.Value * 20)].ToString();                        // 扶養親族等氏名
            row["C" + Convert.ToString(442 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(442 + keyValue.Value * 20)].ToString();                        // 個人番号
            row["C" + Convert.ToString(443 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(443 + keyValue.Value * 20)].ToString();                        // 生年月日_元号
            row["C" + Convert.ToString(444 + keyValue.Key * 20)] = (int)sourceKobetu2Row_["C" + Convert.ToString(444 + keyValue.Value * 20)];                              // 生年月日_年
            row["C" + Convert.ToString(445 + keyValue.Key * 20)] = (int)sourceKobetu2Row_["C" + Convert.ToString(445 + keyValue.Value * 20)];                              // 生年月日_月
            row["C" + Convert.ToString(446 + keyValue.Key * 20)] = (int)sourceKobetu2Row_["C" + Convert.ToString(446 + keyValue.Value * 20)];                              // 生年月日_日
            row["C" + Convert.ToString(450 + keyValue.Key * 20)] = sourceKobetu2Row_["C" + Convert.ToString(450 + keyValue.Value * 20)].ToString();                        // 障害者区分
            row["C" + Convert.ToString(447 + keyValue.Key * 20)] = (decimal)sourceKobetu2Row_["C" + Convert.ToString(447 + keyValue.Value * 20)];                      // 年間の所得の見積額
          }
          row.EndEdit();
          dataTable.Rows.Add(row);
        } catch {
        }
        return dataTable.Select();
      }
      #endregion

      // 年齢が16未満(1)か16以上(2)かのチェック
      private int CheckNensyo(int Nenrei_) {
        // Same rule as the single-page class: -1 is rejected before the one-year raise.
        if (Nenrei_ == -1) {
          return -1;
        }
        Nenrei_ = isPlusItinen ? Nenrei_ + 1 : Nenrei_;
        if (Nenrei_ >= 0 && Nenrei_ < 16) {
          return 1;
        } else if (Nenrei_ >= 16) {
          return 2;
        }
        return -1;
      }

      // 控除対象に該当するか
      private bool CheckFuyo(int Nenrei_, decimal kingaku_) {
        // Same age window of 19 to 22 after the raise and the same 380000 limit.
        Nenrei_ = isPlusItinen ? Nenrei_ + 1 : Nenrei_;
        return (Nenrei_ >= 19 && Nenrei_ < 23 && kingaku_ <= 380000m);
      }

      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
        // ページ数
        if (outrec_.Jyoken.個別判定要素 == "ページ数") {
          // The page-count label shows only when there is more than one page.
          outrec_.IsPrint = base.MaxPageNo > 1 ? true : false;
          return;
        }
        if (outrec_.Jyoken.個別判定要素 == "DrawClass初期設定") {
          // 非常識対応２
          this.isPlusItinen = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Nenbun == 0;
          this.ishaigusyaNenrei = HoteiUtility.GetNenrei(base.DataRows[1][0]["C423"].ToString(),
                                                        (int)base.DataRows[1][0]["C424"],
                                                        (int)base.DataRows[1][0]["C425"],
                                                        (int)base.DataRows[1][0]["C426"], this.isNenbun);
          this.isHaigusyaName = ((this.ishaigusyaNenrei != -1) && ((decimal)base.DataRows[1][0]["C427"] <= 380000m) && (base.DataRows[1][0]["C421"].ToString() != ""));
          outrec_.IsPrint = false;
          return;
        }
        // 該当するのはC460 ~ C942
        if (outrec_.Jyoken.個別判定要素.IndexOf("16以上") >= 0 || outrec_.Jyoken.個別判定要素.IndexOf("16未満") >= 0) {
          // Here part 0 is the group and part 1 the page number as text. A record prints only on
          // the page it names, and from page 5 on every record in the group is hidden. Example:
          // "16未満;2" prints only when CurPageNo is 2.
          string[] values = outrec_.Jyoken.個別判定要素.Split(';');
          if (values[0] == "16以上") {
            switch (base.CurPageNo) {
              case 1:
                outrec_.IsPrint = values[1] == "1";
                break;
              case 2:
                outrec_.IsPrint = values[1] == "2";
                break;
              case 3:
                outrec_.IsPrint = values[1] == "3";
                break;
              case 4:
                outrec_.IsPrint = values[1] == "4";
                break;
              default:
                outrec_.IsPrint = false;
                break;
            }
          } else if (values[0] == "16未満") {
            switch (base.CurPageNo) {
              case 1:
                outrec_.IsPrint = values[1] == "1";
                break;
              case 2:
                outrec_.IsPrint = values[1] == "2";
                break;
              case 3:
                outrec_.IsPrint = values[1] == "3";
                break;
              case 4:
                outrec_.IsPrint = values[1] == "4";
                break;
              default:
                outrec_.IsPrint = false;
                break;
            }
          }
        }
        // 印刷しない条件に該当していた場合は、ここでリターン
        if (outrec_.IsPrint == false) {
          return;
        }
        // 扶養親族印刷
        if (outrec_.FieldName.要素１ == "3" || outrec_.FieldName.要素１ == "4") {
          int tmpidx = Convert.ToInt32(outrec_.FieldName.要素３);
          tmpidx = ((tmpidx - 440) % 20) + 440;
          switch (tmpidx) {
            case 453: // 障害者
              KaigyoDelete(ref outrec_);
              break;
            case 447: // 年間の所得の見積額
              // 非常識非表示対応
              if (this.isPlusItinen) {
                outrec_.IsPrint = false;
                break;
              }
              // Builds the name column of the same block: 要素３ minus its folded offset, plus 441.
              // Example: 要素３ "487" gives 487 - 447 + 441, so C481.
              string noText = string.Format("C{0}", (Convert.ToInt32(outrec_.FieldName.要素３) - tmpidx) + 441);
              if (outrec_.Text[0] == "0" && (string)base.DataRows[Convert.ToInt32(outrec_.FieldName.要素１) - 1][recno_][noText] == string.Empty) {
                outrec_.IsPrint = false;
                return;
              }
              goto case 445;
            case 454:
              // 非常識非表示対応
              if (this.isPlusItinen) {
                outrec_.IsPrint = false;
                break;
              }
              goto case 445;
            case 444:
            case 445:
            case 446:
              // Non-zero values stop here rather than jumping on to case 450; either way IsPrint
              // is left as it is.
              if (outrec_.Text[0] == "0") {
                outrec_.IsPrint = false;
                return;
              }
              break;
            case 449: // 該当区分
              outrec_.IsPrint = outrec_.Text[0] == "○";
              break;
            default:
              // Second fold, on a 1520 base, for the extra per-block columns. Example: "1541"
              // gives (21 % 20) + 1520 = 1521. Columns below 1520 give a negative remainder in C#:
              // 448 gives -12, so 1508, which matches no case.
              tmpidx = (Convert.ToInt32(outrec_.FieldName.要素３) - 1520) % 20 + 1520;
              switch (tmpidx) {
                case 1520:
                  noText = string.Format("C{0}", (Convert.ToInt32(outrec_.FieldName.要素３) - tmpidx) + 441);
                  // A block with no name hides its 1520 column.
                  if ((string)base.DataRows[Convert.ToInt32(outrec_.FieldName.要素１) - 1][recno_][noText] == string.Empty) {
                    outrec_.IsPrint = false;
                    return;
                  }
                  break;
                case 1521:
                  noText = string.Format("C{0}", (Convert.ToInt32(outrec_.FieldName.要素３) - tmpidx) + 441);
                  // 以下の条件で表示しない。
                  // 非常識対応時、氏名が無い、数値が０円
                  if (isPlusItinen || (string)base.DataRows[Convert.ToInt32(outrec_.FieldName.要素１) - 1][recno_][noText] == string.Empty) {
                    outrec_.IsPrint = false;
                    return;
                  }

                  // Convert.ToDecimal needs numeric text. A zero amount is hidden; other amounts
                  // become grouped digits followed by "円". Example: "1234567" becomes
                  // "1,234,567円".
                  if (Convert.ToDecimal(outrec_.Text[0]) == 0) {
                    outrec_.IsPrint = false;
                    return;
                  }
                  outrec_.Text[0] = string.Format("{0:#,0}円", Convert.ToDecimal(outrec_.Text[0]));
                  break;
                default:
                  break;
              }
              break;
          }
          return;
        }
        switch (outrec_.FieldName.ToString()) {
          case "X_NENBUN":
            outrec_.Text[0] = string.Format("{0}", this.isNenbun);
            break;
          case "KOBETU_D_2_C421":
          case "KOBETU_D_2_C1502":
          case "KOBETU_D_2_C423":
          case "KOBETU_D_2_C424":
          case "KOBETU_D_2_C425":
          case "KOBETU_D_2_C426":
          case "KOBETU_D_2_C1500":
            // 非常識対応
            if (this.isPlusItinen) {
              // Same substring rule as the single-page class; C1500 and C1502 join the spouse
              // group here.
              outrec_.IsPrint = this.isHaigusyaName ? base.DataRows[1][recno_]["C1504"].ToString().IndexOf("印刷しない") == -1
                                                    : base.DataRows[1][recno_]["C1504"].ToString().IndexOf("翌年分には印刷する") != -1;
              break;
            }
            outrec_.IsPrint = this.isHaigusyaName ? base.DataRows[1][recno_]["C1504"].ToString() != "印刷しない" : false;
            break;
          case "KSYAIN_D_1_C18":
            // ここはC3-C4ではないから、C4-C5が印字されてしまうので削除する。
            KaigyoDelete(ref outrec_);
            break;
          case "PRINT_TEN":
            // Always printed in this class.
            outrec_.IsPrint = true;
            break;
          case "KOBETU_D_2_C1501":
            // In isPlusItinen mode this hides the field, but a non-zero amount is still
            // reformatted below; only IsPrint decides whether it appears.
            outrec_.IsPrint = this.isHaigusyaName ? (this.isPlusItinen ? false : (base.DataRows[1][recno_]["C1504"].ToString() != "印刷しない")) : false;
            if (!this.isHaigusyaName || Convert.ToDecimal(outrec_.Text[0]) == 0) {
              outrec_.IsPrint = false;
              break;
            }
            outrec_.Text[0] = string.Format("{0:#,0}円", Convert.ToDecimal(outrec_.Text[0]));
            break;
          case "KOBETU_D_2_C429":
            if (isHaigusyaName) {
              // KOBETU_D_1_0059が、タグ上は老人であっても、ここ【GITHUB37390】にチェックが無かったら、そもそも印刷しないという意味。
              outrec_.IsPrint = this.isPlusItinen ? (int)base.DataRows[1][recno_]["C420"] + 1 < 70 ? false : base.DataRows[1][recno_]["C1504"].ToString().IndexOf("印刷しない") == -1
                                                  : base.DataRows[1][recno_]["C429"].ToString() == "老人" && base.DataRows[1][recno_]["C1504"].ToString() != "印刷しない";
            } else {
              // 以下の条件で印刷して良い
              outrec_.IsPrint = this.isPlusItinen && (int)base.DataRows[1][recno_]["C420"] + 1 >= 70
                   && base.DataRows[1][recno_]["C1504"].ToString().IndexOf("翌年分には印刷する") != -1;
            }
            break;
          case "KOBETU_D_2_C433":
            // ここはC408-C409ではないから、C409-C409_1-C410-C411-C688が表示されてしまうので削除する
            KaigyoDelete(ref outrec_);
            if (this.isPlusItinen) {
              // 以下の条件で印刷して良い
              outrec_.IsPrint = isHaigusyaName ? base.DataRows[1][recno_]["C1504"].ToString().IndexOf("印刷しない") == -1
                                               : base.DataRows[1][recno_]["C1504"].ToString().IndexOf("翌年分には印刷する") != -1;
            } else {
              outrec_.IsPrint = isHaigusyaName && base.DataRows[1][recno_]["C1504"].ToString() != "印刷しない";
            }
            break;
          case "KOBETU_D_2_C427":
            outrec_.IsPrint = this.isHaigusyaName ? base.DataRows[1][recno_]["C1504"].ToString() != "印刷しない" : false;
            // 非常識対応
            if (this.isPlusItinen) {
              outrec_.IsPrint = false;
            }
            break;
          case "KOBETU_D_2_C434":
            outrec_.IsPrint = this.isHaigusyaName ? base.DataRows[1][recno_]["C1504"].ToString() != "印刷しない" : false;
            // 非常識対応
            if (this.isPlusItinen) {
              outrec_.IsPrint = false;
            }
            break;
          // テンプレートに従い修正
          case "KOBETU_D_2_C636":
            if (this.isPlusItinen) {
              outrec_.IsPrint = false;
            }
            break;
          case "KOBETU_D_2_C410":
          case "KOBETU_D_2_C409":
            if (outrec_.IsPrint && !isSyogaiPrint) {
              isSyogaiPrint = true;
            }
            break;
          case "KOBETU_D_2_C430": // 配偶者の同居特別障害を表示しない
            // C430 特別障害者、 C428 扶養親族区分
            if (outrec_.Jyoken.個別判定要素 == "特別") {
              outrec_.IsPrint = base.DataRows[1][recno_]["C428"].ToString() != "同居" ? base.DataRows[1][recno_]["C430"].ToString() == "特別" : false;
            }
            if (outrec_.IsPrint && !isSyogaiPrint) {
              isSyogaiPrint = true;
            }
            break;
          case "KOBETU_D_2_C428": // 配偶者の住民税所得割除外になる障害かどうか
            outrec_.IsPrint = base.DataRows[1][recno_]["C428"].ToString() == "同居" ? base.DataRows[1][recno_]["C430"].ToString() == "特別" : false;
            if (outrec_.IsPrint && !isSyogaiPrint) {
              isSyogaiPrint = true;
            }
            break;
          case "KOBETU_D_2_C691":
            // ここで印刷するのは、エラー表示なので印字は削除する
            if (((int)(base.DataRows[1][recno_]["C695"])) == 0) {
              outrec_.IsPrint = false;
            }
            if (outrec_.IsPrint && !isSyogaiPrint) {
              isSyogaiPrint = true;
            }
            break;
          case "KOBETU_D_2_C696":
            // ここで印刷するのは、エラー表示なので印字は削除する
            if (((int)(base.DataRows[1][recno_]["C700"])) == 0) {
              outrec_.IsPrint = false;
            }
            if (outrec_.IsPrint && !isSyogaiPrint) {
              isSyogaiPrint = true;
            }
            break;

          case "KOBETU_D_2_C701":
            // ここで印刷するのは、エラー表示なので印字は削除する
            if (((int)(base.DataRows[1][recno_]["C704"])) == 0) {
              outrec_.IsPrint = false;
            }
            if (outrec_.IsPrint && !isSyogaiPrint) {
              isSyogaiPrint = true;
            }
            break;
          case "PRINT_NENGO1":
            outrec_.Text[0] = "昭";
            break;
          case "PRINT_NENGO2":
            outrec_.Text[0] = ((this.isPlusItinen ? dm_["X_NENBUN"].I + 1 : dm_["X_NENBUN"].I) + 41) < 65 ? "昭" : "平";
            break;
          case "PRINT_NENGO3":
            outrec_.Text[0] = ((this.isPlusItinen ? dm_["X_NENBUN"].I + 1 : dm_["X_NENBUN"].I) + 48) < 65 ? "昭" : "平";
            break;
          case "PRINT_NEN1":
            outrec_.Text[0] = ((this.isPlusItinen ? dm_["X_NENBUN"].I + 1 : dm_["X_NENBUN"].I) - 6).ToString();
            break;
          case "PRINT_NEN2": {
              int nen = (this.isPlusItinen ? dm_["X_NENBUN"].I + 1 : dm_["X_NENBUN"].I) + 41;
              if (nen >= 65) {
                nen -= 63;
              }
              outrec_.Text[0] = nen.ToString();
            }
            break;
          case "PRINT_NEN3": {
              int nen = (this.isPlusItinen ? dm_["X_NENBUN"].I + 1 : dm_["X_NENBUN"].I) + 48;
              if (nen >= 65) {
                nen -= 66;
              }
              outrec_.Text[0] = nen.ToString();
            }
            break;
          case "PRINT_NEN4":
          case "PRINT_NEN5":
            outrec_.Text[0] = this.isPlusItinen ? (dm_["X_NENBUN"].I + 1 - 15).ToString()
                                                : (dm_["X_NENBUN"].I - 15).ToString();
            break;
          case "PRINT_SYOGAI":
            outrec_.IsPrint = isSyogaiPrint;
            break;
          // ページ増に伴う処理
          case "PRINT_PageNo":
            // The page number and the total show only when MaxPageNo exceeds 1.
            outrec_.Text[0] = base.CurPageNo.ToString();
            outrec_.IsPrint = base.MaxPageNo > 1 ? true : false;
            break;
          case "PRINT_MaxPageNo":
            outrec_.Text[0] = base.MaxPageNo.ToString();
            outrec_.IsPrint = base.MaxPageNo > 1 ? true : false;
            break;
          default:
            break;
        }
      }

      /// <summary>
      /// Same two-line merge as the single-page class.
      /// </summary>
      private void KaigyoDelete(ref OutRecClass outrec_) {
        if (outrec_.Text.Length == 2) {
          string temp = outrec_.Text[0] + outrec_.Text[1];
          outrec_.Text = new string[1];
          outrec_.Text[0] = temp;
        }
      }

      /// <summary>
      /// Same font rule as the single-page class.
      /// </summary>
      public override void OnEditData(ref OutRecClass outrec_) {
        double fontSize = 0;
        switch (outrec_.FieldName.ToString()) {
          case "X_TYOSYUGIMUSYANM":
            if (outrec_.Text[0].Length > 18) {
              fontSize = 2.9f;
            }
            break;
          case "X_TYOSYUGIMUSYAADR":
            if (outrec_.Text[0].Length > 18) {
              fontSize = 2.4f;
            }
            break;
          default:
            break;
        }
        if (fontSize != 0) {
          outrec_.Font = new System.Drawing.Font(
            outrec_.Font.FontFamily, (float)fontSize, outrec_.Font.Style,
            outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
        }
      }

      /// <summary>
      /// マイナンバーを取得し編集して返す
      /// </summary>
      /// <param name="outrec_">出力レコード</param>
      /// <param name="id_">マイナンバーのＩＤ</param>
      /// <param name="cipherD_">マイナンバ暗号データ</param>
      /// <returns>編集済みマイナンバー</returns>
      private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_) {
        string retdata = "";
        //ID(暗号データ)から暗号データを取得
        DataRow[] number1Rows = cipherD_.T.Tables["NUMBER1"].Select("mynumber_id = '" + (id_ ?? string.Empty).Replace("'", "''") + "'");
        if (number1Rows.Length > 0) {
          // Returns the first match's mynumber column as text, or the empty string when nothing
          // matches.
          retdata = number1Rows[0]["mynumber"].ToString();
        }
        return retdata;
      }
      /// <summary>
      /// Chooses the value passed to HoteiUtility.MaskMynumberPRINT by field: KKIHON_T_3_1_1 uses
      /// DataManager[HoteiUtility.PRINT13], and every other field uses
      /// DataManager[HoteiUtility.PRINT14].
      /// </summary>
      protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_) {
        if (outrec_.FieldName.ToString() == "KKIHON_T_3_1_1") {
          HoteiUtility.MaskMynumberPRINT(base.ID, ref outrec_, base.DataManager[HoteiUtility.PRINT13].I);

        }
        else {
          HoteiUtility.MaskMynumberPRINT(base.ID, ref outrec_, base.DataManager[HoteiUtility.PRINT14].I);
        }
      }

    }


  }

}
