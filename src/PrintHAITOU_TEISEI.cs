/*
 * Builds the draw objects for the HAITOU1 correction print, following the same three
 * SetSelectedItems paths as the other correction forms. Each DrawHAITOU_TEISEI loads its HAITOU1
 * rows by VIEWIDX into four shared slots when ViewIndex is set. JyokenPrint writes the "内" marker
 * for field 124, prints two-digit fractions for fields 040 and 041, and shows or hides field 19 as
 * "無効". Zero shows a zero amount in field 128 when C127 is non-zero, and Inji colours six field
 * names red when they hold text.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda.Print;
using System.Data;
using System.Drawing;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 配当，剰余金の分配及び基金利息の支払調書訂正
	/// </summary>
	class PrintHAITOU_TEISEI : PrintClass
	{
		public PrintHAITOU_TEISEI(String id_, DataManager dm_) : base(id_, dm_) { }

		public override void SetSelectedItems(int item_)
		{
			DrawHAITOU_TEISEI HAITOU_TEISEI = new DrawHAITOU_TEISEI(this.ID, "HoteiPrn27.dll", this.DataManager);
			HAITOU_TEISEI.ViewIndex = item_;
			drawClasses.Add(HAITOU_TEISEI);
		}

		public override void SetSelectedItems(bool[] items_)
		{
			// An empty selection still draws the rows whose VIEWIDX is 1.
			if(items_.Length > 0)
			{
				DataTable printData = ShiharaiTyosyoDrawClass.GetPrintData(items_, this.DataManager.T.Tables["HAITOU1"]);
				// SetDrawClass takes i by ref and may move the loop index before the for-increment
				// runs.
				for(int i = 0; i < printData.Rows.Count; i++)
				{
					DrawHAITOU_TEISEI HAITOU_TEISEI = new DrawHAITOU_TEISEI(this.ID, "HoteiPrn27.dll", this.DataManager);
					drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(HAITOU_TEISEI, printData, ref i));
				}
			}
			else
			{
				DrawHAITOU_TEISEI HAITOU_TEISEI = new DrawHAITOU_TEISEI(this.ID, "HoteiPrn27.dll", this.DataManager);
				HAITOU_TEISEI.ViewIndex = 1;
				drawClasses.Add(HAITOU_TEISEI);
			}
		}

		public override void SetSelectedItems(List<Boolean> SelectItems_, List<Int32> ViewIdx_, List<String> TargetTeisei_)
		{
			base.SetSelectedItems(SelectItems_, ViewIdx_, TargetTeisei_);
		}
		
		private class DrawHAITOU_TEISEI : ShiharaiTyosyoDrawClass
		{
			public Int32 ViewIndex
			{
				set { this.SetViewIndex(value); }
			}

			public DrawHAITOU_TEISEI(String id_, String printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
				this.onJyokenZero += new JyokenZero(Zero);
				this.onInjiColor += new InjiColor(Inji);
			}

			public void SetViewIndex(Int32 value_)
			{
				int Length = PrintUtility.RecordCount(this.DataManager.T.Tables["HAITOU1"], string.Empty);

				if((this.DataManager != null) && Length > 0)
				{
					this.MaxPageNo = 1;
				}

				// The four slots share one array, so a 要素１ of 1 to 4 reads the same rows.
				this.DataRows = new DataRow[4][];
				this.DataRows[0] = this.DataManager.T.Tables["HAITOU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				this.DataRows[1] = this.DataRows[0];
				this.DataRows[2] = this.DataRows[0];
				this.DataRows[3] = this.DataRows[0];
			}

			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				// A field carrying "内書" shows "内" when C126 is non-zero and blank otherwise.
				if(outrec_.FieldName.要素３ == "124" && outrec_.Jyoken.個別判定要素.IndexOf("内書") != -1)
				{
					outrec_.Text[0] = ((Decimal)this.DataRows[Int32.Parse(outrec_.FieldName.要素１) - 1][recno_]["C126"]) != 0 ? "内" : "";
				}
				// 端数
				else if(outrec_.FieldName.要素３ == "040" || outrec_.FieldName.要素３ == "041")
				{
					// The column name comes from 要素３, so "040" reads C140 and "041" reads C141.
					// The fraction is taken to two digits. For example, 12.345 gives 34.5, rounded
					// down to 34 and printed "34". A value of 3.05 prints "05", and a whole number
					// such as 3 prints "00".
					Decimal bunbo = (Decimal)this.DataRows[Int32.Parse(outrec_.FieldName.要素１) - 1][recno_]["C1" + outrec_.FieldName.要素３.Substring(1, 2)];
					Decimal hasu = Utility.RoundDown((bunbo % 1.0M) * 100, 0);

					// Math.Abs drops the sign, so -2.5 prints "50". A value of exactly zero hides
					// the field.
					if(bunbo != 0)
					{
						outrec_.Text[0] = Math.Abs(hasu).ToString().PadLeft(2, '0');
					}
					else
					{
						outrec_.IsPrint = false;
					}
				}
				else if(outrec_.FieldName.要素３ == "19")
				{
					#region 訂正理由
					// The text becomes "無効" only when KKIHON_T_1_1_7 is non-zero and the text is
					// "1" or "3"; otherwise the field is hidden.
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
				}
			}

			/// <summary>
			/// Returns true to show a zero in field 128 when C127 in the same row is non-zero.
			/// Every other field returns false.
			/// </summary>
			private Boolean Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				switch(fieldname_.要素３)
				{
					case "128":
						return ((Decimal)this.DataRows[Int32.Parse(fieldname_.要素１) - 1][recno_]["C127"]) != 0;
					default: break;
				}
				return false;
			}

			private void Inji(ref OutRecClass outrec_)
			{
				switch(outrec_.FieldName.ToString())
				{
					case "HAITOU_D_1_C46":
					case "HAITOU_D_2_C46":
					case "HAITOU_D_3_C46":
					case "HAITOU_D_4_C46":
					case "HAITOU_D_1_C19":
					case "HAITOU_D_3_C19":
						// Red is applied only when the text is non-empty.
						if(outrec_.Text[0] != "") outrec_.Color = Color.Red;
						break;
					default: break;
				}
			}
		}
	}
}
