/*
 * Builds one print job for a selected item index. SetSelectedItems creates a DrawKMESAI, and
 * assigning its ViewIndex rebuilds a private table from the KMESAI1 table of DataManager.T. Each
 * source row, taken in C1 order, is copied into fixed columns C1301–C1316 from the column group
 * that the index picks, and one total row is then appended from DataManager entries. Rows are
 * numbered in VIEWIDX, paged eight to a page and handed to the base class as DataRows[0]. During
 * printing, JyokenPrint is hooked to onJudgeJyoken; it fills in the page number and period label
 * and hides some detail fields.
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
    internal class PrintKMESAI:PrintClass
    {
        public PrintKMESAI( string id_ , DataManager dm_ ) : base( id_ , dm_ )
        {
        }

		#region オーバーライド

        /// <summary>
        /// 印刷対象の明細を生成する
        /// </summary>
        /// <param name="item_">選択項目</param>
        public override void SetSelectedItems( int item_ )
        {
			// Assigning ViewIndex runs SetViewIndex, so the table and page count are built here,
			// before the draw object is added to drawClasses.
			DrawKMESAI draw = new DrawKMESAI( this.ID , "HoteiPrn27.dll" , this.DataManager );
            draw.ViewIndex = item_;
            drawClasses.Add( draw );
        }

		#endregion

		#region 明細描画クラス

		private class DrawKMESAI:DrawClass
		{
			/// <summary>
			/// Detail rows per page; SetViewIndex divides the row count by this value and rounds
			/// up.
			/// </summary>
			private static readonly int _row1 = 8;
			private int _viewIndex;

			/// <summary>
			/// The setter rebuilds all print data through SetViewIndex, while the getter just
			/// returns the last index set.
			/// </summary>
			public int ViewIndex
			{
				get { return this._viewIndex;}
				set {this.SetViewIndex( value );}
			}
			private DataTable _table = new DataTable ();

			public DrawKMESAI(string id_,string printdll_,DataManager dm_ ):base( id_ , printdll_ ,dm_)
			{
                //印刷対象があるかを判定する判定処理を追加する。条件付き印刷する場合は条件を指定する
				this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
			}

            public void SetViewIndex( int value_ )
            {
                // Stored first because both SetData overloads read ViewIndex to pick their source
                // columns and total keys.
                this._viewIndex = value_;         
                try
                {
                    // Turned off while rows are built and turned back on in finally, even when a
                    // column or entry lookup throws.
                    this.DataManager.InvokeEvent = false;
                    DataRow[] rows = this.DataManager.T.Tables["KMESAI1"].Select( "" , "C1");
                    // Copy followed by Clear keeps the KMESAI1 schema, including VIEWIDX and the
                    // C13xx columns, but with no rows.
                    this._table = this.DataManager.T.Tables["KMESAI1"].Copy();
                    this._table.Rows.Clear();
                    for ( int i = 0 ; i < rows.Length ; i ++  )
                    {
                        this.SetData( rows[i] , this._table );
                    }
                    // The total row is added last, so after VIEWIDX numbering it is the final
                    // record; JyokenPrint relies on this when it handles C1316.
                    this.SetData( this._table , this.DataManager );
                    for ( int i = 0 ; i < this._table.Rows.Count ; i ++  )
                    {
                        // Numbers start at 1 and follow insertion order: the sorted detail rows
                        // first, then the total row.
                        this._table.Rows[i]["VIEWIDX"] =  ( 1 + i );
                    }

                    int cnt = this._table.Rows.Count;
                    if (this.DataManager != null && cnt > 0)
                    {
                        // Ceiling division: 17 rows (16 details plus the total) give (17 + 7) / 8
                        // = 3 pages. With no rows, MaxPageNo is left as it was.
                        this.MaxPageNo = (cnt + ( _row1 - 1 )) / _row1 ;
                    }

                    this.DataRows = new DataRow[1][];
                    // A single page group holds all rows in VIEWIDX order; recno_ in JyokenPrint
                    // indexes this array.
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

            /// <summary>
            /// Copies C11 and C14 unchanged and remaps the column group chosen by the index onto
            /// C1301–C1316; the new row is added to _table.
            /// </summary>
            private void SetData( DataRow row_ , DataTable table_ )
            {
                DataRow row = table_.NewRow();
                row.BeginEdit();
				row["C11"] = row_["C11"];
				row["C14"] = row_["C14"];
				// The source group is 13 + ViewIndex: index 0 reads C1301..C1316, and index 2
				// reads C1501..C1516.
				row["C1301"] = row_[ string.Format( "C{0}01" , 13 + this.ViewIndex ) ];
				row["C1302"] = row_[ string.Format( "C{0}02" , 13 + this.ViewIndex ) ];
				row["C1303"] = row_[ string.Format( "C{0}03" , 13 + this.ViewIndex ) ];
				row["C1304"] = row_[ string.Format( "C{0}04" , 13 + this.ViewIndex ) ];
				row["C1305"] = row_[ string.Format( "C{0}05" , 13 + this.ViewIndex ) ];
				row["C1306"] = row_[ string.Format( "C{0}06" , 13 + this.ViewIndex ) ];
				row["C1307"] = row_[ string.Format( "C{0}07" , 13 + this.ViewIndex ) ];
				row["C1308"] = row_[ string.Format( "C{0}08" , 13 + this.ViewIndex ) ];
				row["C1309"] = row_[ string.Format( "C{0}09" , 13 + this.ViewIndex ) ];
				// For indexes below 13, the tenth column is set to 0 without reading the source;
				// index 13 reads C2610.
				row["C1310"] = ( this.ViewIndex < 13 ) ? 0 : row_[ string.Format( "C{0}10" , 13 + this.ViewIndex ) ];
				row["C1311"] = row_[ string.Format( "C{0}11" , 13 + this.ViewIndex ) ];
				row["C1312"] = row_[ string.Format( "C{0}12" , 13 + this.ViewIndex ) ];
				row["C1313"] = row_[ string.Format( "C{0}13" , 13 + this.ViewIndex ) ];
				row["C1314"] = row_[ string.Format( "C{0}14" , 13 + this.ViewIndex ) ];
				row["C1315"] = row_[ string.Format( "C{0}15" , 13 + this.ViewIndex ) ];
				row["C1316"] = row_[ string.Format( "C{0}16" , 13 + this.ViewIndex ) ];
                row.EndEdit();
                this._table.Rows.Add( row );
            }

            /// <summary>
            /// Builds the total row. C14 gets a fixed label, and the amounts come from DataManager
            /// entries keyed by 1 + ViewIndex, for example KMESAI_T_1_1_1 for index 0. C1310 and
            /// C1316 are not set here.
            /// </summary>
            private void SetData( DataTable table_ , DataManager D_ )
            {
                DataRow row = table_.NewRow();
                row.BeginEdit();
                row["C14"] =  "　　合　　計　　";
                row["C1301"] = D_[string.Format("KMESAI_T_1_{0}_1",1 + this.ViewIndex)].C;
                row["C1302"] = D_[string.Format("KMESAI_T_1_{0}_2",1 + this.ViewIndex)].C;
                row["C1303"] = D_[string.Format("KMESAI_T_1_{0}_3",1 + this.ViewIndex)].C;
                row["C1304"] = D_[string.Format("KMESAI_T_1_{0}_4",1 + this.ViewIndex)].C;
                row["C1305"] = D_[string.Format("KMESAI_T_1_{0}_5",1 + this.ViewIndex)].C;
                row["C1306"] = D_[string.Format("KMESAI_T_1_{0}_6",1 + this.ViewIndex)].C;
                row["C1307"] = D_[string.Format("KMESAI_T_1_{0}_7",1 + this.ViewIndex)].C;
                row["C1308"] = D_[string.Format("KMESAI_T_1_{0}_8",1 + this.ViewIndex)].C;
                row["C1309"] = D_[string.Format("KMESAI_T_1_{0}_9",1 + this.ViewIndex)].C;
                row["C1311"] = D_[string.Format("KMESAI_T_1_{0}_11",1 + this.ViewIndex)].C;
                row["C1312"] = D_[string.Format("KMESAI_T_1_{0}_12",1 + this.ViewIndex)].C;
                row["C1313"] = D_[string.Format("KMESAI_T_1_{0}_13",1 + this.ViewIndex)].C;
                row["C1314"] = D_[string.Format("KMESAI_T_1_{0}_14",1 + this.ViewIndex)].C;
                row["C1315"] = D_[string.Format("KMESAI_T_1_{0}_15",1 + this.ViewIndex)].C;
                row.EndEdit();
                this._table.Rows.Add( row );
            }

		    /// <summary>
		    /// Called once per output field, with recno_ as the record index; it changes the
		    /// field's text, format or IsPrint through the ref record.
		    /// </summary>
		    private void JyokenPrint( ref OutRecClass outrec_ , DataManager dm_ , int recno_ )
		    {
				switch( outrec_.FieldName.ToString() )
				{
					case "PRINT_PageNo":
						outrec_.Text[0] = this.CurPageNo.ToString();
						break;

					case "PRINT_SYORITUKI":
                        // Indexes 0–12 map to monthly salary labels, with two labels for the
                        // twelfth month, and 13–17 map to bonus rounds. Any other index leaves the
                        // text unchanged.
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


                    case "KMESAI_D_1_C1308":
                        // When a row's C1301 is 0, this field prints only if its own column, named
                        // "C" plus 要素３ of the field name, is nonzero. Rows with a nonzero C1301
                        // keep the default.
                        if ((decimal)this.DataRows[0][recno_][ "C1301" ] == 0)
                        {
                            outrec_.IsPrint = ((decimal)this.DataRows[0][recno_]["C" + outrec_.FieldName.要素３] == 0) ? false : true;
                        }
						break;

                    case "KMESAI_D_1_C1311":
                        if ((decimal)this.DataRows[0][recno_][ "C1301" ] == 0)
                        {
                            outrec_.IsPrint = ((decimal)this.DataRows[0][recno_]["C" + outrec_.FieldName.要素３] == 0) ? false : true;
                        }
						break;

                    case "KMESAI_D_1_C1314":
                        if ((decimal)this.DataRows[0][recno_][ "C1301" ] == 0)
                        {
                            outrec_.IsPrint = ((decimal)this.DataRows[0][recno_]["C" + outrec_.FieldName.要素３] == 0) ? false : true;
                        }
						break;

                    case "KMESAI_D_1_C1315":
                        if ((decimal)this.DataRows[0][recno_][ "C1301" ] == 0)
                        {
                            outrec_.IsPrint = ((decimal)this.DataRows[0][recno_]["C" + outrec_.FieldName.要素３] == 0) ? false : true;
                        }
						break;

                    case "KMESAI_D_1_C1316":
                        if ((decimal)this.DataRows[0][recno_][ "C1301" ] == 0)
                        {
                            outrec_.IsPrint = ((int)this.DataRows[0][recno_]["C" + outrec_.FieldName.要素３] == 0) ? false : true;
                        }
                        // The last record is the appended total row, and it never prints this
                        // field.
                        if( this.DataRows[0].Length == recno_ + 1 )
                        {
                            outrec_.IsPrint = false;
                        }
						break;

					case "KMESAI_D_1_C1310":
                        // When GetNenbun returns 24 or less, the value is cut down with Math.Floor
                        // and shown with no decimals; for example, 1234.9 prints as 1234.
                        if (Table_KKIHON.GetNenbun( dm_ ) <= 24 )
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
