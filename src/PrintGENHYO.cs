/*
 * Builds the print jobs for a family of withholding-slip and pay-report forms, all drawn through
 * HoteiPrn27.dll. PrintGENHYO turns a selection of employees into DrawGENHYO objects in
 * drawClasses, and each DrawGENHYO loads the KSYAIN1 employee rows and KOBETU6 slip rows it will
 * print into DataRows. The form ID sets the grouping: one employee per drawer for most forms, a
 * GENHYO_5 drawer paired with a GENHYO_6 drawer, four employees per drawer for GENHYO_1 and
 * GENHYO_2, and two for GENHYO_3, GENHYO_3_C, GENHYO_7 and GENHYO_8. The handlers subscribed in
 * the DrawGENHYO constructor take each output field and hide, reword, recolor or resize it from
 * DataRows, so SetViewIndex or a SetDataRow overload must fill DataRows first. The slot numbers
 * SetDataRow writes are the ones JyokenPrint and Zero read back through 要素１ and 個別判定要素.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Data;
using System.Drawing;
using System.Drawing.Printing;

using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei27
{
    // 【PrintGENHYO】
    // 源泉徴収票

    class PrintGENHYO : PrintClass
    {
        #region コンストラクタ

        public PrintGENHYO( string id_, DataManager dm_ )
            : base( id_, dm_ )
        {
        }

        #endregion
        
        /// <summary>
        /// Adds one drawer for a single employee, identified by VIEWIDX rather than by C1. The
        /// grouping differs from the bool[] overload: GENHYO_1, GENHYO_2 and the two-per-page IDs
        /// still get a single ViewIndex-based drawer here.
        /// </summary>
        public override void SetSelectedItems( int item_ )
        {
            DrawGENHYO dgenhyo = new DrawGENHYO( this.ID, "HoteiPrn27.dll", this.DataManager );
            dgenhyo.ViewIndex = item_;
            this.drawClasses.Add( dgenhyo );

            // GENHYO_5 is always printed together with GENHYO_6 for the same employee, so a second
            // drawer with the GENHYO_6 ID follows it in drawClasses. CheckWriteMynumberLog treats
            // this pair as one for logging.
            if ( this.ID == "GENHYO_5" )
            {
                dgenhyo = new DrawGENHYO( "GENHYO_6", "HoteiPrn27.dll", this.DataManager );
                dgenhyo.ViewIndex = item_;
                this.drawClasses.Add( dgenhyo );
            }
        }

        /// <summary>
        /// items_ holds one flag per KSYAIN1 row in VIEWIDX order. An empty array means no employee
        /// list, and an empty form is produced. IDs not named in the switch add no drawers at all.
        /// </summary>
        public override void SetSelectedItems( bool[] items_ )
        {
            switch ( this.ID )
            {
                case "GENHYO":
                case "GENHYO_C":
                case "GENHYO_9":
                    #region 給与支払報告書
                    if ( items_.Length > 0 )
                    {
                        // Sorting by VIEWIDX keeps rows[ix] aligned with items_[ix]. For example,
                        // items_ = {false, true} prints only the employee in the second VIEWIDX
                        // position.
                        DataRow[] rows = this.DataManager.T.Tables["KSYAIN1"].Select( string.Empty, "VIEWIDX" );
                        for ( int ix = 0; ix < items_.Length; ix++ )
                        {
                            if ( !items_[ix] ) continue;
                            DrawGENHYO dgenhyo = new DrawGENHYO( this.ID, "HoteiPrn27.dll", this.DataManager );
                            dgenhyo.ViewIndex = ( int )rows[ix]["VIEWIDX"];
                            this.drawClasses.Add( dgenhyo );
                        }
                    }
                    else
                    {
                        // With no selection, a single drawer is made with ViewIndex 1.
                        // SetViewIndex then selects whatever KSYAIN1 row has VIEWIDX 1, if one
                        // exists.
                        DrawGENHYO dgenhyo = new DrawGENHYO( this.ID, "HoteiPrn27.dll", this.DataManager );
                        dgenhyo.ViewIndex = 1;
                        this.drawClasses.Add( dgenhyo );
                    }
                    #endregion
                    break;
                case "GENHYO_5":
                    #region 市町村民税（所得割）・都道府県民税（所得割）・森林環境税（国税）の特別徴収税額の決定通知書
                    // Same selection rule as the case above, but each chosen employee yields two
                    // drawers in a row, GENHYO_5 then GENHYO_6. Three chosen employees therefore
                    // give six drawers.
                    if ( items_.Length > 0 )
                    {
                        DataRow[] rows = this.DataManager.T.Tables["KSYAIN1"].Select( string.Empty, "VIEWIDX" );
                        for ( int ix = 0; ix < items_.Length; ix++ )
                        {
                            if ( !items_[ix] ) continue;
                            DrawGENHYO dgenhyo = new DrawGENHYO( this.ID, "HoteiPrn27.dll", this.DataManager );
                            dgenhyo.ViewIndex = ( int )rows[ix]["VIEWIDX"];
                            this.drawClasses.Add( dgenhyo );

                            dgenhyo = new DrawGENHYO( "GENHYO_6", "HoteiPrn27.dll", this.DataManager );
                            dgenhyo.ViewIndex = ( int )rows[ix]["VIEWIDX"];
                            this.drawClasses.Add( dgenhyo );
                        }
                    }
                    else
                    {
                        // The empty-selection form is also a GENHYO_5 and GENHYO_6 pair, both at
                        // ViewIndex 1.
                        DrawGENHYO dgenhyo = new DrawGENHYO( this.ID, "HoteiPrn27.dll", this.DataManager );
                        dgenhyo.ViewIndex = 1;
                        this.drawClasses.Add( dgenhyo );
                        dgenhyo = new DrawGENHYO( "GENHYO_6", "HoteiPrn27.dll", this.DataManager );
                        dgenhyo.ViewIndex = 1;
                        this.drawClasses.Add( dgenhyo );
                    }
                    #endregion
                    break;
                case "GENHYO_1":
                case "GENHYO_2":
                    #region 給与所得の源泉徴収票
                    if ( items_.Length > 0 )
                    {
						// GetPrintData reduces KSYAIN1 to the rows chosen by items_. The grouping
						// below reads each row's C1, not its VIEWIDX, because SetDataRow looks
						// employees up by C1.
						DataTable ldt = ShiharaiTyosyoDrawClass.GetPrintData( items_, this.DataManager.T.Tables["KSYAIN1"] );
						DataRow[] rows = ldt.Select( "", "VIEWIDX" );
                        // ls is reused for every group. Its values are passed to SetDataRow by
                        // value, so the drawer added earlier keeps its own lookups.
                        int[] ls = new int[4];
						// Four employees share one drawer. A short last group is padded with -1.
						// For example, 6 rows give two drawers: (r0, r1, r2, r3) and (r4, r5, -1,
						// -1).
						for ( int ix = 0; ix < rows.Length; ix += 4 )
                        {
                            DrawGENHYO dgenhyo = new DrawGENHYO( this.ID, "HoteiPrn27.dll", this.DataManager );
                            ls[0] = ( ix + 0 >= rows.Length ) ? -1 : ( int )rows[ix + 0]["C1"];
                            ls[1] = ( ix + 1 >= rows.Length ) ? -1 : ( int )rows[ix + 1]["C1"];
                            ls[2] = ( ix + 2 >= rows.Length ) ? -1 : ( int )rows[ix + 2]["C1"];
                            ls[3] = ( ix + 3 >= rows.Length ) ? -1 : ( int )rows[ix + 3]["C1"];
                            dgenhyo.SetDataRow( ls[0], ls[1], ls[2], ls[3] );
							this.drawClasses.Add( dgenhyo );
                        }
                    }
                    else
                    {
                        // An all -1 drawer prints the form with no employee in any slot.
                        // JyokenPrint then suppresses the recipient-dependent fields, since their
                        // slots are empty.
                        DrawGENHYO dgenhyo2 = new DrawGENHYO( this.ID, "HoteiPrn27.dll", this.DataManager );
                        dgenhyo2.SetDataRow( -1, -1, -1, -1 );
                        this.drawClasses.Add( dgenhyo2 );
                    }
                    #endregion
                    break;
                case "GENHYO_3":
                case "GENHYO_3_C":
                case "GENHYO_7":
                case "GENHYO_8":
                    #region 給与支払報告書（個人別明細書）
                    // Same as the four-per-drawer case, but in pairs. For example, 3 selected rows
                    // give (r0, r1) and (r2, -1).
                    if ( items_.Length > 0 )
                    {
						DataTable ldt = ShiharaiTyosyoDrawClass.GetPrintData( items_, this.DataManager.T.Tables["KSYAIN1"] );
						DataRow[] rows = ldt.Select( "", "VIEWIDX" );
                        int[] ls = new int[2];
						for ( int ix = 0; ix < rows.Length; ix += 2 )
                        {
                            DrawGENHYO dgenhyo = new DrawGENHYO( this.ID, "HoteiPrn27.dll", this.DataManager );
                            ls[0] = ( ix + 0 >= rows.Length ) ? -1 : ( int )rows[ix + 0]["C1"];
                            ls[1] = ( ix + 1 >= rows.Length ) ? -1 : ( int )rows[ix + 1]["C1"];
                            dgenhyo.SetDataRow( ls[0], ls[1] );
                            this.drawClasses.Add( dgenhyo );
                        }
                    }
                    else
                    {
                        // With nothing selected, one drawer with both slots at -1 prints the blank
                        // two-up form.
                        DrawGENHYO dgenhyo = new DrawGENHYO( this.ID, "HoteiPrn27.dll", this.DataManager );
                        dgenhyo.SetDataRow( -1, -1 );
                        this.drawClasses.Add( dgenhyo );
                    }
                    #endregion
                    break;
            }
        }

		/// <summary>
		/// The overload with correction targets hands grouping entirely to TeiseiControlClass. It
		/// passes this class's drawClasses list so the drawers are added to the same job.
		/// </summary>
		public override void SetSelectedItems( List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_ )
		{
			TeiseiControlClass.SetSelectedItems( this.ID, SelectItems_, ViewIdx_, TargetTeisei_, this.DataManager, this.drawClasses );
		}

		#region ■個別クラス用

        /// <summary>
        /// One page's worth of data for one form ID. DataRows holds pairs of arrays, where an even
        /// index is a KSYAIN1 (employee) result and the following odd index is the matching KOBETU6
        /// (slip) result. The event handlers below read those slots while fields are being laid
        /// out.
        /// </summary>
        public class DrawGENHYO : DrawClass
        {
            /// <summary>
            /// Set in SetViewIndex from column C1051 of the KOBETU6 row at the requested VIEWIDX.
            /// It keeps its earlier value, false on a new drawer, when that row is missing.
            /// </summary>
            private bool TeiseiFlg;

            #region プロパティ

            /// <summary>
            /// Setting the action also picks the document name used for logging. GENHYO_5, GENHYO_6
            /// and GENHYO_7 log a different name when sent to preview than when printed. GENHYO_9
            /// and every other ID each get one fixed name.
            /// </summary>
            public override PrintAction PrintAction
            {
                set
                {
                    this.printAction = value;

                    switch ( this.ID )
                    {
                        case "GENHYO_5":
                        case "GENHYO_6":
                        case "GENHYO_7":
                            this.DocumentNameForLog = value == PrintAction.PrintToPreview ? "給与所得の源泉徴収票" : "給与所得の源泉徴収票（各人別に印刷）";
                            break;
                        case "GENHYO_9":
                            this.DocumentNameForLog = "給与支払報告書（個人別明細書）";
                            break;
                        default:
                            this.DocumentNameForLog = "給与所得の源泉徴収票";
                            break;
                    }
                }
                get
                {
                    return this.printAction;
                }
            }

            /// <summary>
            /// Write-only. Assigning it only forwards to SetViewIndex, which replaces DataRows with
            /// a two-slot layout.
            /// </summary>
            public int ViewIndex
            {
                set
                {
                    this.SetViewIndex( value );
                }
            }

            #endregion

            #region コンストラクタ

            /// <summary>
            /// Handlers are attached in subscription order. JyokenPrint is added before
            /// ShiharaiTyosyoDrawClass.JyokenGuid, so on each field, JyokenGuid runs after
            /// JyokenPrint and sees the changes JyokenPrint made to the ref record.
            /// </summary>
            public DrawGENHYO( string id_, string printdll_, DataManager dm_ )
                : base( id_, printdll_, dm_ )
            {
                this.onJudgeJyoken +=
                    new judgeJyoken( this.JyokenPrint );

                this.onJudgeJyoken +=
                    new judgeJyoken( ShiharaiTyosyoDrawClass.JyokenGuid );

                // ゼロ印刷判定
                this.onJyokenZero +=
                    new JyokenZero(this.Zero);

                // 印字色処理
                this.onInjiColor +=
                    new InjiColor( this.Inji );

                // マイナンバー取得処理
                this.onGetMynumber += GetMynumber;
            }

			#endregion

			#region public method

			/// <summary>
			/// Builds the two-slot layout used by ViewIndex-based drawers: slot 0 is the KSYAIN1
			/// row at VIEWIDX value_, and slot 1 is its KOBETU6 row.
			/// </summary>
			public void SetViewIndex( int value_ )
			{
				// MaxPageNo is set to 1 only when KSYAIN1 has rows, so an empty employee table
				// leaves the base page count untouched.
				if ( this.DataManager != null && this.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0 )
				{
					this.MaxPageNo = 1;
				}
				this.DataRows = new DataRow[2][];
				this.DataRows[0] = this.DataManager.T.Tables["KSYAIN1"].Select( "VIEWIDX = " + value_.ToString(), "VIEWIDX" );
				// KOBETU6 rows are keyed by the employee's C1, not by the employee's VIEWIDX. When
				// the employee exists, its C1 is used as the slip key. Only when no employee
				// matches does the code fall back to value_ itself.
				if ( this.DataRows[0].Length == 0 )
				{
					this.DataRows[1] = this.DataManager.T.Tables["KOBETU6"].Select( "VIEWIDX = " + value_.ToString(), "VIEWIDX" );
				}
				else
				{
					this.DataRows[1] = this.DataManager.T.Tables["KOBETU6"].Select( "VIEWIDX = " + this.DataRows[0][0]["C1"].ToString(), "VIEWIDX" );
				}

				// The correction flag is read with value_ as the KOBETU6 key even when slot 1 was
				// found through C1, so the two lookups can hit different rows if C1 differs from
				// VIEWIDX.
				DataRow[] row = DataManager.T.Tables["KOBETU6"].Select( "VIEWIDX = " + value_.ToString(), "VIEWIDX" );
				if ( row.Length > 0 )
				{
					// Only a C1051 value of exactly 1 sets the flag; any other byte clears it.
					TeiseiFlg = ( ( byte )row[0]["C1051"] == 1 ) ? true : false;
				}
			}

			/// <summary>
			/// Two-employee layout: slots 0 and 1 belong to one_, slots 2 and 3 to two_. Each
			/// employee is found by C1 in KSYAIN1 and by VIEWIDX in KOBETU6. A -1 argument from the
			/// grouping code is looked up like any other key.
			/// </summary>
			public void SetDataRow( int one_, int two_ )
			{
				if ( this.DataManager != null && this.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0 )
				{
					this.MaxPageNo = 1;
				}
				this.DataRows = new DataRow[4][];
				this.DataRows[0] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + one_.ToString(), "VIEWIDX" );
				this.DataRows[1] = this.DataManager.T.Tables["KOBETU6"].Select( "VIEWIDX = " + one_.ToString(), "VIEWIDX" );
				this.DataRows[2] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + two_.ToString(), "VIEWIDX" );
				this.DataRows[3] = this.DataManager.T.Tables["KOBETU6"].Select( "VIEWIDX = " + two_.ToString(), "VIEWIDX" );
			}

			/// <summary>
			/// Eight-slot layout for four employees, filled in the order one, three, two, four. For
			/// a call (A, B, C, D), A goes to slots 0 and 1, C to slots 2 and 3, B to slots 4 and
			/// 5, and D to slots 6 and 7. JyokenPrint's 二人目, 三人目 and 四人目 checks rely on this order.
			/// </summary>
			public void SetDataRow( int one_, int two_, int three_, int four_ )
			{
				if ( this.DataManager != null && this.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0 )
				{
					this.MaxPageNo = 1;
				}
				this.DataRows = new DataRow[8][];
				this.DataRows[0] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + one_.ToString(), "VIEWIDX" );
				this.DataRows[1] = this.DataManager.T.Tables["KOBETU6"].Select( "VIEWIDX = " + one_.ToString(), "VIEWIDX" );
				this.DataRows[2] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + three_.ToString(), "VIEWIDX" );
				this.DataRows[3] = this.DataManager.T.Tables["KOBETU6"].Select( "VIEWIDX = " + three_.ToString(), "VIEWIDX" );
				this.DataRows[4] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + two_.ToString(), "VIEWIDX" );
				this.DataRows[5] = this.DataManager.T.Tables["KOBETU6"].Select( "VIEWIDX = " + two_.ToString(), "VIEWIDX" );
				this.DataRows[6] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + four_.ToString(), "VIEWIDX" );
				this.DataRows[7] = this.DataManager.T.Tables["KOBETU6"].Select( "VIEWIDX = " + four_.ToString(), "VIEWIDX" );
			}


			/// <summary>
			/// Same slot order as the four-int overload (one, three, two, four). A table name of
			/// "KOBETU7" builds the pair through TeiseiControlClass: the employee from KSYAIN1, the slip from that table.
			/// "KOBETU6" and any other name both read KSYAIN1 by C1 and KOBETU6 by VIEWIDX. When no
			/// KOBETU7 row matches, the pair is not assigned and stays null.
			/// </summary>
			public void SetDataRow( int one_, string one_TableName_, int two_, string two_TableName_, int three_, string three_TableName_, int four_, string four_TableName_ )
            {
                // Unlike the other overloads, slots start as null here and stay null when a
                // KOBETU7 key has no row. That is why JyokenPrint tests for null as well as for
                // empty arrays.
                if ( this.DataManager != null && this.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0 )
                {
                    this.MaxPageNo = 1;
                }
				var ldt = ( DataTable )null;
                this.DataRows = new DataRow[8][];
				// For a KOBETU7 source, only the first matching row is used.
				// TeiseiControlClass.SET_KSYAIN1 and SET_KOBETU6 build both halves of the pair
				// from it, so both slots come from the same correction row.
				if ( one_TableName_ == "KOBETU7" )
                {
					ldt = this.DataManager.T.Tables[one_TableName_];
					var lrows = ldt.Select( "VIEWIDX = " + one_.ToString(), "VIEWIDX" );
					if ( lrows.Length > 0 )
					{
						this.DataRows[0] = TeiseiControlClass.SET_KSYAIN1( ( DB.KOBETU7Row )lrows[0], one_ );
						this.DataRows[1] = TeiseiControlClass.SET_KOBETU6( ( DB.KOBETU7Row )lrows[0], one_ );
					}
				}
                else if ( one_TableName_ == "KOBETU6" )
                {
                    this.DataRows[0] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + one_.ToString(), "VIEWIDX" );
					this.DataRows[1] = this.DataManager.T.Tables[one_TableName_].Select( "VIEWIDX = " + one_.ToString(), "VIEWIDX" );
				}
                else
                {
					this.DataRows[0] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + one_.ToString(), "VIEWIDX" );
					this.DataRows[1] = this.DataManager.T.Tables["KOBETU6"].Select( "VIEWIDX = " + one_.ToString(), "VIEWIDX" );
				}
				// The second block fills slots 2 and 3 from three_, keeping the same one, three,
				// two, four order as the four-int overload.
				if ( three_TableName_ == "KOBETU7" )
				{
					ldt = this.DataManager.T.Tables[three_TableName_];
					var lrows = ldt.Select( "VIEWIDX = " + three_.ToString(), "VIEWIDX" );
					if ( lrows.Length > 0 )
					{
						this.DataRows[2] = TeiseiControlClass.SET_KSYAIN1( ( DB.KOBETU7Row )lrows[0], three_ );
						this.DataRows[3] = TeiseiControlClass.SET_KOBETU6( ( DB.KOBETU7Row )lrows[0], three_ );
					}
				}
				else if ( three_TableName_ == "KOBETU6" )
				{
					this.DataRows[2] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + three_.ToString(), "VIEWIDX" );
					this.DataRows[3] = this.DataManager.T.Tables[three_TableName_].Select( "VIEWIDX = " + three_.ToString(), "VIEWIDX" );
				}
				else
				{
					this.DataRows[2] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + three_.ToString(), "VIEWIDX" );
					this.DataRows[3] = this.DataManager.T.Tables["KOBETU6"].Select( "VIEWIDX = " + three_.ToString(), "VIEWIDX" );
				}
				// two_ goes to slots 4 and 5.
				if ( two_TableName_ == "KOBETU7" )
				{
					ldt = this.DataManager.T.Tables[two_TableName_];
					var lrows = ldt.Select( "VIEWIDX = " + two_.ToString(), "VIEWIDX" );
					if ( lrows.Length > 0 )
					{
						this.DataRows[4] = TeiseiControlClass.SET_KSYAIN1( ( DB.KOBETU7Row )lrows[0], two_ );
						this.DataRows[5] = TeiseiControlClass.SET_KOBETU6( ( DB.KOBETU7Row )lrows[0], two_ );
					}
				}
				else if ( two_TableName_ == "KOBETU6" )
				{
					this.DataRows[4] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + two_.ToString(), "VIEWIDX" );
					this.DataRows[5] = this.DataManager.T.Tables[two_TableName_].Select( "VIEWIDX = " + two_.ToString(), "VIEWIDX" );
				}
				else
				{
					this.DataRows[4] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + two_.ToString(), "VIEWIDX" );
					this.DataRows[5] = this.DataManager.T.Tables["KOBETU6"].Select( "VIEWIDX = " + two_.ToString(), "VIEWIDX" );
				}
				// four_ goes to slots 6 and 7.
				if ( four_TableName_ == "KOBETU7" )
				{
					ldt = this.DataManager.T.Tables[four_TableName_];
					var lrows = ldt.Select( "VIEWIDX = " + four_.ToString(), "VIEWIDX" );
					if ( lrows.Length > 0 )
					{
						this.DataRows[6] = TeiseiControlClass.SET_KSYAIN1( ( DB.KOBETU7Row )lrows[0], four_ );
						this.DataRows[7] = TeiseiControlClass.SET_KOBETU6( ( DB.KOBETU7Row )lrows[0], four_ );
					}
				}
				else if ( four_TableName_ == "KOBETU6" )
				{
					this.DataRows[6] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + four_.ToString(), "VIEWIDX" );
					this.DataRows[7] = this.DataManager.T.Tables[four_TableName_].Select( "VIEWIDX = " + four_.ToString(), "VIEWIDX" );
				}
				else
				{
					this.DataRows[6] = this.DataManager.T.Tables["KSYAIN1"].Select( "C1 = " + four_.ToString(), "VIEWIDX" );
					this.DataRows[7] = this.DataManager.T.Tables["KOBETU6"].Select( "VIEWIDX = " + four_.ToString(), "VIEWIDX" );
				}
			}
            #endregion

            #region event

            /// <summary>
            /// Runs once per output field. An early return leaves the record as decided so far.
            /// Fields that do not return early fall through to the summary-line sizing, the per-ID
            /// 区分 handling, and then the KOBETU column rules at the end.
            /// </summary>
            private new void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ )
            {
                // 支払者の項目の個別判定要素は、その欄の受給者（KSYAIN1）の DataRows の番号です。受給者のいない欄には印字しません。
                int slot;
                // A numeric 個別判定要素 names a DataRows slot directly. For example, "4" hides the
                // field when slot 4, the second argument's employee in the eight-slot layout, is
                // null or has no rows.
                if ( int.TryParse( outrec_.Jyoken.個別判定要素, out slot ) && ( this.DataRows[slot] == null || this.DataRows[slot].Length == 0 ) )
                {
                    outrec_.IsPrint = false;
                    return;
                }

                // 市区町村二人目 tests slot 2, which holds the second employee in the two-slot layout.
                // The field is hidden only when the first employee exists but the second does not.
                // With no first employee, IsPrint is left unchanged.
                if ( outrec_.Jyoken.個別判定要素 == "市区町村二人目" )
                {
                    if ( this.DataRows[0].Length > 0 && this.DataRows[2].Length == 0 )
                    {
                        outrec_.IsPrint = false;
                    }
                    return;
                }

                // Second-recipient office, recipient, office-number and reference-number fields
                // test slot 5, the KOBETU6 half of the second argument in the eight-slot layout.
                // These checks index slots 5, 3 and 7, which exist only after one of the
                // four-employee overloads.
                if ( outrec_.Jyoken.個別判定要素 == "税務署二人目" ||
                    outrec_.Jyoken.個別判定要素 == "受給者二人目" ||
                    outrec_.Jyoken.個別判定要素 == "署番号二人目" ||
                    outrec_.Jyoken.個別判定要素 == "整理番号二人目" )
                {
                    if ( this.DataRows[0].Length > 0 && this.DataRows[5].Length == 0 )
                    {
                        outrec_.IsPrint = false;
                    }
                    return;
                }

                // Third-recipient fields test slot 3, the KOBETU6 half of the third argument,
                // because the eight-slot order puts three_ in slots 2 and 3.
                if (  outrec_.Jyoken.個別判定要素 == "税務署三人目" || 
                    outrec_.Jyoken.個別判定要素 == "受給者三人目" ||
                    outrec_.Jyoken.個別判定要素 == "署番号三人目" ||
                    outrec_.Jyoken.個別判定要素 == "整理番号三人目")
                {
                    if ( this.DataRows[0].Length > 0 && this.DataRows[3].Length == 0 )
                    {
                        outrec_.IsPrint = false;
                    }
                    return;
                }

                // Fourth-recipient fields test slot 7, the KOBETU6 half of four_.
                if ( outrec_.Jyoken.個別判定要素 == "税務署四人目" || 
                    outrec_.Jyoken.個別判定要素 == "受給者四人目" ||
                    outrec_.Jyoken.個別判定要素 == "署番号四人目" ||
                    outrec_.Jyoken.個別判定要素 == "整理番号四人目")
                {
                    if ( this.DataRows[0].Length > 0 && this.DataRows[7].Length == 0 )
                    {
                        outrec_.IsPrint = false;
                    }
                    return;
                }

                if ( outrec_.Jyoken.個別判定要素 == "年分" )
                {
                    // Prints the X_NENBUN value plus one. For example, a stored 26 prints as "27".
                    outrec_.Text[0] = string.Format( "{0}", dm_["X_NENBUN"].I + 1 );
                    return;
                }

                // 摘要文字数を調整する。
                int ii = 0;
                // 要素１ is a 1-based slot number, so "1" reads DataRows[0] and "3" reads
                // DataRows[2]. When it is empty or null, slot 0 is used.
                if ( outrec_.FieldName.要素１ != "" && outrec_.FieldName.要素１ != null )
                {
                    ii = int.Parse( outrec_.FieldName.要素１ ) - 1;
                }

                // The summary area has 2-line, 3-line and 5-line variants of the same field.
                // GetTekiyoHyoji picks one from the summary columns, and only the variant whose
                // line count matches stays visible.
                if ( outrec_.Jyoken.個別判定要素 == "2行" || outrec_.Jyoken.個別判定要素 == "3行" ||
                    outrec_.Jyoken.個別判定要素 == "5行" )
                {
                    int tekiyo = HoteiUtility.GetTekiyoHyoji( this.DataRows[ii][recno_], "C1120", "C1121", "C1122", "C1158", "C1159" );
                    if ( outrec_.Jyoken.個別判定要素 == "2行" )
                    {
                        if ( tekiyo == 2 )
                        {
                            // The 2-line and 3-line variants also size their font from the columns
                            // they show. The 5-line variant only has its visibility decided.
                            HoteiUtility.JudgeTekiyoFontSize( this.DataRows[ii][recno_], ref outrec_, "C1158", "C1159", "" );
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        
                    }
                    else if ( outrec_.Jyoken.個別判定要素 == "3行" )
                    {
                        if ( tekiyo == 3 )
                        {
                            HoteiUtility.JudgeTekiyoFontSize( this.DataRows[ii][recno_], ref outrec_, "C1120", "C1121", "C1122" );
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        
                    }
                    else if ( outrec_.Jyoken.個別判定要素 == "5行" )
                    {
                        if ( tekiyo != 5 )
                        {
                            outrec_.IsPrint = false;
                        }
                    }
                }


                // The correction mark field differs by form. GENHYO and GENHYO_6 use field 1051,
                // GENHYO_1 and GENHYO_7 use field 1050, and every other ID hides field 1050. All
                // of these print only when the KKIHON_T_1_1_7 setting is 1.
                switch ( this.ID )
                {
                    case "GENHYO":
                    case "GENHYO_6":
                        if ( outrec_.FieldName.要素３ == "1051" )
                        {
                            if ( this.DataManager["KKIHON_T_1_1_7"].I == 1 )
                            {
                                // A stored "1" becomes the correction label, and any other value
                                // prints blank.
                                switch ( outrec_.Text[0] )
                                {
                                    case "1":
                                        outrec_.Text[0] = "訂正分";
                                        break;
                                    default:
                                        outrec_.Text[0] = string.Empty;
                                        break;
                                }
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "GENHYO_1":
                    case "GENHYO_7":
                        #region 区分
                        if ( outrec_.FieldName.要素３ == "1050" )
                        {
                            if ( this.DataManager["KKIHON_T_1_1_7"].I == 1 )
                            {
                                // The stored 区分 text maps as follows: correction becomes "訂正分",
                                // addition becomes blank, and void becomes "無効". Any other text
                                // prints as stored.
                                switch ( outrec_.Text[0] )
                                {
                                    case "訂　正":
                                        outrec_.Text[0] = "訂正分";
                                        break;
                                    case "追　加":
                                        outrec_.Text[0] = string.Empty;
                                        break;
                                    case "無　効":
                                        outrec_.Text[0] = "無効";
                                        break;
                                }
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                        #endregion
                    default:
                        if ( outrec_.FieldName.要素３ == "1050" )
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                }
                #region 和名暦変換
                // The remaining rules apply only to fields tagged KOBETU and are keyed by the
                // column number in 要素３.
                if ( outrec_.FieldName.タグ名 == "KOBETU" )
                {
                    switch ( outrec_.FieldName.要素３ )
                    {
                        #region ３ヵ所の「○」
                        case "1071":
                        case "1072":
                        case "1073":
                        case "1074":
                        case "1075":
                        case "1095":
                        case "1096":
                        case "1097":
                        case "1098":
                        case "1099":
                        case "1100":
                        case "1101":
                        case "1102":
                        case "1103":
                        case "1104":
                        case "1105":
                        case "1106":
                        case "1107":
                        case "1195":
                        case "1199":
                        case "1203":
                        case "1207":
                        case "1211":
                        case "1215":
                        case "1219":
                        case "1223":
                        case "1227":
                            // Check-mark fields print "○" when the GaitouUmu option is 0 and "＊"
                            // otherwise. Text that is not "○" is left unchanged.
                            if ( outrec_.Text[0] == "○" )
                            {
                                outrec_.Text[0] = ( 0 == Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu ) ? "○" : "＊";
                            }
                            break;
                        #endregion
                        #region 生年月日元号
                        // The era is drawn as one mark per era box. Each box checks the stored era
                        // letter against its own 個別判定要素 and prints the mark only in the matching
                        // box. Any other stored value, including an empty one, hides every box.
                        case "1113":
                            switch ( outrec_.Text[0] )
                            {
                                case "明":
                                    outrec_.Text[0] = ( 0 == Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu ) ? "○" : "＊";
                                    outrec_.IsPrint = ( outrec_.Jyoken.個別判定要素 == "明治" );
                                    break;
                                case "大":
                                    outrec_.Text[0] = ( 0 == Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu ) ? "○" : "＊";
                                    outrec_.IsPrint = ( outrec_.Jyoken.個別判定要素 == "大正" );
                                    break;
                                case "昭":
                                    outrec_.Text[0] = ( 0 == Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu ) ? "○" : "＊";
                                    outrec_.IsPrint = ( outrec_.Jyoken.個別判定要素 == "昭和" );
                                    break;
                                case "平":
                                    outrec_.Text[0] = ( 0 == Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu ) ? "○" : "＊";
                                    outrec_.IsPrint = ( outrec_.Jyoken.個別判定要素 == "平成" );
                                    break;
                                default:
                                    outrec_.IsPrint = false;
                                    break;
                            }
                            break;
                        #endregion
                        #region 支払者電話初期値
                        // Only the first-line variant, or one with no 個別判定要素, is filled. Other
                        // variants of column 1142 keep their text.
                        case "1142":
                            if ( outrec_.Jyoken.個別判定要素 == "" || outrec_.Jyoken.個別判定要素 == "１行目" )
                            {
                                string str = "            ";
                                // Three integer columns, C1142, C1143 and C1144, fill the three
                                // positions. Each nonzero value is right-aligned to width 2, and a
                                // zero becomes two spaces.
                                int mm = ( int )this.DataRows[ii][recno_]["C1142"];
                                int dd = ( int )this.DataRows[ii][recno_]["C1143"];
                                int yy = ( int )this.DataRows[ii][recno_]["C1144"];
                                // When all three values are zero, the 12-space blank is printed.
                                // Otherwise, for example, values 3, 15 and 0 give "平 3･15･"
                                // followed by four spaces.
                                if ( mm != 0 || dd != 0 || yy != 0 )
                                {
                                    str = string.Format( "平{0}･{1}･{2}  ",
                                        mm == 0 ? "  " : mm.ToString().PadLeft( 2, ' ' ),
                                        dd == 0 ? "  " : dd.ToString().PadLeft( 2, ' ' ),
                                        yy == 0 ? "  " : yy.ToString().PadLeft( 2, ' ' ) );
                                }
                                outrec_.Text[0] = str;
                            }
                            break;
                        #endregion
                        #region 調整控除額（住民税）
                        case "1229":
                        case "1230":
                        case "1231":
                        case "1232":
                        case "1233":
                        case "1234":
                            #region
                            // Every resident-tax adjustment field is hidden when PRINT12 is 2 or
                            // the encrypted data is not available.
                            if ( dm_[HoteiUtility.PRINT12].I == 2 || !dm_.CipherD.IsDataAlive )
                            {
                                outrec_.IsPrint = false;
                                break;
                            }
                            else
                            {
                                // The "3行以下" layout prints only when C1235 is empty. The other
                                // layout prints only when C1235 has text, so exactly one of the
                                // two appears.
                                if ( outrec_.Jyoken.個別判定要素 == "3行以下" )
                                {
                                    outrec_.IsPrint = ( ( string )this.DataRows[ii][recno_]["C1235"] == "" );
                                }
                                else
                                {
                                    outrec_.IsPrint = ( ( string )this.DataRows[ii][recno_]["C1235"] != "" );
                                }
                            }
                            #endregion
                            break;
                        #endregion
                        #region 特別障害者住民税
                        case "1235":
                        case "1236":
                        case "1237":
                        case "1238":
                        case "1239":
                        case "1240":
                            #region
                            // These columns obey only the PRINT12 and encrypted-data condition.
                            // Otherwise, their visibility is left as it was.
                            if ( dm_[HoteiUtility.PRINT12].I == 2 || !dm_.CipherD.IsDataAlive )
                            {
                                outrec_.IsPrint = false;
                                break;
                            }
                            #endregion
                            break;
                        #endregion
                        #region 調整控除額（住民税）(年少)
                        case "1241":
                        case "1242":
                        case "1243":
                        case "1244":
                        case "1245":
                        case "1246":
                            #region
                            if ( dm_[HoteiUtility.PRINT12].I == 2 || !dm_.CipherD.IsDataAlive )
                            {
                                outrec_.IsPrint = false;
                                break;
                            }
                            else
                            {
                                // Same either/or choice as above, keyed on C1247 for this block.
                                if ( outrec_.Jyoken.個別判定要素 == "3行以下" )
                                {
                                    outrec_.IsPrint = ( ( string )this.DataRows[ii][recno_]["C1247"] == "" );
                                }
                                else
                                {
                                    outrec_.IsPrint = ( ( string )this.DataRows[ii][recno_]["C1247"] != "" );
                                }
                            }
                            #endregion
                            break;
                        #endregion
                        #region 特別障害者住民税(年少)
                        case "1247":
                        case "1248":
                        case "1249":
                        case "1250":
                        case "1251":
                        case "1252":
                        case "1253":
                        case "1254":
                            #region 
                            // Like the block for 1235 to 1240, this only applies the PRINT12 and
                            // encrypted-data condition.
                            if ( dm_[HoteiUtility.PRINT12].I == 2 || !dm_.CipherD.IsDataAlive )
                            {
                                outrec_.IsPrint = false;
                                break;
                            }
                            #endregion
                            break;
                        #endregion
                        #region 摘要文字列の調整
                        // The summary text for the listed IDs is rebuilt from six columns and
                        // resized. For other IDs, column 1119 prints as stored.
                        case "1119":
                            switch ( this.ID )
                            {
                                case "GENHYO_5":
                                case "GENHYO_6":
                                case "GENHYO_7":
                                case "GENHYO_8":
                                case "GENHYO_9":
                                    {
                                        #region パラメタ
                                        // The font starts at size 2.90 in the field's current font
                                        // unit and drops to 2.50 when the text is wide or long.
                                        float blocktop = 2.90f;
                                        int max40 = 0;
                                        StringBuilder str = new StringBuilder();
                                        foreach ( string idx in new string[]{"C1119", "C1120", "C1121", "C1122", "C1175", "C1176"} )
                                        {
                                            string s = ( string )this.DataRows[ii][recno_][idx];
                                            if ( s != "" )
                                            {
                                                int sc = 0;
                                                foreach ( char ch in s )
                                                {
                                                    // Width is counted in half-width units: a half-width
                                                    // character counts 1 and anything else counts 2. For
                                                    // example, 41 full-width characters give 82 and
                                                    // force the small size.
                                                    sc += ( Row.IsHalfWidth( ch.ToString() ) )
                                                        ? 1 : 2;

                                                }
                                                if ( sc > 80 )
                                                {
                                                    blocktop = 2.50f;
                                                }
                                                str.AppendLine( s );
                                                max40++;
                                            }
                                        }
                                        // More than four non-empty lines also force the small
                                        // size. With five non-empty columns, size 2.50 is used.
                                        if ( max40 > 4 )
                                        {
                                            blocktop = 2.50f;
                                        }
                                        // Only the full-size text is moved down by 0.5. Both size
                                        // values are assigned from the same float literals, so the
                                        // exact comparison is reliable.
                                        if ( blocktop == 2.90f )
                                        {
                                            outrec_.Range = new RectangleF( outrec_.Range.X, outrec_.Range.Y + 0.5f, outrec_.Range.Width, outrec_.Range.Height );
                                        }
                                        // This drops the newline AppendLine added after the last
                                        // line. Math.Max keeps the length at 0 when all six
                                        // columns were empty, so the text becomes an empty string
                                        // instead of throwing.
                                        outrec_.Text[0] = str.ToString( 0, Math.Max( 0, str.Length - Environment.NewLine.Length ) );
                                        // Only the size changes; the family, style, unit,
                                        // character set and vertical flag are copied from the
                                        // current font.
                                        outrec_.Font = new Font( outrec_.Font.FontFamily
                                            , blocktop
                                            , outrec_.Font.Style
                                            , outrec_.Font.Unit
                                            , outrec_.Font.GdiCharSet
                                            , outrec_.Font.GdiVerticalFont );
                                        #endregion
                                    }
                                    break;
                            }
                            break;
                        #endregion
                    }
                }
                #endregion
            }

            /// <summary>
            /// ゼロ印刷判定
            /// </summary>
            private bool Zero( FieldNameClass fieldname_,
                DataManager dm_, int recno_ )
            {
                // 要素１ is the same 1-based slot number used in JyokenPrint. Only the three fields
                // below can return true. Every other field, and these fields when their test
                // fails, returns false.
                int ii = int.Parse( fieldname_.要素１ ) - 1;
                int jj = int.Parse( fieldname_.要素３ );
                DataRow[] rows = null;

                switch ( fieldname_.要素３)
                {
                    case "1067": // 所得控除の額の合計額(源泉)
                        // A void slip checks the tax-column type in KOBETU7. Any other slip checks
                        // C401 in KOBETU2. Both look up the row by this slot's VIEWIDX and read
                        // only the first match.
                        if ((string)this.DataRows[ii][recno_]["C1050"] == "無　効")
                        {
                            rows = dm_.T.Tables["KOBETU7"].Select("VIEWIDX = " + this.DataRows[ii][recno_]["VIEWIDX"].ToString(), "VIEWIDX");
                            // True only for the 甲欄 type with C1066 in the range 1 to 20,000,000.
                            // For example, 5,000,000 returns true, while 0 or 25,000,000 returns
                            // false.
                            if ((string)rows[0]["C1302"] == "甲欄" && (decimal)this.DataRows[ii][recno_]["C1066"] > 0
                                && (decimal)this.DataRows[ii][recno_]["C1066"] <= 20000000)
                            {
                                return true;
                            }
                        }
                        else
                        {
                            rows = dm_.T.Tables["KOBETU2"].Select("VIEWIDX = " + this.DataRows[ii][recno_]["VIEWIDX"].ToString(), "VIEWIDX");
                            // Same amount range, but gated on C401 being 0 instead of on the
                            // column type.
                            if (((byte)rows[0]["C401"] == 0) && (decimal)this.DataRows[ii][recno_]["C1066"] > 0
                                && (decimal)this.DataRows[ii][recno_]["C1066"] <= 20000000)
                            {
                                return true;
                            }
                        }
                        break;
                    case "1070": // 差引徴収税額
                        // A nonzero C1066, positive or negative, returns true for the 差引徴収税額
                        // field.
                        if ((decimal)this.DataRows[ii][recno_]["C1066"] != 0)
                        {
                            return true;
                        }
                        break;
                    case "1094": // 徴収をして納付すべき税額合計
                        // The 徴収をして納付すべき税額合計 field follows C1090 the same way: any nonzero value
                        // returns true.
                        if ((decimal)this.DataRows[ii][recno_]["C1090"] != 0)
                        {
                            return true;
                        }
                        break;
                }
                return false;
            }

            private void Inji( ref OutRecClass outrec_ )
            {
                // Matches on the full field name. The four 区分 fields, the KKIHON_T_1_1_7 setting
                // and the KOBETU_D_2_C1051 mark turn red when they carry any text, and blank text
                // keeps the default color.
                switch ( outrec_.FieldName.ToString() )
                {
                    case "KOBETU_D_2_C1050":		// 区分1
                    case "KOBETU_D_6_C1050":		// 区分2
                    case "KOBETU_D_4_C1050":		// 区分3
                    case "KOBETU_D_8_C1050":		// 区分4
                    case "KKIHON_T_1_1_7":
                    case "KOBETU_D_2_C1051":
                        if ( outrec_.Text[0] != "" )
                        {
                            outrec_.Color = Color.Red;
                        }
                        break;
                }
            }

            public override void OnEditData( ref OutRecClass outrec_ )
            {
                // KSYAIN element 18 is rewrapped by MojiLineChanges with 12 as its argument. This
                // runs before base.OnEditData, so the base editing sees the rewrapped text.
                if ( outrec_.FieldName.タグ名 == "KSYAIN" && outrec_.FieldName.要素３ == "18" )
                {
                    outrec_.Text[0] = HoteiUtility.MojiLineChanges( outrec_.Text[ 0 ], 12 );
                }
                base.OnEditData( ref outrec_ );
            }

            /// <summary>
            /// マイナンバー取得処理
            /// </summary>
            private string GetMynumber(ref OutRecClass outrec_,
                string id_, CipherDataManager cipherD_)
            {
                string fret = "";
                // Single quotes in the id are doubled so it stays one string literal inside the
                // DataTable filter expression. A null id searches for an empty id.
                var rows = cipherD_.T.Tables["NUMBER1"].Select( "mynumber_id = '" + ( id_ ?? string.Empty ).Replace( "'", "''" ) + "'" );
                if ( rows.Length > 0 )
                {
                    // Only the first matching NUMBER1 row is used. With no match, the method
                    // returns an empty string.
                    fret = rows[0]["mynumber"].ToString();
                }
                return fret;
            }

            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // Masking depends only on the form ID and the PRINT12 setting; str_ and recno_ are
                // not passed on.
                HoteiUtility.MaskMynumberPRINT(ID, ref outrec_, DataManager[HoteiUtility.PRINT12].I);
            }

            /// <summary>
            /// マイナンバーログ取得が必要かどうか
            /// </summary>
            /// <param name="logWrittenIDs_">すでにログが取得済みのIDリスト</param>
            public override bool CheckWriteMynumberLog(string id_, List<string> logWrittenIDs_)
            {
                // GENHYO_5 and GENHYO_6 are printed as a pair, so they share one log entry. Once
                // either ID appears in logWrittenIDs_, neither asks to log again.
                switch (id_)
                {
                    case "GENHYO_5":
                    case "GENHYO_6":
                        return (!logWrittenIDs_.Contains("GENHYO_5") && !logWrittenIDs_.Contains("GENHYO_6"));
                }

                // Every other ID always requests a log entry, even if it is already in
                // logWrittenIDs_.
                return true;
            }

            #endregion
        }
 
        #endregion
    }
}
