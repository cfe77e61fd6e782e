/*
 * Builds the draw objects for the ASSENN1 correction print. Each SetSelectedItems overload adds
 * DrawASSENN_TEISEI instances to drawClasses: one for a given view index, one per row of the data
 * chosen by a bool selection, or one for view index 1 when that selection is empty. Each draw
 * object loads its ASSENN1 rows when ViewIndex is set. Its handlers then show field 17 as "無効" or
 * hide it, and colour two field names red.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using System.Data;
using System.Drawing;

namespace Hand.Fendevio.Hotei27
{
	class PrintASSENN_TEISEI : PrintClass
	{
		public PrintASSENN_TEISEI(String id_, DataManager dm_) : base(id_, dm_) { }

		public override void SetSelectedItems(int item_)
		{
			DrawASSENN_TEISEI ASSENN_TEISEI = new DrawASSENN_TEISEI(this.ID, "HoteiPrn27.dll", this.DataManager);
			ASSENN_TEISEI.ViewIndex = item_;
			drawClasses.Add(ASSENN_TEISEI);
		}

		public override void SetSelectedItems(bool[] items_)
		{
			// An empty selection array still yields one page, drawn from the rows whose VIEWIDX is
			// 1.
			if(items_.Length > 0)
			{
				DataTable printData = ShiharaiTyosyoDrawClass.GetPrintData(items_, this.DataManager.T.Tables["ASSENN1"]);
				// i is passed by ref, so SetDrawClass can move the loop index, and the
				// for-increment runs after whatever value it leaves.
				for(int i = 0; i < printData.Rows.Count; i++)
				{
					DrawASSENN_TEISEI ASSENN_TEISEI = new DrawASSENN_TEISEI(this.ID, "HoteiPrn27.dll", this.DataManager);
					drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(ASSENN_TEISEI, printData, ref i));
				}
			}
			else
			{
				DrawASSENN_TEISEI ASSENN_TEISEI = new DrawASSENN_TEISEI(this.ID, "HoteiPrn27.dll", this.DataManager);
				ASSENN_TEISEI.ViewIndex = 1;
				drawClasses.Add(ASSENN_TEISEI);
			}
		}

		public override void SetSelectedItems(List<Boolean> SelectItems_, List<Int32> ViewIdx_, List<String> TargetTeisei_)
		{
			base.SetSelectedItems(SelectItems_, ViewIdx_, TargetTeisei_);
		}
		
		private class DrawASSENN_TEISEI : ShiharaiTyosyoDrawClass
		{
			public Int32 ViewIndex
			{
				set { this.SetViewIndex(value); }
			}

			public DrawASSENN_TEISEI(String id_, String printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
				this.onInjiColor += new InjiColor(Inji);
			}

			public void SetViewIndex(Int32 value_)
			{
				// MaxPageNo is set to 1 only when ASSENN1 has records; otherwise it keeps the
				// value the base class gave it.
				int Length = PrintUtility.RecordCount(this.DataManager.T.Tables["ASSENN1"],string.Empty);

				if((this.DataManager != null) && Length > 0)
				{
					this.MaxPageNo = 1;
				}

				// All four slots point at the same row array, so every slot index reads the same
				// VIEWIDX selection.
				this.DataRows = new DataRow[4][];
				this.DataRows[0] = this.DataManager.T.Tables["ASSENN1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				this.DataRows[1] = this.DataRows[0];
				this.DataRows[2] = this.DataRows[0];
				this.DataRows[3] = this.DataRows[0];
			}

			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				// The field is printed as "無効" only when KKIHON_T_1_1_7 is non-zero and the text
				// is "1" or "3"; any other combination hides it.
				if(outrec_.FieldName.要素３ == "17")
				{
					if(dm_["KKIHON_T_1_1_7"].I != 0 &&
					   (outrec_.Text[0] == "1" || outrec_.Text[0] == "3"))
					{
						outrec_.Text[0] = "無効";
					}
					else
					{
						outrec_.IsPrint = false;
					}
				}
			}

			private void Inji(ref OutRecClass outrec_)
			{
				switch(outrec_.FieldName.ToString())
				{
					case "ASSENN_D_1_C17":
					case "ASSENN_D_3_C17":
						outrec_.Color = Color.Red;
						break;
					default: break;
				}
			}
		}
	}
}
