/*
 * Builds the draw objects for the HAITOU form and decides, per printed field, what text,
 * visibility and color it gets. PrintHAITOU turns a selection (one index, a flag array, or
 * correction lists) into DrawHAITOU instances in drawClasses, passing the ID HAITOU on as
 * HAITOU_1. Each DrawHAITOU has its rows chosen by a SetViewIndex overload, which fills four slots
 * from the HAITOU1 table. Its constructor hooks JyokenPrint, Inji and GetMynumber into the base
 * class callbacks, which read those slots while fields are laid out.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Shared;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 配当証明書PDFクラス
	/// </summary>
	internal class PrintHAITOU : ShiharaiTyusyuPrintClass
	{
		#region Constructor

		public PrintHAITOU( string id_, DataManager dm_ )
			: base( id_, dm_ )
		{
		}


		public PrintHAITOU( string id_, DataManager dm_, bool PreviewFlg_ )
			: base( id_, dm_, PreviewFlg_ )
		{
		}

		#endregion

		#region SetSelectedItems

		public override void SetSelectedItems(int item_)
		{
			// The ID HAITOU becomes HAITOU_1 and any other ID is used unchanged; only this
			// overload passes the preview flag on to the draw object.
			string id = ( ID == "HAITOU" ? ID + "_1" : ID );
			DrawHAITOU cls = new DrawHAITOU( id, "HoteiPrn27.dll", DataManager, camelPreviewFlg );
			cls.ViewIndex = item_;
			drawClasses.Add(cls);
		}

		public override void SetSelectedItems( bool[] items_ )
		{
			string id = (ID == "HAITOU" ? ID + "_1" : ID);
			// An empty flag array yields one draw object showing view index 1. Otherwise
			// GetPrintData picks the rows from HAITOU1, and each row gets its own draw object.
			if (items_.Length > 0)
			{
				DataTable dt = ShiharaiTyosyoDrawClass.GetPrintData(items_, this.DataManager.T.Tables["HAITOU1"]);
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					DrawHAITOU cls = new DrawHAITOU( id, "HoteiPrn27.dll", DataManager );
					// i is passed by reference, so SetDrawClass may advance it past rows it
					// consumes; the loop resumes from whatever value it leaves.
					this.drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(cls, dt, ref i ));
				}
			}
			else
			{
				DrawHAITOU cls = new DrawHAITOU( id, "HoteiPrn27.dll", DataManager );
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
			TeiseiControlClass.SetSelectedItems((ID == "HAITOU" ? ID + "_1" : ID), SelectItems_, ViewIdx_, TargetTeisei_, DataManager, drawClasses ) ;
		}

		#endregion

		#region DrawHAITOU
		/// <summary>
		/// 配当証明書描画クラス
		/// </summary>
		public class DrawHAITOU : ShiharaiTyosyoDrawClass
		{
			#region Property
			public int ViewIndex
			{
				set { SetViewIndex( value ); }
			}
			#endregion

			#region Constructor

			public DrawHAITOU( string id_, string printdll_, DataManager dm_ )
				: base( id_, printdll_, dm_ )
			{
				onJudgeJyoken += new DrawClass.judgeJyoken( JyokenPrint );
				onInjiColor += new DrawClass.InjiColor( Inji );
				onGetMynumber += new DrawClass.InvokeGetMynumber( GetMynumber );
			}

			public DrawHAITOU( string id_, string printdll_, DataManager dm_, bool PreviewFlg_ )
				: base( id_, printdll_, dm_, PreviewFlg_ )
			{
				onJudgeJyoken += new DrawClass.judgeJyoken( JyokenPrint );
				onInjiColor += new DrawClass.InjiColor( Inji );
				onGetMynumber += new DrawClass.InvokeGetMynumber( GetMynumber );
			}

			#endregion

			#region SetViewIndex
			/// <summary>
			/// 表示するレコードを設定
			/// </summary>
			/// <param name="value_">表示するレコード一覧の画面上の順番</param>
			public void SetViewIndex( int value_ )
			{
				// MaxPageNo is set to 1 only when HAITOU1 has records; otherwise the base class
				// value stays as it was.
				int count = PrintUtility.RecordCount(DataManager.T.Tables["HAITOU1"],string.Empty);
				if (DataManager != null && count > 0)
				{
					MaxPageNo = 1;
				}

				// All four slots share one row array selected by VIEWIDX, so every copy on the
				// sheet shows the same record. JyokenPrint picks a slot by 要素１ minus one, so 要素１
				// "3" reads DataRows[2].
				DataRows = new DataRow[4][];
				DataRows[0] = DataManager.T.Tables["HAITOU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				DataRows[1] = DataRows[0];
				DataRows[2] = DataRows[0];
				DataRows[3] = DataRows[0];
			}

			/// <summary>
			/// 表示するレコードを設定
			/// </summary>
			/// <param name="ViewIdx_"></param>
			public void SetViewIndex( int[] ViewIdx_ , bool[] IsTeisei_ )
			{
				DataRow[] Rows = null ;
				int idx_ = 0;
				int count = PrintUtility.RecordCount(DataManager.T.Tables["HAITOU1"],string.Empty) ;
				
				if (DataManager != null && count > 0)
				{
					MaxPageNo = 1;
				}

				DataRows = new DataRow[4][];

				// Slot i takes the rows for ViewIdx_[i]. ViewIdx_ may hold at most four entries,
				// one per slot, and IsTeisei_ needs at least as many entries.
				for( int i=0; i<ViewIdx_.Length ; i ++ )
				{
					idx_ = ViewIdx_[i];
					Rows = DataManager.T.Tables["HAITOU1"].Select("VIEWIDX = " + idx_.ToString(), "VIEWIDX");
					if( IsTeisei_[i] )
					{
						// For a correction, the selection is replaced by the rows SET_HAITOU1
						// builds from the first match, so at least one row must match idx_.
						Rows = TeiseiControlClass.SET_HAITOU1( (DB.HAITOU1Row)Rows[0], idx_ )  ;
					}
					DataRows[i] = Rows;

					// Slots 1 to 3 set their preview flag when their index is -1; slot 0 has no
					// such flag.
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
			/// <summary>
			/// 要素３が24かつ個別判定要素の条件に「内書」があるかを判定
			/// 要素３が28かつ文字列が「0」のときの印字を判定
			/// 要素３が16～19（選択の項目）は、値を画面の選択肢の名前で印字
			/// </summary>
			/// <param name="outrec_"></param>
			/// <param name="dm_"></param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_,int recno_)
			{
				if (outrec_.FieldName.要素３ == "24" && outrec_.Jyoken.個別判定要素.IndexOf("内書") != -1)
				{
					// Prints 内 when C26 of the slot's record is nonzero and blanks the field
					// otherwise.
					outrec_.Text[0] = ((decimal)DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C26"] != 0 ? "内" : "");
				}
				else if (outrec_.FieldName.要素３ == "28")
				{
					// A "0" stays printable only when C27 is nonzero; when C27 is zero the field
					// is hidden.
					if (outrec_.Text[0] == "0")
					{
						outrec_.IsPrint = ((decimal)DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C27"] != 0 ? outrec_.IsPrint : false);
					}
				}
				else if (outrec_.FieldName.要素３ == "040" || outrec_.FieldName.要素３ == "041")
				{
					// The column comes from the last two digits of 要素３, so 040 reads C40 and 041
					// reads C41. Only the fractional part times 100 is printed, as two digits:
					// 12.34 gives "34" and 3.05 gives "05". A value of zero hides the field.
					decimal ｔ棒請求数 = (decimal)DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_][string.Format("C{0}", outrec_.FieldName.要素３.Substring(1, 2))];
					decimal ｔ棒請求数余り = Math.Abs(Utility.RoundDown(ｔ棒請求数 % 1.0M * 100, 0));
					if (ｔ棒請求数 != 0)
					{
						outrec_.Text[0] = ｔ棒請求数余り.ToString().PadLeft(2, '0');
					}
					else
					{
						outrec_.IsPrint = false;
					}
				}
				else if (outrec_.FieldName.要素３ == "46")
				{
					this.InjiHantei_Muko( ref outrec_ , dm_ ) ;
				}
				// 提出区分・居住者区分・課税区分・異動区分は画面の選択肢の名前で印字します（課税区分の 0 は、非居住者では一般分）
				else if (outrec_.FieldName.要素３ == "16") HoteiUtility.PrintSentakuName(ref outrec_, "提出する", "提出しない");
				else if (outrec_.FieldName.要素３ == "17") HoteiUtility.PrintSentakuName(ref outrec_, "居住者", "非居住者");
				else if (outrec_.FieldName.要素３ == "18") HoteiUtility.PrintSentakuName(ref outrec_, DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C17"].ToString() == "1" ? "一般分" : "課税分", "非課税分", "軽減分");
				else if (outrec_.FieldName.要素３ == "19") HoteiUtility.PrintSentakuName(ref outrec_, null, "訂正", "追加", "無効");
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
					case "HAITOU_D_1_C46":
					case "HAITOU_D_2_C46":
					case "HAITOU_D_3_C46":
					case "HAITOU_D_4_C46":
					case "HAITOU_D_1_C19":
					case "HAITOU_D_3_C19":
						if(outrec_.Text[0]!="")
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

			#region GetMynumber

			/// <summary>
			/// マイナンバー情報を取得して返す
			/// </summary>
			/// <param name="id_">マイナンバーID</param>
			/// <param name="cipherD_">マイナンバー情報のデータユニット</param>
			/// <returns>マイナンバー情報</returns>
			private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
			{
				// データユニットからマイナンバーを取得
				string num = "";

				// Single quotes are doubled so the ID can sit inside the Select filter literal,
				// and a null ID searches for the empty string. Only the first match is used; no
				// match returns an empty string.
				DataRow[] dRow = cipherD_.T.Tables["NUMBER1"].Select("mynumber_id = '" + (id_ ?? string.Empty).Replace("'", "''") + "'");
				if (dRow.Length > 0)
				{
					num = dRow[0]["mynumber"].ToString();
				}

				return num;
			}

			#endregion

			#region マイナンバー非表示処理の特殊印刷有無判定
			protected override void onMyNumberPrintIsPrintSetting(
				ref OutRecClass outrec_
				, string str_
				, int recno_
				)
			{
				// 印刷判定：初期値はTRUE
				bool IsPrint = true;

				// Hitokumi 0 and 1 compare a print counter with a limit that depends on the
				// grouping named in 個別判定要素. Any other setting uses PRINT17 with a limit of 1. For
				// example, with Hitokumi 0 and ３枚１組, a PRINT15 value of 2 or more blocks printing.
				if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 0)
				{
					switch (outrec_.Jyoken.個別判定要素)
					{
						case "２枚１組":
							IsPrint = (DataManager[HoteiUtility.PRINT15].I < 3);
							break;
						case "３枚１組":
							IsPrint = (DataManager[HoteiUtility.PRINT15].I < 2);
							break;
						case "４枚１組":
							IsPrint = (DataManager[HoteiUtility.PRINT15].I < 1);
							break;
						default:
							IsPrint = (DataManager[HoteiUtility.PRINT15].I < 4);
							break;
					}
				}
				else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 1)
				{
					switch (outrec_.Jyoken.個別判定要素)
					{
						case "２枚１組":
						case "４枚１組":
							IsPrint = (DataManager[HoteiUtility.PRINT16].I < 1);
							break;
						case "３枚１組":
						default:
							IsPrint = (DataManager[HoteiUtility.PRINT16].I < 2);
							break;
					}
				}
				else
				{
					IsPrint = (DataManager[HoteiUtility.PRINT17].I < 1);
				}


				// ↑で印刷しないと判定されたとき
				if (!IsPrint)
				{
					// When printing is blocked, a PRINT18 value of 0 hides the field. Any other
					// value keeps the field but masks each digit, so "123-45" becomes "***-**".
					if (DataManager[HoteiUtility.PRINT18].I == 0)
					{
						outrec_.IsPrint = false;
					}
					// 数字を”*”に置換する
					else
					{
						outrec_.Text[0] = Regex.Replace(outrec_.Text[0], "[0-9]", "*");
					}
				}
			}
			#endregion

		}
		#endregion
	}
}
