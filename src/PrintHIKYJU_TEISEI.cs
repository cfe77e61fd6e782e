/*
 * Builds the draw objects for the HIKYJU1 correction print through the same three SetSelectedItems
 * paths as the other correction forms. Each DrawHIKYJU_TEISEI selects HIKYJU1 rows by VIEWIDX into
 * four shared slots when ViewIndex is set. JyokenPrint fills the "内" markers for fields 123 to
 * 153, shows or hides field 18 as "無効", and prints tax categories by their option names. Zero and
 * Inji decide zero display for fields 126 to 156 and red colouring for six field names.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda.Print;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.ReadXmlDB;
using System.Drawing;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 支払調書修正
	/// </summary>
	class PrintHIKYJU_TEISEI : PrintClass
	{
		public PrintHIKYJU_TEISEI(String id_, DataManager dm_) : base(id_, dm_) { }

		public override void SetSelectedItems(int item_)
		{
			DrawHIKYJU_TEISEI HIKYJU_TEISEI = new DrawHIKYJU_TEISEI(this.ID, "HoteiPrn27.dll", this.DataManager);
			HIKYJU_TEISEI.ViewIndex = item_;
			drawClasses.Add(HIKYJU_TEISEI);
		}

		public override void SetSelectedItems(bool[] items_)
		{
			// An empty selection still draws the rows whose VIEWIDX is 1.
			if(items_.Length > 0)
			{
				DataTable printData = ShiharaiTyosyoDrawClass.GetPrintData(items_, this.DataManager.T.Tables["HIKYJU1"]);
				// i is passed by ref, so SetDrawClass can advance it inside the loop.
				for(int i = 0; i < printData.Rows.Count; i++)
				{
					DrawHIKYJU_TEISEI HIKYJU_TEISEI = new DrawHIKYJU_TEISEI(this.ID, "HoteiPrn27.dll", this.DataManager);
					drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(HIKYJU_TEISEI, printData, ref i));
				}
			}
			else
			{
				DrawHIKYJU_TEISEI HIKYJU_TEISEI = new DrawHIKYJU_TEISEI(this.ID, "HoteiPrn27.dll", this.DataManager);
				HIKYJU_TEISEI.ViewIndex = 1;
				drawClasses.Add(HIKYJU_TEISEI);
			}
		}

		public override void SetSelectedItems(List<Boolean> SelectItems_, List<Int32> ViewIdx_, List<String> TargetTeisei_)
		{
			base.SetSelectedItems(SelectItems_, ViewIdx_, TargetTeisei_);
		}

		private class DrawHIKYJU_TEISEI : ShiharaiTyosyoDrawClass
		{
			public Int32 ViewIndex
			{
				set { this.SetViewIndex(value); }
			}

			public DrawHIKYJU_TEISEI(String id_, String printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
				this.onJyokenZero += new JyokenZero(Zero);
				this.onInjiColor += new InjiColor(Inji);
			}

			public void SetViewIndex(Int32 value_)
			{
				int Length = PrintUtility.RecordCount(this.DataManager.T.Tables["HIKYJU1"], string.Empty);

				if((this.DataManager != null) && Length > 0)
				{
					this.MaxPageNo = 1;
				}


				// All four slots share the same array, so any 要素１ from 1 to 4 reads the same rows.
				this.DataRows = new DataRow[4][];
				this.DataRows[0] = this.DataManager.T.Tables["HIKYJU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				this.DataRows[1] = this.DataRows[0];
				this.DataRows[2] = this.DataRows[0];
				this.DataRows[3] = this.DataRows[0];
			}

			/// <summary>
			/// 特定の条件判定･･･汎用印刷条件判定コンポーネントを使用
			/// </summary>
			/// <param name="outrec_">汎用集計表出力印刷情報</param>
			/// <param name="dm_">印刷データマネージャー</param>
			/// <param name="recno_">レコード番号</param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				switch(outrec_.FieldName.要素３)
				{
					case "123":
					case "133":
					case "143":
					case "153":
						// The column is built from the middle digit of 要素３: "133" reads C134 and
						// "153" reads C154. A zero value leaves the text blank, and a non-zero
						// value gives "内".
						if(outrec_.Jyoken.実体なし)
						{
							outrec_.Text[0] = ((Decimal)this.DataRows[Int32.Parse(outrec_.FieldName.要素１) - 1][recno_]["C1" + outrec_.FieldName.要素３.Substring(1, 1) + "4"]) == 0 ? "" : "内";
						}
						break;

					case "18":

						#region 訂正理由
						// The text becomes "無効" only when KKIHON_T_1_1_7 is non-zero and the text
						// is "1" or "3"; any other case hides the field.
						if(dm_["KKIHON_T_1_1_7"].I != 0 &&
						   (outrec_.Text[0] == "1" || outrec_.Text[0] == "3"))
						{
							outrec_.Text[0] = "無効";
						}
						else
						{
							outrec_.IsPrint = false;
						}
						#endregion

						break;
					// 課税区分は画面の選択肢の名前で印字
					case "19":
						// The three option labels are passed in the order the selection values map
						// to them.
						HoteiUtility.PrintSentakuName(ref outrec_, "課税分", "軽減分", "免税分");
						break;
					default: break;
				}
			}

			/// <summary>
			/// ゼロ表記判定
			/// </summary>
			/// <param name="fieldname_">フィールド名情報</param>
			/// <param name="dm_">印刷データマネージャー</param>
			/// <param name="recno_">レコード番号</param>
			/// <returns>true:表示 false:非表示</returns>
			private Boolean Zero(FieldNameClass fieldname_, DataManager dm_, Int32 recno_)
			{
				switch(fieldname_.要素３)
				{
					case "126":
					case "136":
					case "146":
					case "156":
						// The column is built from the middle digit: "146" reads C145 and "126"
						// reads C125. A zero amount is shown only when that column is non-zero.
						return (Decimal)this.DataRows[Int32.Parse(fieldname_.要素１) - 1][recno_]["C1" + fieldname_.要素３.Substring(1, 1) + "5"] != 0;
					default: break;
				}

				return false;
			}

			private void Inji(ref OutRecClass outrec_)
			{
				switch(outrec_.FieldName.ToString())
				{
					case "HIKYJU_D_1_C20":
					case "HIKYJU_D_2_C20":
					case "HIKYJU_D_3_C20":
					case "HIKYJU_D_4_C20":
					case "HIKYJU_D_1_C18":
					case "HIKYJU_D_3_C18":
						// Red applies only to fields whose text is non-empty.
						if(outrec_.Text[0] != "") outrec_.Color = Color.Red;
						break;
					default: break;
				}
			}
		}
	}
}
