/*
 * Builds one print job per selected item from the KOBETU1 table of DataManager.T. Assigning
 * ViewIndex rebuilds a private table, paged twenty rows to a page. ViewIndex picks a row of the
 * 18-by-8 FieldNoList, which names the source column copied into each of the eight printed
 * columns. No total row is added; instead, JyokenPrint reads total amounts directly from
 * DataManager entries keyed by ViewIndex + 1 and shows them only on the last page. During
 * printing, Zero (hooked to onJyokenZero) and JyokenPrint (hooked to onJudgeJyoken) run for each
 * field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Shared27.Right;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;

namespace Hand.Fendevio.Hotei27
{
    internal class PrintTMESAI:PrintClass
    {
        public PrintTMESAI( string id_ , DataManager dm_ ) : base( id_ , dm_ )
        {
        }

		#region オーバーライド

        /// <summary>
        /// 印刷対象の明細を生成する
        /// </summary>
        /// <param name="item_">選択項目</param>
        public override void SetSelectedItems( int item_ )
        {
			// Assigning ViewIndex runs SetViewIndex, so the rows and page count exist before the
			// draw object is added to drawClasses.
			DrawTMESAI draw = new DrawTMESAI( this.ID , "HoteiPrn27.dll" , this.DataManager );
            draw.ViewIndex = item_;
            drawClasses.Add( draw );
        }

		#endregion

		#region 明細描画クラス

		private class DrawTMESAI:DrawClass
		{
			/// <summary>
			/// The row is ViewIndex (0–17), and each column is a printed slot, in the order C11,
			/// C14, C141, C161, C191, C211, C251, C231. An index outside 0–17 makes SetData throw
			/// IndexOutOfRangeException.
			/// </summary>
			private string[,] FieldNoList;
			/// <summary>
			/// Detail rows per page, used for the rounded-up page count.
			/// </summary>
			private static readonly int _row1 = 20;
			private DataTable _table;
			private int _viewIndex;

			public int ViewIndex
			{
				get { return this._viewIndex;}
				set {this.SetViewIndex( value );}
			}

			public DrawTMESAI(string id_,string printdll_,DataManager dm_ ):base( id_ , printdll_ ,dm_)
			{
                //印刷対象があるかを判定する判定処理を追加する。条件付き印刷する場合は条件を指定する
                string[,] list = new string[18, 8]{
{"C11","C14","C141","C161","C191","C211","C2","C231"},
{"C11","C14","C142","C162","C192","C212","C2","C232"},
{"C11","C14","C143","C163","C193","C213","C2","C233"},
{"C11","C14","C144","C164","C194","C214","C2","C234"},
{"C11","C14","C145","C165","C195","C215","C2","C235"},
{"C11","C14","C146","C166","C196","C216","C2","C236"},
{"C11","C14","C147","C167","C197","C217","C2","C237"},
{"C11","C14","C148","C168","C198","C218","C2","C238"},
{"C11","C14","C149","C169","C199","C219","C2","C239"},
{"C11","C14","C150","C170","C200","C220","C2","C240"},
{"C11","C14","C151","C171","C201","C221","C2","C241"},
{"C11","C14","C152","C172","C202","C222","C2","C242"},
{"C11","C14","C153","C173","C203","C223","C2","C243"},
{"C11","C14","C155","C175","C205","C224","C251","C245"},
{"C11","C14","C156","C176","C206","C225","C252","C246"},
{"C11","C14","C157","C177","C207","C226","C253","C247"},
{"C11","C14","C158","C178","C208","C227","C254","C248"},
{"C11","C14","C159","C179","C209","C228","C255","C249"}

                 };
                // Rows 13–17 name C251..C255 in slot 6. Rows 0–12 hold C2 there, but SetData
                // writes 0 for those indexes, so C2 is never read.
                this.FieldNoList = list;
				this._table = new DataTable ();
				this.onJyokenZero += new JyokenZero(this.Zero);
				this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
			}

            public void SetViewIndex( int value_ )
            {
                // Set before the rows are built because SetData reads ViewIndex to choose its
                // FieldNoList row.
                this._viewIndex = value_;         
                try
                {
                    // Turned off during the rebuild and turned back on in finally, even when a
                    // lookup throws.
                    this.DataManager.InvokeEvent = false;
                    DataRow[] rows = this.DataManager.T.Tables["KOBETU1"].Select( "" , "C1");
                    // Copy followed by Clear keeps the KOBETU1 schema, including VIEWIDX and the
                    // eight printed columns, with no rows.
                    this._table = this.DataManager.T.Tables["KOBETU1"].Copy();
                    this._table.Rows.Clear();
                    for ( int i = 0 ; i < rows.Length ; i ++  )
                    {
                        this.SetData( rows[i] , this._table );
                    }
                    for ( int i = 0 ; i < this._table.Rows.Count ; i ++  )
                    {
                        // VIEWIDX numbers the rows 1..n in C1 order, which is the order
                        // DataRows[0] is sorted by.
                        this._table.Rows[i]["VIEWIDX"] =  ( 1 + i );
                    }

                    int cnt = this._table.Rows.Count;
                    if (this.DataManager != null && cnt > 0)
                    {
                        // For example, 41 rows give (41 + 19) / 20 = 3 pages; with zero rows,
                        // MaxPageNo is left as it was.
                        this.MaxPageNo = (cnt + ( _row1 - 1 )) / _row1 ;
                    }

                    this.DataRows = new DataRow[1][];
                    // recno_ in Zero and JyokenPrint indexes this array.
                    this.DataRows[0] = this._table.Select( "" , "VIEWIDX" );
                }
                catch
                {
                    throw ;
                }
                finally
                {
                    this.DataManager.InvokeEvent = true;
                }
            }

            private void SetData( DataRow row_ , DataTable table_ )
            {
                DataRow row = table_.NewRow();
                row.BeginEdit();
				// Example: ViewIndex 13 copies C155 into C141, C175 into C161, C205 into C191,
				// C224 into C211, C251 into C251 and C245 into C231.
				row["C11"] = row_[ this.FieldNoList[ this.ViewIndex , 0 ] ];
				row["C14"] = row_[ this.FieldNoList[ this.ViewIndex , 1 ] ];
				row["C141"] = row_[ this.FieldNoList[ this.ViewIndex , 2 ] ];
				row["C161"] = row_[ this.FieldNoList[ this.ViewIndex , 3 ] ];
				row["C191"] = row_[ this.FieldNoList[ this.ViewIndex , 4 ] ];
				row["C211"] = row_[ this.FieldNoList[ this.ViewIndex , 5 ] ];
				// Indexes below 13 get 0 here without reading the source column.
				row["C251"] = ( this.ViewIndex < 13 ) ? 0 : row_[ this.FieldNoList[ this.ViewIndex , 6 ] ];
				row["C231"] = row_[ this.FieldNoList[ this.ViewIndex , 7 ] ];
                row.EndEdit();
                this._table.Rows.Add( row );
            }



            /// <summary>
            /// Returns true for the four amount fields C161, C191, C211 and C231 when the row's
            /// C141 is nonzero. It returns false for any other field, or when C141 is 0.
            /// </summary>
            private	bool Zero( FieldNameClass fieldname_ , DataManager dm_ , int recno_ )
		    {
                switch( fieldname_.ToString() )
				{
					case "KOBETU_D_1_C161":
					case "KOBETU_D_1_C191":
					case "KOBETU_D_1_C211":
					case "KOBETU_D_1_C231":
                        return (((decimal)this.DataRows[0][recno_][ "C141" ] != 0 ) ? true : false );
				}
                return false;
		    }

		    private void JyokenPrint( ref OutRecClass outrec_ , DataManager dm_ , int recno_ )
		    {
                // Computed once per call; total fields print only when the current page equals
                // MaxPageNo.
                bool _isLastPage = ( this.CurPageNo == this.MaxPageNo );

				switch( outrec_.FieldName.ToString() )
				{
					case "PRINT_PageNo":
						outrec_.Text[0] = this.CurPageNo.ToString();
						break;

					case "PRINT_SYORITUKI":
                        // Indexes 0–12 give monthly salary labels, with two for the twelfth month,
                        // and 13–17 give bonus rounds; any other index leaves the text unchanged.
                        switch( this.ViewIndex.ToString() )
                        {
						    case "0":outrec_.Text[0] = "(給料等１月分)";break;
						    case "1":outrec_.Text[0] = "(給料等２月分)";break;
						    case "2":outrec_.Text[0] = "(給料等３月分)";break;
						    case "3":outrec_.Text[0] = "(給料等４月分)";break;
						    case "4":outrec_.Text[0] = "(給料等５月分)";break;
						    case "5":outrec_.Text[0] = "(給料等６月分)";break;
						    case "6":outrec_.Text[0] = "(給料等７月分)";break;
						    case "7":outrec_.Text[0] = "(給料等８月分)";break;
						    case "8":outrec_.Text[0] = "(給料等９月分)";break;
						    case "9":outrec_.Text[0] = "(給料等10月分)";break;
						    case "10":outrec_.Text[0] = "(給料等11月分)";break;
						    case "11":outrec_.Text[0] = "(給料等12月分１回目)";break;
						    case "12":outrec_.Text[0] = "(給料等12月分２回目)";break;
						    case "13":outrec_.Text[0] = "(賞与１回目)";break;
						    case "14":outrec_.Text[0] = "(賞与２回目)";break;
						    case "15":outrec_.Text[0] = "(賞与３回目)";break;
						    case "16":outrec_.Text[0] = "(賞与４回目)";break;
						    case "17":outrec_.Text[0] = "(賞与５回目)";break;
                        }
                        break;

					case "TMESAI_T_1_1_1":
						// The amount is printed as its absolute value, with the sign carried by
						// IsMinus. The field name stays TMESAI_T_1_1_1, but the entry read is for
						// ViewIndex + 1, for example TMESAI_T_1_3_1 for index 2.
						decimal gaku1 =dm_[string.Format("TMESAI_T_1_{0}_1" , this.ViewIndex + 1)].C;
						outrec_.Text[0] = string.Format( outrec_.OutFormat.FormatString , Math.Abs( gaku1 ));
						outrec_.IsMinus = ( gaku1 < 0 );
						// Prints only on the last page, and only if this total is nonzero.
						outrec_.IsPrint = (_isLastPage) ? ((dm_[string.Format("TMESAI_T_1_{0}_1" , this.ViewIndex + 1)].C != 0) ? true: false ) : false ;  //合計行
						break;

					case "TMESAI_T_1_1_2":
						decimal gaku2 =dm_[string.Format("TMESAI_T_1_{0}_2" , this.ViewIndex + 1)].C;
						outrec_.Text[0] = string.Format( outrec_.OutFormat.FormatString , Math.Abs( gaku2 ));
						outrec_.IsMinus = ( gaku2 < 0 );
						outrec_.IsPrint = true;
						// The earlier true is always replaced: on the last page the field prints
						// when this total or the first total is nonzero, and on other pages it
						// never prints.
						if(_isLastPage)
						{
							outrec_.IsPrint = ((dm_[string.Format("TMESAI_T_1_{0}_2" , this.ViewIndex + 1)].C != 0) || (dm_[string.Format("TMESAI_T_1_{0}_1" , this.ViewIndex + 1)].C != 0)) ? true: false ;   //合計行であるかつレコードがゼロでない
						}
						else
						{
							outrec_.IsPrint = false;
						}

						break;

					case "TMESAI_T_1_1_3":
						// Same sign handling and last-page rule as the second total, using entry 3
						// alongside entry 1.
						decimal gaku3 =dm_[string.Format("TMESAI_T_1_{0}_3" , this.ViewIndex + 1)].C;
						outrec_.Text[0] = string.Format( outrec_.OutFormat.FormatString , Math.Abs( gaku3 ));
						outrec_.IsMinus = ( gaku3 < 0 );
						outrec_.IsPrint = true;
						if(_isLastPage)
						{
							outrec_.IsPrint = ((dm_[string.Format("TMESAI_T_1_{0}_3" , this.ViewIndex + 1)].C != 0) || (dm_[string.Format("TMESAI_T_1_{0}_1" , this.ViewIndex + 1)].C != 0)) ? true: false ;
						}
						else
						{
							outrec_.IsPrint = false;
						}
						break;

					case "TMESAI_T_1_1_4":
						// Same sign handling and last-page rule as the second total, using entry 4
						// alongside entry 1.
						decimal gaku4 =dm_[string.Format("TMESAI_T_1_{0}_4" , this.ViewIndex + 1)].C;
						outrec_.Text[0] = string.Format( outrec_.OutFormat.FormatString , Math.Abs( gaku4 ));
						outrec_.IsMinus = ( gaku4 < 0 );
						outrec_.IsPrint = true;
						if(_isLastPage)
						{
							outrec_.IsPrint = ((dm_[string.Format("TMESAI_T_1_{0}_4" , this.ViewIndex + 1)].C != 0) || (dm_[string.Format("TMESAI_T_1_{0}_1" , this.ViewIndex + 1)].C != 0)) ? true: false ;
						}
						else
						{
							outrec_.IsPrint = false;
						}
						break;

					case "KOBETU_D_1_C251":
                        // When GetNenbun returns 24 or less, the C251 text is cut down with
                        // Math.Floor and shown with zero decimal places.
                        if (Table_KKIHON.GetNenbun(dm_) <= 24 )
                        {
							outrec_.Text[0] = Math.Floor(Convert.ToDecimal(outrec_.Text[0])).ToString();
							outrec_.OutFormat.小数以下桁数 = 0;
						}
						break;
				}
		    }
		}

		#endregion
    }
}
