/*
 * Builds the draw objects for the HOUSYU form, pairing each HOUSYU1 record with its KJUKYU1 row.
 * PrintHOUSYU turns a selection into DrawHOUSYU instances in drawClasses. Each instance gets eight
 * row slots from SetViewIndex: slots 0 to 3 from HOUSYU1 and slots 4 to 7 from KJUKYU1. The
 * constructor hooks JyokenPrint, TeiseiControlClass.IdouKubun, Zero and Inji into the base
 * callbacks, which read those slots while fields are laid out.
 */
using System.Data;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 報酬の受給資格及び内訳 PDFクラス
	/// </summary>
	internal class PrintHOUSYU : ShiharaiTyusyuPrintClass
	{
		#region Constructor

		public PrintHOUSYU( string id_, DataManager dm_ )
			: base( id_, dm_ )
		{
		}

		public PrintHOUSYU( string id_, DataManager dm_, bool PreviewFlg_ )
			: base( id_, dm_ ,PreviewFlg_ )
		{
		}

		#endregion

		#region SetSelectedItems

		public override void SetSelectedItems( int item_ )
		{
			// Only this overload passes the preview flag on to the draw object.
			DrawHOUSYU cls = new DrawHOUSYU( ID, "HoteiPrn27.dll", DataManager, camelPreviewFlg );
			cls.ViewIndex = item_;
			drawClasses.Add(cls);
		}

		public override void SetSelectedItems( bool[] items_ )
		{
			// The flags follow the order returned by GetSortHOUSYU, so items_[i] selects dRow[i],
			// and the sorted rows must number at least items_.Length.
			if (items_.Length > 0)
			{
				DataRow[] dRow = HoteiUtility.GetSortHOUSYU(DataManager);

				// 印刷対象だけにテーブルを入れ替える
				DataTable dt = new DataTable();
				// The copy keeps the HOUSYU1 columns but is emptied, then refilled with only the
				// flagged rows, in sorted order.
				dt = DataManager.T.Tables["HOUSYU1"].Copy();
				dt.Rows.Clear();

				for (int i = 0; i < items_.Length; i++)
				{
					if (items_[i])
					{
						DataRow dr = dt.NewRow();
						dr.ItemArray = dRow[i].ItemArray;
						dt.Rows.Add(dr);
					}
				}

				for (int i = 0; i < dt.Rows.Count; i++)
				{
					DrawHOUSYU cls = new DrawHOUSYU( ID, "HoteiPrn27.dll", DataManager);
					// i is passed by reference, so SetDrawClass may advance it; the loop continues
					// from whatever value it leaves.
					this.drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(cls, dt, ref i));
				}
			}
			else
			{
				// With an empty flag array, a single draw object shows view index 1.
				DrawHOUSYU cls = new DrawHOUSYU( ID, "HoteiPrn27.dll", DataManager);
				cls.ViewIndex = 1;
				drawClasses.Add(cls);
			}
		}
		public override void SetSelectedItems(
			  System.Collections.Generic.List<bool> SelectItems_ 
			, System.Collections.Generic.List<int>  ViewIdx_ 
			, System.Collections.Generic.List<string>  TargetTeisei_ 
			)
		{
			TeiseiControlClass.SetSelectedItems(ID, SelectItems_, ViewIdx_, TargetTeisei_, DataManager, drawClasses ) ;
		}
		#endregion

		#region DrawHOUSYU
		/// <summary>
		/// 報酬の受給資格及び内訳 描画クラス
		/// </summary>
		public class DrawHOUSYU : ShiharaiTyosyoDrawClass
		{
			#region Property
			public int ViewIndex
			{
				set { SetViewIndex( value ); }
			}
			#endregion

			#region Constructor

			public DrawHOUSYU( string id_, string printdll_, DataManager dm_ )
				: base( id_, printdll_, dm_ )
			{

				onJudgeJyoken += new DrawClass.judgeJyoken( JyokenPrint );
				// It is added after JyokenPrint, so in a normal multicast call it runs second on
				// the same field.
				onJudgeJyoken += TeiseiControlClass.IdouKubun;	// 訂正区分（無効・訂正分）
				onJyokenZero += new DrawClass.JyokenZero(Zero);
				onInjiColor += new DrawClass.InjiColor(Inji);
			}

			public DrawHOUSYU( string id_, string printdll_, DataManager dm_, bool PreviewFlg_ )
				: base( id_, printdll_, dm_ ,PreviewFlg_)
			{

				onJudgeJyoken += new DrawClass.judgeJyoken( JyokenPrint );
				onJudgeJyoken += TeiseiControlClass.IdouKubun;	// 訂正区分（無効・訂正分）
				onJyokenZero += new DrawClass.JyokenZero(Zero);
				onInjiColor += new DrawClass.InjiColor(Inji);
			}

			#endregion

			/// <summary>受給者の欄 5～8 は、欄 1～4 と同じく白紙の欄では描きません。</summary>
			protected override bool IsSlotHidden(int slot_)
			{
				// Slot 6, for example, is judged as slot 2.
				return base.IsSlotHidden(slot_ >= 4 ? slot_ - 4 : slot_);
			}

			#region SetViewIndex
			/// <summary>
			/// 表示するレコードを設定
			/// </summary>
			/// <param name="value_">表示するレコード一覧の画面上の順番</param>
			public void SetViewIndex( int value_ )
			{
				// MaxPageNo becomes 1 only when KJUKYU1 has records; the HOUSYU1 count plays no
				// part here.
				int count = PrintUtility.RecordCount(DataManager.T.Tables["KJUKYU1"], string.Empty);
				if (DataManager != null && count > 0)
				{ 
					MaxPageNo = 1; 
				}

				// 通し番号から受給資格画面上の順番を取得
				DataRow[] dRow = DataManager.T.Tables["KJUKYU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				
				// 欄 5～8 は欄 1～4 の受給者（KJUKYU1）の行です（支払を受ける者の住所を印字します）。
				DataRows = new DataRow[8][];
				DataRows[4] = DataRows[5] = DataRows[6] = DataRows[7] = dRow;
				
				// When a KJUKYU1 row matches, its C1 picks the HOUSYU1 record: value_ 3 whose
				// KJUKYU1 row has C1 7 prints HOUSYU1 VIEWIDX 7. With no match, value_ is used for
				// HOUSYU1 directly, and slots 4 to 7 hold an empty array.
				if (dRow.Length > 0)
				{
					DataRows[0] = DataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + dRow[0]["C1"].ToString(), "VIEWIDX");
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

			/// <summary>
			/// 表示するレコードを設定
			/// </summary>
			/// <param name="ViewIdx_">表示するレコード一覧の通し番号配列</param>
			public void SetViewIndex( int[] ViewIdx_ , bool[] IsTeisei_ )
			{
				DataRow[] Rows  = null ;
				DataRow[] jukyu = null ;
				int idx_ = 0;

				int count = PrintUtility.RecordCount(DataManager.T.Tables["KJUKYU1"], string.Empty);
				if (DataManager != null && count > 0)
				{
					MaxPageNo = 1;
				}

				// 欄 5～8 は欄 1～4 の受給者（KJUKYU1）の行です。
				DataRows = new DataRow[8][];

				for (int i = 0; i < ViewIdx_.Length; i++)
				{
					idx_ = ViewIdx_[i];
					// 通し番号から受給資格画面上の順番を取得
					jukyu  = DataManager.T.Tables["KJUKYU1"].Select("C1 = " + idx_.ToString(), "VIEWIDX");

					// Here KJUKYU1 is searched by C1, not by VIEWIDX as in the single-index
					// overload. Without a match, HOUSYU1 is searched by idx_ itself.
					if (jukyu.Length > 0)
					{
						Rows = DataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + jukyu[0]["C1"].ToString(), "VIEWIDX");
					}
					else
					{
						Rows = DataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + idx_.ToString(), "VIEWIDX");
					}
				
					if( IsTeisei_[i] )
					{
						// For a correction, the rows are replaced by what SET_HOUSYU1 builds from
						// the first match, so at least one HOUSYU1 row must match.
						Rows = TeiseiControlClass.SET_HOUSYU1( (DB.HOUSYU1Row)Rows[0], idx_ )  ;
					}
					DataRows[i] = Rows;
					// Slot i and slot 4 + i stay paired, which is why ViewIdx_ may hold at most
					// four entries.
					DataRows[4 + i] = jukyu;

					// Slots 1 to 3 set their preview flag when their index is -1.
					switch (i)
					{
						case 0:
							break;
						case 1:
							IsPreview2 = (idx_ == -1);
							break;
						case 2:
							IsPreview3 = (idx_ == -1);
							break;
						case 3:
							IsPreview4 = (idx_ == -1);
							break;
						default:
							break;
					}
				}
			}
			#endregion

			#region JyokenPrint

			/// <summary>選択の項目（提出区分・個人・法人・支払毎入力の集計・集計の単位）の値ごとの、画面の選択肢の名前</summary>
			private static readonly System.Collections.Generic.Dictionary<string, string[]> SentakuNames = new System.Collections.Generic.Dictionary<string, string[]>
			{
				{ "103", new[] { "提出する", "提出しない" } },
				{ "104", new[] { "個人", "法人" } },
				{ "105", new[] { "行う", "行わない" } },
				{ "106", new[] { "区分ごと", "区分及び細目ごと" } },
			};

			/// <summary>
			/// 要素３が１０７のとき無効部分の印字を判定
			/// 要素３が１０３～１０６（選択の項目）は、値を画面の選択肢の名前で印字
			/// </summary>
			/// <param name="outrec_"></param>
			/// <param name="dm_"></param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_,int recno_)
			{
				switch (outrec_.FieldName.要素３)
				{
					case "107":
						this.InjiHantei_Muko( ref outrec_ , dm_ ) ;
						break;
					case "103":
					case "104":
					case "105":
					case "106":
						// Only fields tagged HOUSYU get the names; the value is mapped through the
						// SentakuNames entry for its 要素３.
						if (outrec_.FieldName.タグ名 == "HOUSYU") HoteiUtility.PrintSentakuName(ref outrec_, SentakuNames[outrec_.FieldName.要素３]);
						break;
				}
			}

			/// <summary>
			/// 要素３が１１７～１６７のとき、対応する列（C1x5）がゼロ以外ならゼロ扱いとする
			/// </summary>
			/// <param name="fieldname_"></param>
			/// <param name="dm_"></param>
			/// <returns></returns>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_,int recno_)
			{
				switch ( fieldname_.要素３ )
				{
					case "117":
					case "127":
					case "137":
					case "147":
					case "157":
					case "167":
						// The second digit of 要素３ names the column, so 137 reads C135 and 167
						// reads C165, from the slot given by 要素１ minus one. A nonzero value
						// returns true.
						if ((decimal)DataRows[int.Parse(fieldname_.要素１) - 1][recno_][string.Format("C1{0}5",fieldname_.要素３.Substring(1,1))] != 0)
						{
							return true;
						}
						return false;
					default:
						return false;
				} 
			}
			#endregion

			#region Inji

			/// <summary>
			/// 印字か消字かを判断して色を設定する
			/// </summary>
			/// <param name="outrec_">出力レコードクラス</param>
			private void Inji(ref OutRecClass outrec_)
			{
				switch (outrec_.FieldName.ToString())
				{
					// These fields turn red whenever they carry text; all other fields keep their
					// color.
					case "HOUSYU_D_1_C107":
					case "HOUSYU_D_2_C107":
					case "HOUSYU_D_3_C107":
					case "HOUSYU_D_4_C107":
					case "HOUSYU_D_1_C101":
					case "HOUSYU_D_3_C101":
						if (outrec_.Text[0] != "")
						{
							// 消す文字あり
							outrec_.Color = Color.Red;
						}
						break;
					default:
						break;
				}
			}
			#endregion




		}
		#endregion
	}
}
