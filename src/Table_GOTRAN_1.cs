/*
 * Shows the rows of table GOTRAN1 for one group at a time in a grid and keeps each group's running
 * totals. ListData holds one row per group: column 0 is the key matched against column C1, and
 * column 1 is the label shown in the combo box. The constructor appends a row per group and fills
 * the combo box. Selecting index 0 then raises SelectedIndexChanged, which filters the grid
 * through DBReDraw and recomputes the totals. Editing C301 copies defaults from the matching
 * KJUKYU1 row, and editing the last shown row appends a fresh row for the current group.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei27
{
	public class Table_GOTRAN_1 : Hand.Fendevio.Lambda.FormMDIBase
	{
		
		/// <summary>
		/// Group table of [n,2] strings; Length/2 is the group count, so 3 groups give Length 6 and
		/// a count of 3.
		/// </summary>
		string[,] ListData;
		/// <summary>
		/// Set to true by FormMDIBase_CalculatedCell; no code in this class sets it back to false.
		/// </summary>
		bool isSortInfo;
		private System.ComponentModel.IContainer components;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		public ToolBarDataSelect5 toolBarDataSelect51;
		public ToolBarDataSelect6 toolBarDataSelect61;
		public System.Windows.Forms.Panel panel3;
		public System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Panel panel2;

		public bool IsSortInfo
		{
			get
			{
				return isSortInfo;
			}
		}

		public Table_GOTRAN_1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		public Table_GOTRAN_1(Hand.Fendevio.Lambda.DataManager dataManager_, string[,] list_)
		{
			InitializeComponent();

			this.D = dataManager_;
			this.ListData =list_;

			this.toolBarDataSelect51.Initialize(this);
			// The handler is wired before SetComboBox, so the selection made there already runs
			// DBReDraw.
			this.toolBarDataSelect51.comboBox1.SelectedIndexChanged	+=new EventHandler(this.comboBox1_SelectedIndexChanged);
			this.toolBarDataSelect51.comboBox1.KeyDown	+=new KeyEventHandler(this.comboBox1_KeyDown);

			this.toolBarDataSelect61.Initialize(this);

			this.ChangePageState += new Hand.Fendevio.Lambda.FormMDIBase.InvokeChangePageState(SetPageChangeState);
			Table_GOTRAN_0.AdjustDelRows(false,this.D);

			//奇数枠用のダミー行を追加します
			this.D.CreateInitDBRows("GOTRAN1",20);
			// Rows are appended before the combo box is filled, so the first filter already finds
			// them.
			AdjustAddRows();
			
			SetComboBox();
			// The Modified flag is saved and restored, so the forced recalculation alone leaves
			// the data's modified state as it was.
			bool isModified = this.D.Modified;
			this.D.ForcedInvokeCalculate("GOTRAN");
			this.D.Modified = isModified;
		}
			
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DBReDraw();
			MoveFieldNo("GOTRAN_D_1_C301",0);
			ReDraw();
		}

		#region CalculatedCell

		public override void DPISizeChange()
		{
			base.DPISizeChange ();

			// dpi120%時に位置がずれて表示される対応
			try
			{
				// Below 120 dpi nothing moves; at 120 dpi the control shifts right by 50 pixels,
				// and at 144 dpi by round(50 * 1.2) = 60.
				if (Graphics.FromHwnd(Handle).DpiX < 120)
				{
					return;
				}

				DummyScrollControl.Location = new Point(
					DummyScrollControl.Location.X + (int)Math.Round(50f * (Graphics.FromHwnd(Handle).DpiX / 120)),
					DummyScrollControl.Location.Y);
			}
			catch { }
		}

		#endregion

		/// <summary>
		/// ページ変更状態を設定します。
		/// </summary>
		/// <param name="pageState_">ページ変更状態</param>
		private void SetPageChangeState(Hand.Fendevio.Lambda.PageState pageState_)
		{


			this.SuspendLayout();

			try
			{	

				// With paging, Prev is enabled only past page 1 and Next only before the last
				// page; on page 2 of 3 both are enabled and the label reads "2/3".
				if (pageState_.IsPageChange)
				{
					this.panel2.Visible = true;
					this.toolBarDataSelect61.buttonPrev.Text = string.Format("前の{0}件",pageState_.MaxMeisaiCount.ToString());
					this.toolBarDataSelect61.buttonPrev.Enabled = (pageState_.CurrentPage > 1);
					this.toolBarDataSelect61.buttonNext.Text = string.Format("次の{0}件",pageState_.MaxMeisaiCount.ToString() );
					this.toolBarDataSelect61.buttonNext.Enabled = (pageState_.CurrentPage < pageState_.MaxPage);
					this.toolBarDataSelect61.label1.Text = string.Format("{0}/{1}",pageState_.CurrentPage.ToString(), pageState_.MaxPage.ToString() );
				}
				else
				{
					this.panel2.Visible = false;
				}
			}
			finally
			{
				this.ResumeLayout();
			}
		}

		/// <summary>
		/// 金額グループ設定コンボを作成する
		/// </summary>
		private void SetComboBox()
		{
			this.toolBarDataSelect51.comboBox1.Items.Clear();
			for(int index=0;index< ListData.Length/2; index++)
			{
				this.toolBarDataSelect51.comboBox1.Items.Add(ListData[index,1]);
			}
			// ListData must hold at least one group, since selecting index 0 on an empty list
			// throws.
			this.toolBarDataSelect51.comboBox1.SelectedIndex=0;

		}


		/// <summary>
		/// 奇数枠用のダミー行を追加します
		/// </summary>
		private void AdjustAddRows()
		{

			// Read-only data gets no extra rows; InvokeEvent stays off while rows are appended and
			// is turned back on after the loop.
			if (this.D.IsReadOnly)
			{
				return;
			}

			this.D.InvokeEvent = false;

			try
			{
				int tableId = this.D.T.Tables.IndexOf("GOTRAN1");
				int iCnt = ListData.Length/2;
				DataTable table = this.D.T.Tables[tableId];
				for(int i=0;i < iCnt ;i++)
				{
					// The new row is then taken as the table's last row and stamped with the group
					// key in C1 and the label in C303.
					this.D.CreateInitDBRows( tableId,table.Rows.Count +1 );
					DataRow row = table.Rows[table.Rows.Count -1];
					try
					{
						row.BeginEdit();
						row["C1"] = ListData[i,0];
						row["C303"] = ListData[i,1];
					}
					catch(Exception ex)
					{
						HoteiUtility.DebugMessageShow(ex.ToString());
					}
					finally
					{
						row.EndEdit();
					}
				}

			}
			catch(Exception ex)
			{
				HoteiUtility.DebugMessageShow(ex.ToString());
			}

			this.D.InvokeEvent = true;
		}
		/// <summary>
		/// 奇数枠用のダミー行を追加します
		/// </summary>
		private void AdjustAddRows(int index_)
		{

			if (this.D.IsReadOnly)
			{
				return;
			}

			this.D.InvokeEvent = false;

			try
			{
				DataTable table = this.D.T.Tables["GOTRAN1"];
				this.D.CreateInitDBRows("GOTRAN1",table.Rows.Count +1 );
				DataRow row = table.Rows[table.Rows.Count -1];
				try
				{
					row.BeginEdit();
					row["C1"] = ListData[index_,0];
					row["C303"] = ListData[index_,1];
				}
				catch(Exception ex)
				{
					HoteiUtility.DebugMessageShow(ex.ToString());
				}
				finally
				{
					row.EndEdit();
				}

			}
			catch
			{
			}

			this.D.InvokeEvent = true;
		}
		/// <summary>
		/// データベース再表示処理
		/// </summary>
		public override void DBReDraw()
		{
			// The key is joined into the filter without quotes, so it is read as a number; Preview
			// likewise parses it with int.Parse.
			this.rowList1.meisai.DataRows = this.D.T.Tables["GOTRAN1"].Select("C1 = "+ListData[this.toolBarDataSelect51.comboBox1.SelectedIndex,0],"VIEWIDX");
			Calculate();
		}

		#region ChangeEditMode

		protected override RowEditState ChangeRowEditStateEx()
		{
			return new RowEditState( );
	
		}		
		#endregion


		/// <summary>
		/// Does nothing on this form; new rows come from AdjustAddRows instead.
		/// </summary>
		public override void RowAdd(int index_ , string tableId_, string fieldNo_)
		{
		}


		public override void FormMDIBase_CalculatedCell(string fno_)
		{

			this.D.InvokeEvent = false;

			try
			{

				isSortInfo=true;

				switch(fno_)
				{
					case "GOTRAN_D_1_C301":
						DataRow[] rows2 =this.D.T.Tables["KJUKYU1"].Select("","VIEWIDX");
						DataRow row3 = this.GetActiveRow();	

						// A C301 of 0 skips the defaults; a null C301 makes the cast throw, and
						// the empty catch then skips the rest of the switch.
						if( (int)row3["C301"] == 0 )
						{
							break;
						}

						// KJUKYU1 rows sorted by VIEWIDX are indexed by the combo position, so
						// their order must match ListData.
						DataRow kRow = rows2[this.toolBarDataSelect51.comboBox1.SelectedIndex];

						row3.BeginEdit();
						if(kRow["C17"].ToString() != string.Empty && 
							row3["C304"].ToString() == string.Empty && row3["C305"].ToString() == string.Empty)
						{
							row3["C305"] = kRow["C17"];
						}
						if(kRow["C18"].ToString() != string.Empty && 
							row3["C304"].ToString() == string.Empty && row3["C306"].ToString() == string.Empty)
						{
							row3["C306"] = kRow["C18"];
						}
						if(kRow["C19"].ToString() != string.Empty && 
							row3["C304"].ToString() == string.Empty && row3["C307"].ToString() == string.Empty)
						{
							row3["C307"] = kRow["C19"];
						}
						// C304 is filled last because the three checks above require C304 to be
						// empty; filling it first would skip C305 to C307.
						if(kRow["C16"].ToString() != string.Empty && 
							row3["C304"].ToString() == string.Empty)
						{
							row3["C304"] = kRow["C16"];
						}
						row3.EndEdit();

						//入力時計算項目以外が再計算されないので、強制発火
						this.D.ForcedInvokeCalculate("GOTRAN");

						break;
					case "GOTRAN_D_1_C304":
						DataRow row4 = this.GetActiveRow();	
						// A change of C304 clears C306.
						row4["C306"] = string.Empty;
						break;
				}
			}
			catch
			{
			}	

			this.D.InvokeEvent = true;
			// When the active row is the last shown row, a new row is appended for the current
			// group, so the grid always ends with an open row.
			if(this.GetAllActiveRowIndex() == this.rowList1.meisai.DataRows.Length-1)
			{
				AdjustAddRows(this.toolBarDataSelect51.comboBox1.SelectedIndex);
			}

			base.FormMDIBase_CalculatedCell(fno_);
		}

		/// <summary>
		/// 合計計算
		/// </summary>
		private void Calculate()
		{
			bool trueReadOnly = this.D.IsReadOnly;
			try
			{
				// Read-only is lifted only while the totals are written and is restored in
				// finally.
				if(trueReadOnly)
				{
					this.D.IsReadOnly = !trueReadOnly;
				}

				decimal gt = 0;
				decimal nofuGt = 0;
				decimal shouhiGt = 0;
				// The totals are the sums of C309, C310 and C312 over the shown rows; if the cast
				// yields null, the exception is swallowed and the totals keep their old values.
				DB.GOTRAN1Row[] rows =  this.rowList1.meisai.DataRows as DB.GOTRAN1Row[];
				for( int i =0; i< rows.Length ; i++)
				{
					gt += rows[i].C309;
					nofuGt += rows[i].C310;
					shouhiGt += rows[i].C312;
				}

				this.D["GOTRAN_T_1_1_7"].C = gt;
				this.D["GOTRAN_T_1_1_8"].C = nofuGt;
				this.D["GOTRAN_T_1_1_6"].C = shouhiGt;
			}
			catch
			{
			}
			finally
			{
				if(trueReadOnly)
				{
					this.D.IsReadOnly = trueReadOnly;
				}
			}
		}


		/// <summary>
		/// 帳票表示
		/// </summary>
		public void Preview()
		{

			if(!this.D.IsReadOnly)
			{
				// A pending cell edit is committed before printing.
				if( this.Row.Editor != null )
				{
					((IInputCompo)this.Row.Editor).LeaveCell();
				}
			}

			// PrintHotei.IsActived blocks a second preview while one is running, and finally
			// clears it even if Preview throws.
			if(! PrintHotei.IsActived)
			{
				PrintHotei.IsActived = true;
				try
				{
					PrintHotei hts = new PrintHotei(this.D);
					hts.Preview("HITORI", int.Parse(ListData[this.toolBarDataSelect51.comboBox1.SelectedIndex,0]),null);
				}
				finally
				{
					PrintHotei.IsActived = false;
				}
			}


		}

		public void End()
		{
			this.Close();
		}

		/// <summary>
		/// 移動時項目サイズを変更イベントの初期化処理。目的別の変更は各項目毎に下記に追加する。
		/// </summary>
		/// <param name="e"></param>
		public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
		{
			if( e.FNo == "GOTRAN_D_1_C304" )
			{
				// The base width is scaled by the shared adjustment factor and rounded to whole
				// pixels.
				e.Width = (int)Math.Round( HoteiUtility.GO_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
				e.Handled = true;
				return;
			}
			else if( e.FNo == "GOTRAN_D_1_C306" )
			{
				e.Width = (int)Math.Round( HoteiUtility.NOFUCODE_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
				e.Handled = true;
				return;
			}


			base.FormMDIBase_InputAreaSizeChange (e);
		}

		public override void FormMDIBase_MovingCell(Lambda.Controls.MoveEventArgs e_)
		{
			try
			{
				string activeFld = e_.FNo;

				switch(activeFld)
				{
					case "GOTRAN_D_1_C311":

						//Windows Utility Gird typeの場合の移動処理にあわせて移動可能な場所を探す
						if(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
							!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter )
						{

							// On the last row the move is left to the base class, because Handled
							// stays false.
							if(this.GetActiveRowIndex()+1 < this.rowList1.meisai.RowsCount)
							{
								MoveFieldNo("GOTRAN_D_1_C301",this.GetActiveRowIndex()+1 );
								e_.Handled =true;
							}
						}
						
						break;
					default:
						break;
				}

			}

			catch
			{
			}


			if(! e_.Handled)
			{
				base.FormMDIBase_MovingCell (e_);
			}

		}

		private void Table_GOTRAN_1_Shown(object sender, System.EventArgs e)
		{
			try
			{
				this.toolBarDataSelect51.comboBox1.Focus();
				SetContextMenuStrip(this.ContextMenuStrip);

			}
			catch
			{
			}
 		}

		public void comboBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{			
				// KeyData must equal Tab or Enter exactly, so Shift+Tab does not match.
				if(e.KeyData == Keys.Tab|| e.KeyData == Keys.Enter)
				{
					MoveFieldNo(GetActiveFldNo(),0);
				}
				else if( e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right )
				{
					// Arrow keys are marked handled and the current group is redrawn.
					e.Handled =true;
					this.comboBox1_SelectedIndexChanged(sender,null);
				}
			}
			catch
			{
			}		
		}
		
		protected override void F8KeyDown(bool isShift_)
		{
			base.F8KeyDown(isShift_);

			try
			{
				if(this.toolBarDataSelect51.comboBox1.Focused)
				{
					DialogComboBox cbo = this.toolBarDataSelect51.comboBox1;
					if(isShift_)
					{
						// Shift+F8 steps back and wraps: with 3 items, index 0 (or -1) becomes 2;
						// plain F8 turns 2 into 0.
						if( cbo.SelectedIndex <= 0)
						{
							cbo.SelectedIndex = cbo.Items.Count - 1 ;
						}
						else
						{
							cbo.SelectedIndex = cbo.SelectedIndex - 1  ;
						}

					}
					else
					{
						if( cbo.SelectedIndex == cbo.Items.Count -1)
						{
							cbo.SelectedIndex = 0 ;
						}
						else 
						{
							cbo.SelectedIndex = cbo.SelectedIndex + 1 ;
						}

					}

					cbo.Focus();

				}
			}
			catch
			{
			}

			return;
		}

		private void Table_GOTRAN_1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{

		}


		private void Table_GOTRAN_1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Escape )
			{
				// Escape is routed through the toolbar's close button, so it runs whatever that
				// button's click does.
				this.toolBarDataSelect51.buttonClose.PerformClick();
			}
		}


		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// Designer layout: panel2 (paging bar) and panel1 (group toolbar) dock at the top, and
		/// panel3 fills the rest with the grid.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_GOTRAN_1));
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolBarDataSelect51 = new Hand.Fendevio.Hotei27.ToolBarDataSelect5();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.toolBarDataSelect61 = new Hand.Fendevio.Hotei27.ToolBarDataSelect6();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarDataSelect51);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 46);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(718, 46);
			this.panel1.TabIndex = 1;
			// 
			// toolBarDataSelect51
			// 
			this.toolBarDataSelect51.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect51.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect51.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect51.Name = "toolBarDataSelect51";
			this.toolBarDataSelect51.Size = new System.Drawing.Size(718, 46);
			this.toolBarDataSelect51.TabIndex = 0;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 20;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells3"))));
			this.rowList1.FooterHeight = 41;
			this.rowList1.FooterWidth = 681;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Grid;
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 681;
			this.rowList1.Location = new System.Drawing.Point(3, 6);
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(696, 249);
			this.rowList1.TabIndex = 2;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(204, 170);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 3;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(183, 219);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 4;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(337, 91);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 5;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.toolBarDataSelect61);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(718, 46);
			this.panel2.TabIndex = 6;
			// 
			// toolBarDataSelect61
			// 
			this.toolBarDataSelect61.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect61.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect61.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect61.Name = "toolBarDataSelect61";
			this.toolBarDataSelect61.Size = new System.Drawing.Size(718, 46);
			this.toolBarDataSelect61.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.laTextBox2);
			this.panel3.Controls.Add(this.rowList1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 92);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(718, 267);
			this.panel3.TabIndex = 7;
			// 
			// Table_GOTRAN_1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(718, 359);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.DefaultFieldNo = "GOTRAN_D_1_C301";
			this.Name = "Table_GOTRAN_1";
			this.ShowInTaskbar = false;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Table_GOTRAN_1_FormClosed);
			this.Shown += new System.EventHandler(this.Table_GOTRAN_1_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_GOTRAN_1_KeyDown);
			this.Controls.SetChildIndex(this.panel2, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.panel3, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		
	}
}
