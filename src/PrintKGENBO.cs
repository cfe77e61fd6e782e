/*
 * Turns a print selection into drawing jobs for one form and decides, field by field, what each
 * job prints. PrintKGENBO maps a single index or a flag array over KSYAIN1 rows to DrawKGENBO
 * objects, each bound to one VIEWIDX. Setting ViewIndex loads the matching rows from KSYAIN1 and
 * six KOBETU tables into DataRows. The base drawing class then calls the registered Zero and
 * JyokenPrint handlers for each field. Both handlers read DataRows by record number, so ViewIndex
 * must be set before any drawing starts.
 */
using System;
using System.Linq;
using System.Data;

using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// Holds one DrawKGENBO per page set in the inherited drawClasses list; each SetSelectedItems
	/// overload only appends to that list.
	/// </summary>
	class PrintKGENBO : PrintClass
	{
		public PrintKGENBO(string id_, DataManager dm_)
			: base(id_, dm_)
		{
		}

		/// <summary>
		/// Adds exactly one job for the given VIEWIDX value, without checking that KSYAIN1 has a
		/// row with that value.
		/// </summary>
		public override void SetSelectedItems(int item_)
		{
			DrawKGENBO drawclass = new DrawKGENBO(ID, "HoteiPrn27.dll", DataManager);
			drawclass.ViewIndex = item_;
			drawClasses.Add(drawclass);
		}
		/// <summary>
		/// Flag i refers to the i-th KSYAIN1 row in ascending VIEWIDX order, not to VIEWIDX i; for
		/// example, flags {false, true} over rows with VIEWIDX 3 and 7 create one job for 7. An
		/// empty array falls back to a single job for VIEWIDX 1.
		/// </summary>
		public override void SetSelectedItems(bool[] items_)
		{
			// The empty filter selects every row, and the sort key keeps the positions aligned
			// with items_.
			DataRow[] rows_ = DataManager.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
			if (items_.Length > 0)
			{
				for (int i = 0; i < items_.Length; i++)
				{
					if (items_[i])
					{
						DrawKGENBO drawclass = new DrawKGENBO(ID, "HoteiPrn27.dll", DataManager);
						// Reads rows_[i] for each set flag, so items_ must be no longer than the
						// row count.
						drawclass.ViewIndex = (int)rows_[i]["VIEWIDX"];
						drawClasses.Add(drawclass);
					}
				}
			}
			else
			{
				DrawKGENBO drawclass = new DrawKGENBO(ID, "HoteiPrn27.dll", DataManager);
				drawclass.ViewIndex = 1;
				drawClasses.Add(drawclass);
			}
		}
		private class DrawKGENBO : DrawClass
		{
			/// <summary>
			/// Write-only; all of the work happens in SetViewIndex.
			/// </summary>
			public int ViewIndex { set { SetViewIndex(value); } }
			public DrawKGENBO(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				// The base class raises these events while drawing; both handlers depend on
				// DataRows filled by SetViewIndex.
				onJyokenZero += new JyokenZero(Zero);
				onJudgeJyoken += new judgeJyoken(JyokenPrint);
			}

			public void SetViewIndex(int value_)
			{
				// 印刷枚数を決定します．
				if ((DataManager != null) && (DataManager.T.Tables["KSYAIN1"].Rows.Count > 0))
				{
					// MaxPageNo becomes 1 only when KSYAIN1 has rows; otherwise the base value
					// stays.
					MaxPageNo = 1;
				}
				// Slot layout is 0 KSYAIN1, 1 KOBETU2, 2 KOBETU3, 3 KOBETU1, 4 KOBETU5, 5 KOBETU6,
				// 6 KOBETU4; the handlers index by slot number, so this order must not change.
				DataRows = new DataRow[7][];
				DataRows[0] = DataManager.T.Tables["KSYAIN1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				// With no matching KSYAIN1 row, the KOBETU tables are filtered by value_ itself,
				// and slot 0 stays an empty array.
				if (DataRows[0].Length == 0)
				{
					DataRows[1] = DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
					DataRows[2] = DataManager.T.Tables["KOBETU3"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
					DataRows[3] = DataManager.T.Tables["KOBETU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
					DataRows[4] = DataManager.T.Tables["KOBETU5"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
					DataRows[5] = DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
					DataRows[6] = DataManager.T.Tables["KOBETU4"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				}
				else
				{
					// Otherwise column C1 of the first matching KSYAIN1 row becomes the VIEWIDX
					// key for every KOBETU table, so those rows can belong to a different index
					// than value_.
					DataRows[1] = DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + DataRows[0][0]["C1"].ToString(), "VIEWIDX");
					DataRows[2] = DataManager.T.Tables["KOBETU3"].Select("VIEWIDX = " + DataRows[0][0]["C1"].ToString(), "VIEWIDX");
					DataRows[3] = DataManager.T.Tables["KOBETU1"].Select("VIEWIDX = " + DataRows[0][0]["C1"].ToString(), "VIEWIDX");
					DataRows[4] = DataManager.T.Tables["KOBETU5"].Select("VIEWIDX = " + DataRows[0][0]["C1"].ToString(), "VIEWIDX");
					DataRows[5] = DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + DataRows[0][0]["C1"].ToString(), "VIEWIDX");
					DataRows[6] = DataManager.T.Tables["KOBETU4"].Select("VIEWIDX = " + DataRows[0][0]["C1"].ToString(), "VIEWIDX");
				}
			}
			/// <summary>
			/// 0検索処理
			/// </summary>
			/// <param name="fieldname_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			/// <returns></returns>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// Decides for each listed field whether a related source column is nonzero,
				// reading KOBETU1 in slot 3 or KOBETU5 in slot 4; any field not listed returns
				// false.
				int pageno_ = 0;
				string nm_ = "";
				string nm2_ = "";
				switch (fieldname_.ToString())
				{
					case "KOBETU_D_4_C327" :
						return ((decimal)DataRows[3][recno_]["C326"] != 0);
					case "KOBETU_D_4_C334" :
						return ((decimal)DataRows[3][recno_]["C333"] != 0);
					case "KOBETU_D_4_C337" :
						return ((decimal)DataRows[3][recno_]["C336"] != 0);
					case "KOBETU_D_4_C231": 
					case "KOBETU_D_4_C232": 
					case "KOBETU_D_4_C233": 
					case "KOBETU_D_4_C234": 
					case "KOBETU_D_4_C235": 
					case "KOBETU_D_4_C236": 
					case "KOBETU_D_4_C237": 
					case "KOBETU_D_4_C238": 
					case "KOBETU_D_4_C239": 
					case "KOBETU_D_4_C240": 
					case "KOBETU_D_4_C241": 
						// If 要素３ holds 231, the check reads C141 and C271 and returns true when
						// either is nonzero; 241 maps to C151 and C281.
						pageno_ = int.Parse(fieldname_.要素３) - 90;
						nm_ = string.Format("C{0}", pageno_.ToString());
						pageno_ = int.Parse(fieldname_.要素３) + 40;
						nm2_ = string.Format("C{0}", pageno_.ToString());
						return ((decimal)DataRows[3][recno_][nm_] != 0 || (decimal)DataRows[3][recno_][nm2_] != 0);
					case "KOBETU_D_4_C250" :
						// Only the first offset applies here, so 250 checks C160 alone.
						pageno_ = int.Parse(fieldname_.要素３) - 90;
						nm_ = string.Format("C{0}", pageno_.ToString());
						return ((decimal)DataRows[3][recno_][nm_] != 0);
					case "KOBETU_D_4_C242" :
					case "KOBETU_D_4_C243" :
						pageno_ = int.Parse(fieldname_.要素３) - 90;
						nm_ = string.Format("C{0}", pageno_.ToString());
						pageno_ = int.Parse(fieldname_.要素３) + 40;
						nm2_ = string.Format("C{0}", pageno_.ToString());
						return ((decimal)DataRows[3][recno_][nm_] != 0 || (decimal)DataRows[3][recno_][nm2_] != 0);
					case "KOBETU_D_4_C244" :
						// C244 uses the fixed column C154 instead of the offset rule.
						return ((decimal)DataRows[3][recno_]["C154"] != 0);
					case "KOBETU_D_4_C245" :
					case "KOBETU_D_4_C246" :
					case "KOBETU_D_4_C247" :
					case "KOBETU_D_4_C248" :
					case "KOBETU_D_4_C249" :
						pageno_ = int.Parse(fieldname_.要素３) - 90;
						nm_ = string.Format("C{0}", pageno_.ToString());
						pageno_ = int.Parse(fieldname_.要素３) + 40;
						nm2_ = string.Format("C{0}", pageno_.ToString());
						return ((decimal)DataRows[3][recno_][nm_] != 0 || (decimal)DataRows[3][recno_][nm2_] != 0);
					case "KOBETU_D_4_C291" :
					case "KOBETU_D_4_C292" :
					case "KOBETU_D_4_C293" :
					case "KOBETU_D_4_C294" :
					case "KOBETU_D_4_C295" :
					case "KOBETU_D_4_C296" :
					case "KOBETU_D_4_C297" :
					case "KOBETU_D_4_C298" :
					case "KOBETU_D_4_C299" :
					case "KOBETU_D_4_C300" :
					case "KOBETU_D_4_C301" :
					case "KOBETU_D_4_C302" :
					case "KOBETU_D_4_C303" :
					case "KOBETU_D_4_C304" :
					case "KOBETU_D_4_C305" :
					case "KOBETU_D_4_C306" :
					case "KOBETU_D_4_C307" :
					case "KOBETU_D_4_C308" :
					case "KOBETU_D_4_C309" :
					case "KOBETU_D_4_C310" :
						// A different offset applies in this range: 291 maps to C141 and 310 maps
						// to C160.
						pageno_ = int.Parse(fieldname_.要素３) - 150;
						nm_ = string.Format("C{0}", pageno_.ToString());
						return ((decimal)DataRows[3][recno_][nm_] != 0);
					case "KOBETU_D_5_C1006" :
					case "KOBETU_D_5_C1007" :
					case "KOBETU_D_5_C1017" :
					case "KOBETU_D_5_C1018" :
					case "KOBETU_D_5_C1023" :
					case "KOBETU_D_5_C1044" :
						// True only when KOBETU2 C401 is "0" and KOBETU5 C1005 lies in the range
						// from just above 0 up to 20000000. The amount fields below use the same
						// gate but do not require the value to exceed 0.
						if ((DataRows[1][recno_]["C401"].ToString() == "0") && (decimal)DataRows[4][recno_]["C1005"] > 0 && (decimal)DataRows[4][recno_]["C1005"] <= 20000000)
						{
							return true;
						}
						else
						{
							return false;
						}
					case "KOBETU_D_5_C1024" :
						// True when C1023 in KOBETU5 is nonzero.
						return ((decimal)DataRows[4][recno_]["C1023"] != 0);
					default :
						return false;
				}
			}
			/// <summary>
			/// 個別判定処理
			/// </summary>
			/// <param name="outrec_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				// The condition blocks run in sequence, and each one that matches overwrites
				// IsPrint. The field switch below can override IsPrint again.
				decimal kin_ = 0;
				if (outrec_.Jyoken.個別判定要素 == "一段書き")
				{
					// 一段書き prints only when all four KOBETU1 columns are zero; 二段書き below is its
					// exact complement.
					if ( ((decimal)DataRows[3][recno_]["C159"] != 0) || ((decimal)DataRows[3][recno_]["C179"] != 0) || ((decimal)DataRows[3][recno_]["C249"] != 0) || ((decimal)DataRows[3][recno_]["C289"] != 0))
					{
						outrec_.IsPrint = false;
					}
					else
					{
						outrec_.IsPrint = true;
					}
				}
				if (outrec_.Jyoken.個別判定要素 == "二段書き")
				{
					if ( ((decimal)DataRows[3][recno_]["C159"] != 0) || ((decimal)DataRows[3][recno_]["C179"] != 0) || ((decimal)DataRows[3][recno_]["C249"] != 0) || ((decimal)DataRows[3][recno_]["C289"] != 0))
					{
						outrec_.IsPrint = true;
					}
					else
					{
						outrec_.IsPrint = false;
					}
				}
				// 取消線
				if (outrec_.Jyoken.個別判定要素 == "取消線")
				{
					// Shown only when C401 is "3".
					if (DataRows[1][recno_]["C401"].ToString() == "3")
					{
						outrec_.IsPrint = true;
					}
					else
					{
						outrec_.IsPrint = false;
					}
				}
				// 超過額
				if (outrec_.Jyoken.個別判定要素 == "超過額")
				{
					// 超過額 and 不足額 compare C1006 with C1023 in opposite directions, so equal values
					// show neither.
					if ((DataRows[1][recno_]["C401"].ToString() == "0") && ((decimal)DataRows[4][recno_]["C1005"] <= 20000000) && ((decimal)DataRows[4][recno_]["C1006"] > (decimal)DataRows[4][recno_]["C1023"]))
					{
						outrec_.IsPrint = true;
					}
					else
					{
						outrec_.IsPrint = false;
					}
				}
				// 不足額
				if (outrec_.Jyoken.個別判定要素 == "不足額")
				{
					if ((DataRows[1][recno_]["C401"].ToString() == "0") && ((decimal)DataRows[4][recno_]["C1005"] <= 20000000) && ((decimal)DataRows[4][recno_]["C1006"] < (decimal)DataRows[4][recno_]["C1023"]))
					{
						outrec_.IsPrint = true;
					}
					else
					{
						outrec_.IsPrint = false;
					}
				}
				switch (outrec_.FieldName.ToString())
				{
					case "PRINT_NUMBER":
						// Setting "0" takes C11 from KSYAIN1 and hides the field when the
						// formatted text is exactly "0". Setting "1" takes C1063 from KOBETU6. Any
						// other value hides the field.
						switch (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SeiriNumber.ToString())
						{
							case "0" :
								outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, DataRows[0][recno_]["C11"]);
								if (outrec_.Text[0] == "0"){
									outrec_.IsPrint = false;
								}
								return;
							case "1" :
								outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, DataRows[5][recno_]["C1063"]);
								return;
							default :
								outrec_.IsPrint = false;
								return;
						}
					case "PRINT_ZENSYOKU":
						string nm_ = "";
						// Each part is added with a leading full-width space, and only when it is
						// nonempty or nonzero. When no part is present the text ends up empty.
						string zen1 = DataRows[3][recno_]["C321"].ToString();
						string zen2 = DataRows[3][recno_]["C322"].ToString();
						int zenH = (int)DataRows[3][recno_]["C323"];
						int zenM = (int)DataRows[3][recno_]["C324"];
						int zenD = (int)DataRows[3][recno_]["C325"];
						decimal zenKin1 = (decimal)DataRows[3][recno_]["C326"];
						decimal zenKin2 = (decimal)DataRows[3][recno_]["C327"];
						decimal zenKin3 = (decimal)DataRows[3][recno_]["C328"];
						if (zen1 != "")
						{
							nm_ += "　" + zen1;
						}
						if (zen2 != "")
						{
							nm_ += "　" + zen2;
						}
						if (((zenH != 0) || (zenM != 0)) || (zenD != 0))
						{
							// A zero part renders as two spaces and any other part is padded to
							// width two; for example, 5, 3, 0 gives " 5年 3月  日".
							nm_ += string.Format("　平成{0}年{1}月{2}日退職", zenH == 0 ? "  " : zenH.ToString().PadLeft(2, ' '), zenM == 0 ? "  " : zenM.ToString().PadLeft(2, ' '), zenD == 0 ? "  " : zenD.ToString().PadLeft(2, ' '));
						}
						if ((zenKin1 != 0) || (zenKin2 != 0) || (zenKin3 != 0))
						{
							// N0 adds group separators in the current culture, so 1234567 becomes
							// "1,234,567" under a comma-grouping culture.
							nm_ += string.Format("　支払金額　{0}円　徴収税額　{1}円　社会保険料等　{2}円", zenKin1.ToString("N0"), zenKin2.ToString("N0"), zenKin3.ToString("N0"));
						}
						if (nm_ != "")
						{
							// The label is prepended only after at least one part has been added.
							nm_ = "(前職分)" + nm_;
						}
						outrec_.Text[0] = nm_;
						return;
					case "PRINT_KINGAKU1":
						if (DataRows[1][recno_]["C401"].ToString() == "0" &&  (decimal)DataRows[4][recno_]["C1005"] <= 20000000)
						{
							// The sign goes to IsMinus and the absolute value is formatted, so
							// -500 prints as 500 with IsMinus true. A zero amount is hidden.
							kin_ = (decimal)DataRows[1][recno_]["C427"];
							outrec_.IsMinus = (kin_ < 0);

							outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(kin_));
							outrec_.IsPrint = (kin_ != 0);
						}
						else
						{
							outrec_.IsPrint = false;
						}
						return;
					case "PRINT_KINGAKU2":
						if (DataRows[1][recno_]["C401"].ToString() == "0" && (decimal)DataRows[4][recno_]["C1005"] <= 20000000)
						{
							// When KKIHON_T_1_1_4 is 0, the amount is KOBETU4 C1455 plus C1456.
							// When it is 1, the amount is KOBETU3 C753 plus C768. Any other value
							// yields 0, which hides the field.
							kin_ = dm_["KKIHON_T_1_1_4"].I == 0 ?
								(decimal)DataRows[6][recno_]["C1455"] + (decimal)DataRows[6][recno_]["C1456"] :
								dm_["KKIHON_T_1_1_4"].I == 1 ?
									(decimal)DataRows[2][recno_]["C753"] + (decimal)DataRows[2][recno_]["C768"] : 0;
							outrec_.IsMinus = (kin_ < 0);

							outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(kin_));
							outrec_.IsPrint = (kin_ != 0);
						}
						else
						{
							outrec_.IsPrint = false;
						}
						return;
					case "PRINT_KINGAKU3":
						if (DataRows[1][recno_]["C401"].ToString() == "0" &&  (decimal)DataRows[4][recno_]["C1005"] <= 20000000)
						{
							// Unlike KINGAKU2, any value other than 0 reads KOBETU3 C758.
							kin_ = dm_["KKIHON_T_1_1_4"].I == 0 ?
								(decimal)DataRows[6][recno_]["C892"] : (decimal)DataRows[2][recno_]["C758"];
							outrec_.IsMinus = (kin_ < 0);

							outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(kin_));
							outrec_.IsPrint = (kin_ != 0);
						}
						else
						{
							outrec_.IsPrint = false;
						}
						return;
					case "PRINT_KINGAKU4":
						if (DataRows[1][recno_]["C401"].ToString() == "0" &&  (decimal)DataRows[4][recno_]["C1005"] <= 20000000)
						{
							kin_ = (decimal)DataRows[4][recno_]["C1009"];
							outrec_.IsMinus = (kin_ < 0);

							outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(kin_));
							outrec_.IsPrint = (kin_ != 0);
						}
						else
						{
							outrec_.IsPrint = false;
						}
						return;
					case "PRINT_KINGAKU5":
						if (DataRows[1][recno_]["C401"].ToString() == "0" &&  (decimal)DataRows[4][recno_]["C1005"] <= 20000000)
						{
							if (dm_["KKIHON_T_1_1_4"].I == 0)
							{
								// In mode 0, C905, C915 and C925 are each added only when their
								// flag column (C906, C916, C926) is "1"; for example, flags 1, 0,
								// 1 add C905 and C925.
								kin_ = (DataRows[6][recno_]["C906"].ToString() == "1" ? (decimal)DataRows[6][recno_]["C905"] : 0);
								kin_ = kin_ + (DataRows[6][recno_]["C916"].ToString() == "1" ? (decimal)DataRows[6][recno_]["C915"] : 0) + (DataRows[6][recno_]["C926"].ToString() == "1" ? (decimal)DataRows[6][recno_]["C925"] : 0);
							}
							else
							{
								kin_ = (decimal)DataRows[2][recno_]["C761"];
							}

							outrec_.IsMinus = (kin_ < 0);

							outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(kin_));
							outrec_.IsPrint = (kin_ != 0);
						}
						else
						{
							outrec_.IsPrint = false;
						}
						return;
					case "KOBETU_D_2_C692":                                           //'11/12/20 三段書きの追加２
					case "KOBETU_D_2_C693":
					case "KOBETU_D_2_C694":
					case "KOBETU_D_2_C697":
					case "KOBETU_D_2_C698":
					case "KOBETU_D_2_C699":
					case "KOBETU_D_2_C702":
					case "KOBETU_D_2_C703":
					case "KOBETU_D_2_C705":
					case "KOBETU_D_2_C706":
					case "KOBETU_D_2_C707":
					case "KOBETU_D_2_C708":
						// Hidden when the byte column named A_C plus 要素３, such as A_C692, equals
						// 5.
						outrec_.IsPrint = ((byte)DataRows[1][recno_]["A_C" + outrec_.FieldName.要素３] != 5);
						return;
					case "KSYAIN_D_1_C18":                                              //'11/11/26 顔写真欄のみ機能を動かすため印刷できるサイズに整形しなおす
						// Joins a two-part text into one element, so {"12", "34"} becomes
						// {"1234"}; texts of any other length are left unchanged.
						if (outrec_.Text.Length == 2)
						{
							string bango_ = outrec_.Text[0] + outrec_.Text[1];
							outrec_.Text = new string[1];
							outrec_.Text[0] = bango_;
						}
						return;
				}
			}
		}
	}
}
