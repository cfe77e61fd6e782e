/*
 * Builds print pages for the ASSENN1 table. The outer class turns a selection into DrawASSENN
 * instances in drawClasses, each drawing through "HoteiPrn27.dll". A DrawASSENN picks rows by
 * VIEWIDX: either one record shared by all four row slots, or up to four records, some swapped for
 * correction rows from TeiseiControlClass. MaxPageNo is set to 1 when the table has any record.
 * Its constructors hook JyokenPrint, which rewrites or hides field text by the field's third name
 * element, and Inji, which colours some filled fields red.
 */
using System.Data;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;

using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Cipher;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// ［支払調書］ウィザード専用
	///	根拠野域：特別徴収開始届
	///	ＲＰＴ　：印刷フォーム
	/// </summary>
	class PrintASSENN : ShiharaiTyusyuPrintClass
	{
		public PrintASSENN(string id_, DataManager dm_) : base(id_, dm_) { }

		public PrintASSENN(string id_, DataManager dm_, bool PreviewFlg_)
			: base(id_, dm_, PreviewFlg_) { }


		/// <summary>
		/// ［支払調書］印刷処理
		/// </summary>
		/// <param name="item_">見る用件位置</param>
		public override void SetSelectedItems(int item_)
		{
			// This single-index path is the only one here that passes camelPreviewFlg on; the
			// bool[] overload uses the three-argument constructor, so those instances do not get
			// this class's preview flag.
			DrawASSENN DrawASSENN_ = new DrawASSENN(ID, "HoteiPrn27.dll", DataManager, camelPreviewFlg);
			DrawASSENN_.ViewIndex = item_;
			drawClasses.Add(DrawASSENN_);
		}

		/// <summary>
		/// ［支払調書］印刷処理
		/// </summary>
		/// <param name="items_">見る用件位置</param>
		public override void SetSelectedItems(bool[] items_)
		{
			if (items_.Length > 0)
			{
				// The rows of the table built from the flags and ASSENN1 decide how many drawing
				// objects are made.
				DataTable dt = ShiharaiTyosyoDrawClass.GetPrintData(items_, DataManager.T.Tables["ASSENN1"]);

				for (int i = 0; i < dt.Rows.Count; i++)
				{
					DrawASSENN DrawASSENN_ = new DrawASSENN(ID, "HoteiPrn27.dll", DataManager);
					// i is passed by ref, so SetDrawClass can move it forward to use several rows
					// for one drawing object; the loop's i++ then steps past them.
					drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(DrawASSENN_, dt, ref i));
				}
			}
			else
			{
				// An empty flag array falls back to the record with VIEWIDX 1.
				DrawASSENN DrawASSENN_ = new DrawASSENN(ID, "HoteiPrn27.dll", DataManager);
				DrawASSENN_.ViewIndex = 1;
				drawClasses.Add(DrawASSENN_);
			}
		}

        /// <summary>
        /// ［支払調書］印刷処理
        /// </summary>
        /// <param name="ViewIdx_">見る用件位置</param>
        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            // All the work is delegated; drawClasses is handed over with the selection, view-index
            // and correction lists.
            TeiseiControlClass.SetSelectedItems(ID,
                                                SelectItems_,
                                                ViewIdx_,
                                                TargetTeisei_,
                                                DataManager,
                                                drawClasses);
        }

		public class DrawASSENN : ShiharaiTyosyoDrawClass
		{
			/// <summary>
			/// Write-only: assigning a value selects rows through SetViewIndex(int).
			/// </summary>
			public int ViewIndex { set { SetViewIndex(value); } }

			public DrawASSENN(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				// Both handlers are hooked in each constructor, so every instance applies
				// JyokenPrint and Inji.
				onJudgeJyoken += new judgeJyoken(JyokenPrint);	// 印刷条件制御
				onInjiColor += new InjiColor(Inji);	// 印字色制御
			}

			/// <summary>
			/// ［支払調書］印刷条件制御(コンストラクタ)
			/// </summary>
			public DrawASSENN(string id_, string printdll_, DataManager dm_, bool PreviewFlg_)
				: base(id_, printdll_, dm_, PreviewFlg_)
			{
				onJudgeJyoken += new judgeJyoken(JyokenPrint);	// 印刷条件制御
				onInjiColor += new InjiColor(Inji);    //20100918
			}

			/// <summary>
			/// ［支払調書］テーブルのデータ件数確認
			/// </summary>
			/// <param name="value_">ビューインデックス</param>
			public void SetViewIndex(int value_)
			{
				// Filter and sort expressions for DataTable.Select; a value of 3 gives "VIEWIDX =
				// 3".
				string s1 = "VIEWIDX = " + value_.ToString();
				string s2 = "VIEWIDX";

				// The count uses the whole table with an empty filter; MaxPageNo becomes 1 only
				// when at least one record exists.
				int i = PrintUtility.RecordCount(DataManager.T.Tables["ASSENN1"], string.Empty);
				if (DataManager != null && i > 0)
				{
					MaxPageNo = 1;
				}

				// All four slots reference the same array, so each part of the form prints the
				// same record.
				DataRows = new DataRow[4][];
				DataRows[0] = DataManager.T.Tables["ASSENN1"].Select(s1, s2);
				DataRows[1] = DataRows[0];
                DataRows[2] = DataRows[0];
                DataRows[3] = DataRows[0];
			}

            /// <summary>
            /// ［支払調書］テーブルのデータ件数確認
            /// </summary>
            /// <param name="ViewIdx_">ビューインデックス</param>
            public void SetViewIndex(int[] ViewIdx_, bool[] IsTeisei_)
            {
                DataRow[] Drows = null;
                int idx = 0 ;

                int i = PrintUtility.RecordCount(DataManager.T.Tables["ASSENN1"], string.Empty);
                if (DataManager != null && i > 0)
                {
                    MaxPageNo = 1;
                }

                // ViewIdx_ and IsTeisei_ are read in parallel, so IsTeisei_ needs at least as many
                // entries as ViewIdx_, and only four indexes fit the slots.
                DataRows = new DataRow[4][];
                for( int rowIdx = 0 ; rowIdx < ViewIdx_.Length ; rowIdx++ )
                {
                    idx = ViewIdx_[rowIdx];

                    Drows = DataManager.T.Tables["ASSENN1"].Select("VIEWIDX = " + idx.ToString(), "VIEWIDX");

                    if( IsTeisei_[rowIdx] == true )
                    {
                        // For a correction entry the first matching row is cast to DB.ASSENN1Row
                        // and replaced by what SET_ASSENN1 returns, so Select must find at least
                        // one row.
                        Drows = TeiseiControlClass.SET_ASSENN1( (DB.ASSENN1Row)Drows[0], idx);
                    }

                    DataRows[rowIdx] = Drows;

                    // Slot 0 sets no flag; for slots 1 to 3 an index of -1 sets IsPreview2 to
                    // IsPreview4, e.g. ViewIdx_ {5, -1} sets IsPreview2 true.
                    switch (rowIdx)
                    {
                        case 1:
                            IsPreview2 = ((idx == -1)? true:false);
                            break;
                        case 2:
                            IsPreview3 = ((idx == -1) ? true : false);
                            break;
                        case 3:
                            IsPreview4 = ((idx == -1) ? true : false);
                            break;
                        default:
                            break;
                    }
                }

            }

			/// <summary>
			/// ［支払調書］印刷条件制御
			/// </summary>
			
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				if (outrec_.FieldName.要素３ == "19")
				{
					//無効のチェックOFFの場合は、印字しない
					InjiHantei_Muko(ref outrec_, dm_);
				}

				// 契約年月日・支払年月日
				if (outrec_.FieldName.要素３ == "41" || outrec_.FieldName.要素３ == "51")
				{
					// Fields "41" and "51" hold the contract and payment dates and are converted
					// by ToHeiseiDate.
					outrec_.Text[0] = HoteiUtility.ToHeiseiDate(outrec_.Text[0]);
				}
					

				// 電子提出区分・提出区分は画面の選択肢の名前で印字
				if (outrec_.FieldName.ToString() == "KKIHON_T_1_1_7")
				{
					HoteiUtility.PrintSentakuName(ref outrec_, "新規分", "訂正分");
				}
				if (outrec_.FieldName.要素３ == "16")
				{
					HoteiUtility.PrintSentakuName(ref outrec_, "提出する", "提出しない");
				}

				// 控え用の制御追加
				if (outrec_.FieldName.要素３ == "17")
				{
					// 訂正印ありで訂正チェックONの場合に印字（前回提出分は無効）
					if (dm_[(object)"KKIHON_T_1_1_7"].I != 0 && (outrec_.Text[0] == "1" || outrec_.Text[0] == "3"))
					{
						outrec_.Text[0] = outrec_.Text[0] == "1" ? "訂正分" : "無効";
					}
					else
					{
						outrec_.IsPrint = false;
					}
				}
			}

			/// <summary>
			/// ［支払調書］印字色制御
			/// </summary>
			private void Inji(ref OutRecClass outrec_)
			{
				// Only these six fields can turn red, and only when their text is not empty;
				// ASSENN_D_2_C17 and ASSENN_D_4_C17 keep their default colour.
				switch (outrec_.FieldName.ToString())
				{
					case "ASSENN_D_1_C17":
					case "ASSENN_D_3_C17":
					case "ASSENN_D_1_C19":
					case "ASSENN_D_2_C19":
					case "ASSENN_D_3_C19":
					case "ASSENN_D_4_C19":
						if (outrec_.Text[0] != "")
						{
							outrec_.Color = Color.Red;
						}
						break;
				}
			}
		}
	}
}
