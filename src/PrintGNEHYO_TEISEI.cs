/*
 * Builds one correction draw object per view index for a form read from KOBETU7, with KOBETU6
 * deciding whether the record is a correction. SetViewIndex may first redirect the index through
 * KSYAIN1 column C1. It then loads the rows and sets TeiseiFlg. JyokenPrint uses those rows and
 * the flag to pick the remarks layout, mark era and check boxes, fill the revision date and show
 * the reason field. Zero, OnEditData and Inji handle zero display, remarks wrapping and red text.
 * ViewIndex must be set before drawing, because every handler indexes DataRows.
 */
using System;
using Hand.Fendevio.Lambda.Print;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.ReadXmlDB;
using System.Drawing;

namespace Hand.Fendevio.Hotei27
{
	class PrintGNEHYO_TEISEI : PrintClass
	{
		public PrintGNEHYO_TEISEI(String id_, DataManager dm_)
			: base(id_, dm_) { }

		public override void SetSelectedItems(int item_)
		{
			DrawGENHYO_TEISEI GENHYO_TEISEI = new DrawGENHYO_TEISEI(this.ID, "HoteiPrn27.dll", this.DataManager);
			GENHYO_TEISEI.ViewIndex = item_;
			drawClasses.Add(GENHYO_TEISEI);
		}

		private class DrawGENHYO_TEISEI : DrawClass
		{
			/// <summary>
			/// Set to true when the KOBETU6 row's C1051 is 1 or 3. It stays false when no KOBETU6
			/// row matches.
			/// </summary>
			private Boolean TeiseiFlg;

			public Int32 ViewIndex
			{
				set { this.SetViewIndex(value); }
			}

			public DrawGENHYO_TEISEI(String id_, String printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
				// Delegates run in subscription order, so the shared JyokenGuid check runs after
				// JyokenPrint for each field.
				this.onJudgeJyoken += new judgeJyoken(ShiharaiTyosyoDrawClass.JyokenGuid);
				this.onJyokenZero += new JyokenZero(Zero);
				this.onInjiColor += new InjiColor(Inji);
			}

			public void SetViewIndex(Int32 value_)
			{
				DataRow[] KSYAIN1 = null;

				if((this.DataManager != null) && this.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0)
				{
					this.MaxPageNo = 1;
				}

				// When KSYAIN1 has a row for the index, that row's C1 becomes the VIEWIDX for
				// KOBETU7 and KOBETU6. For example, index 2 with C1 = 5 selects "VIEWIDX = 5".
				// Otherwise value_ is used directly.
				KSYAIN1 = this.DataManager.T.Tables["KSYAIN1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				// Only one slot exists, so fields must name 要素１ as blank or "1" to map to index 0.
				this.DataRows = new DataRow[1][];

				if(KSYAIN1.Length == 0)
				{
					this.DataRows[0] = this.DataManager.T.Tables["KOBETU7"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
					// KSYAIN1 is reused to hold the KOBETU6 rows that decide TeiseiFlg.
					KSYAIN1 = this.DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				}
				else
				{
					this.DataRows[0] = this.DataManager.T.Tables["KOBETU7"].Select("VIEWIDX = " + KSYAIN1[0]["C1"].ToString(), "VIEWIDX");
					KSYAIN1 = this.DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + KSYAIN1[0]["C1"].ToString(), "VIEWIDX");
				}

				if(KSYAIN1.Length > 0)
				{
					// The unboxing casts require C1051 to be stored as Byte.
					if(((Byte)KSYAIN1[0]["C1051"] == 1) || ((Byte)KSYAIN1[0]["C1051"] == 3))
					{
						TeiseiFlg = true;
					}
					else
					{
						TeiseiFlg = false;
					}
				}
			}

			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				Int32 i = 0;

				#region 摘要欄1行目～5行目判定

				// A blank or null 要素１ leaves i at 0. A value such as "1" also maps to slot 0.
				if(outrec_.FieldName.要素１ != "" &&
				   outrec_.FieldName.要素１ != null)
				{
					i = Int32.Parse(outrec_.FieldName.要素１) - 1;
				}

				Int32 TekigyoSuu = 0;
				// The count of filled remark lines selects the layout. A field tagged "2行", "3行"
				// or "5行" prints only when the count matches. The 2-line layout sizes from C1309
				// and C1310, and the 3-line layout from C1259 to C1261.
				TekigyoSuu = HoteiUtility.GetTekiyoHyoji(
						this.DataRows[i][recno_],
						"C1259",
						"C1260",
						"C1261",
						"C1309",
						"C1310"
						);

				if(outrec_.Jyoken.個別判定要素 == "2行")
				{
					if(TekigyoSuu == 2)
					{
						HoteiUtility.JudgeTekiyoFontSize(this.DataRows[i][recno_], ref outrec_, "C1309", "C1310", "");
					}
					else
					{
						outrec_.IsPrint = false;
					}
				}

				if(outrec_.Jyoken.個別判定要素 == "3行")
				{
					if(TekigyoSuu == 3)
					{
						HoteiUtility.JudgeTekiyoFontSize(this.DataRows[i][recno_], ref outrec_, "C1259", "C1260", "C1261");
					}
					else
					{
						outrec_.IsPrint = false;
					}
				}

				if(outrec_.Jyoken.個別判定要素 == "5行" && TekigyoSuu != 5) outrec_.IsPrint = false;

				#endregion

				#region 訂正理由
				if(outrec_.FieldName.ToString() == "KKIHON_T_1_1_7")
				{
					outrec_.IsPrint = this.TeiseiFlg;
					outrec_.Text[0] = (this.TeiseiFlg) ? "無　効" : string.Empty;
					if(this.TeiseiFlg)
					{
						outrec_.Color = Color.Red;
					}
				}
				#endregion

				if(outrec_.FieldName.タグ名 == "KOBETU")
				{
					#region 元号
					// For each era letter, the text becomes "○" or "＊" depending on GaitouUmu
					// being 0. The field prints only if its 個別判定要素 names that era, so exactly one
					// era box is marked. Any other letter hides the field.
					switch(outrec_.FieldName.要素３)
					{
						case "1252":
							switch(outrec_.Text[0])
							{
								case "明":
									outrec_.Text[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu == 0 ? "○" : "＊";
									// 個別要素１が明治であれば印字する
									outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == "明治";
									break;
								case "大":
									outrec_.Text[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu == 0 ? "○" : "＊";
									// 個別要素１が大正であれば印字する
									outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == "大正";
									break;
								case "昭":
									outrec_.Text[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu == 0 ? "○" : "＊";
									// 個別要素１が昭和であれば印字する
									outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == "昭和";
									break;
								case "平":
									outrec_.Text[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu == 0 ? "○" : "＊";
									// 個別要素１が平成であれば印字する
									outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == "平成";
									break;
								default:
									outrec_.IsPrint = false;
									break;
							}
							break;
						case "1211":
						case "1212":
						case "1213":
						case "1214":
						case "1215":
						case "1235":
						case "1236":
						case "1237":
						case "1238":
						case "1239":
						case "1240":
						case "1241":
						case "1242":
						case "1243":
						case "1244":
						case "1245":
						case "1246":
						case "1247":
							if(outrec_.Text[0] == "○")
							{
								// temp refers to the same array as outrec_.Text, so writing
								// temp[0] replaces the "○" with the configured mark.
								string[] temp = outrec_.Text;
								temp[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu == 0 ? "○" : "＊";
							}
							break;
						default:
							break;
					}
					#endregion

					#region 修正情報欄1行目～3行目

					if(outrec_.FieldName.要素３ == "1283")
					{
						if(outrec_.Jyoken.個別判定要素 == "" || outrec_.Jyoken.個別判定要素 == "１行目")
						{
							// C1283, C1284 and C1285 are formatted with zero parts blanked. For
							// example, 27, 4 and 1 give "平27･ 4･ 1  ". When all three are zero,
							// the text is 12 spaces. This applies only when 個別判定要素 is blank or
							// "１行目".
							string date_ = new String(' ', 12);
							Int32 Hei_nen_ = (Int32)this.DataRows[i][recno_]["C1283"];
							Int32 Hei_tuki_ = (Int32)this.DataRows[i][recno_]["C1284"];
							Int32 Hei_hi_ = (Int32)this.DataRows[i][recno_]["C1285"];

							if(Hei_nen_ != 0 || Hei_tuki_ != 0 || Hei_hi_ != 0)
							{
								date_ = String.Format("平{0}･{1}･{2}  ",
													(Hei_nen_ == 0) ? "  " : Hei_nen_.ToString().PadLeft(2, ' '),
													(Hei_tuki_ == 0) ? "  " : Hei_tuki_.ToString().PadLeft(2, ' '),
													(Hei_hi_ == 0) ? "  " : Hei_hi_.ToString().PadLeft(2, ' '));
							}

							outrec_.Text[0] = date_;
						}
					}

					#endregion


				}

			}
			/// <summary>
			/// Returns true when a zero value should still be shown. For 1207, that means 甲欄 with
			/// C1206 above 0 and no more than 20000000. For 1210, it means C1206 is non-zero, and
			/// for 1234, C1230 is non-zero. Any other field returns false.
			/// </summary>
			private Boolean Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				int i = int.Parse(fieldname_.要素１) - 1;

				int id = int.Parse(fieldname_.要素３);
				switch(fieldname_.要素３)
				{
					case "1207":
						if(((String)this.DataRows[i][recno_]["C1302"]) == "甲欄")
						{
							if((Decimal)this.DataRows[i][recno_]["C1206"] > 0 &&
								((Decimal)this.DataRows[i][recno_]["C1206"] <= 20000000))
							{
								return true;
							}
						}
						return false;
					case "1210":
						return (Decimal)this.DataRows[i][recno_]["C1206"] != 0;
					case "1234":
						return (int)this.DataRows[i][recno_]["C1230"] != 0;
					default: break;
				}
				return false;
			}

			public override void OnEditData(ref OutRecClass outrec_)
			{
				#region 摘要の編集

				// The remarks text goes through MojiLineChanges with 12 before the base edit runs.
				if(outrec_.FieldName.ToString() == "KOBETU_D_1_C1294")
				{
					outrec_.Text[0] = HoteiUtility.MojiLineChanges(outrec_.Text[0], 12);
				}
				#endregion

				base.OnEditData(ref outrec_);
			}

			private void Inji(ref OutRecClass outrec_)
			{
				switch(outrec_.FieldName.ToString())
				{
					case "KOBETU_D_2_C1050":
					case "KOBETU_D_6_C1050":
					case "KOBETU_D_4_C1050":
					case "KOBETU_D_8_C1050":
					case "KKIHON_T_1_1_7":
					case "KOBETU_D_2_C1051":
						// Only non-empty text turns red, so blank correction fields keep the
						// default colour.
						if(outrec_.Text[0] != "") outrec_.Color = Color.Red;
						break;
					default: break;
				}
			}
		}
	}
}
