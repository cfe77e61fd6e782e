/*
 * Shows the rows of table SIYORY1 whose Column1 equals Index in three row lists: rowList1 on the
 * first tab, rowList2 on the second and rowList3 in a strip above the tabs. A combo box on the
 * first tab is kept in step with a number in the active row. After the combo loads, the matching
 * KFUDOU1 row is selected. Before calculation, the C1 of the chosen KFUDOU1 row is written back to
 * column C1 or C2. Key handling links field C17 in the top strip with fields C11 and C112 in the
 * grid. The search window is created only while none is held, and is closed when the form
 * deactivates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei27
{
	public partial class Table_SIYORY_1 : FormMDIBaseHotei, IHoteiGamen3
	{
		#region 

		/// <summary>
		/// Holds the open search window, or null. A second toolbar call activates the window held
		/// here instead of creating another.
		/// </summary>
		FormKFUDOUSearch _formKFUDOUSearch = null;

		public ToolBarDataSelect7 ToolBarDataSelect
		{
			get { return toolBarDataSelect71; }
		}

		#endregion

		#region 

		public Table_SIYORY_1()
			: base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// InitializeComponent runs first because the following lines use controls that it creates.
		/// </summary>
		public Table_SIYORY_1(DataManager dataManager_)
			: base()
		{
			InitializeComponent();
			this.D = dataManager_;
			this.laComboBox1.IsNoChangeBeforeCalc = true;
			InitializeHoteiGrid("SIYORY1", "VIEWIDX", true, FormMDIBaseHotei.MDIType.Normal);
			Table_SIYORY_0.InitializeSIYORY(toolBarDataSelect71, this.TeisyutuSettei, this);
			// The toolbar's buttonKJUKYU button is wired to buttonKFUDOU_Click, which opens the
			// KFUDOU screen.
			toolBarDataSelect71.buttonKJUKYU.Click += new EventHandler(buttonKFUDOU_Click);
			this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
		}
		#endregion 

		#region 

		public void buttonKFUDOU_Click(object sender, EventArgs e)
		{
			// Any open cell editor is left through LeaveCell before the other screen is shown.
			if (this.Row.Editor != null)
			{
				(this.Row.Editor as IInputCompo).LeaveCell();
			}

			((FormMain)this.MdiParent).MDIFormShow("KFUDOU", "KIHON", "受給者(不動産)情報");
		}
		/// <summary>
		/// ToolBar[]
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public override void ToolBarExecuteAcceptance(object sender, EventArgs e)
		{
			try
			{
				if (this.Row.Editor != null)
				{
					(this.Row.Editor as IInputCompo).LeaveCell();
				}

				// A new window is made only when none is held; its FormClosed handler clears the
				// field again.
				if (this._formKFUDOUSearch == null)
				{
					FormKFUDOUSearch _form = new FormKFUDOUSearch(this);
					_form.FormClosed += new FormClosedEventHandler(_form_FormClosed);
					_form.TopMost = false;
					this.AddOwnedForm(_form);
					this._formKFUDOUSearch = _form;
					_form.Show();
				}
				else
				{
					this._formKFUDOUSearch.Activate();
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// FormKFUDOUSearchFormClosed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void _form_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clearing the field lets the next ToolBarExecuteAcceptance create a fresh window.
			this._formKFUDOUSearch = null;
		}
		private void Table_SIYORY_1_Deactivate(object sender, EventArgs e)
		{
			// Close raises FormClosed, which resets _formKFUDOUSearch to null.
			if (this._formKFUDOUSearch != null)
			{
				this._formKFUDOUSearch.Close();
			}
			
		}

		void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// The radio group in the top strip is hidden whenever a grid cell other than C17
				// is entered.
				if (this.GetActiveFldNo() != "SIYORY_D_1_C17")
				{
					this.laRadioGroup2.Visible = false;
				}
			}
			catch
			{
			}
		}
		public override void DBReDraw()
		{
			GridRedraw(false);
			SelectDataReDraw();
		}
		/// <summary>
		/// DataTableRowListMeisai
		/// </summary>
		public override void SelectDataReDraw()
		{
			this.SetZenkaiAttribute(this.rowList2);
			// CreateInitDBRows is called with 1 before the select, so the filter runs over the
			// rows it leaves in the table.
			this.D.CreateInitDBRows(this.TableName, 1);

			this.rowList1.meisai.DataRows =
				this.D.T.Tables[this.TableName].Select(Column1.ColumnName + " = " + this.Index, SortColumn);

			// All three lists share one row array, so every tab and the top strip show the same
			// rows.
			this.rowList2.meisai.DataRows = this.rowList1.meisai.DataRows;
			this.rowList3.meisai.DataRows = this.rowList1.meisai.DataRows;
		}

		protected override void SettingColumn()
		{
			base.SettingColumn();

			this.Column1.IsVisible = false;
			this.Column2.ColumnName = "C11";
			this.Column3.ColumnName = "C15";
			this.Column3.Width = HoteiUtility.JYUKYUSYAFUDOUSAN_SIMEI_SIZE;
		}


		public void SetIsNoChangeBeforeCalc(bool isNoChangeBeforeCalc_)
		{
			this.laComboBox1.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;
		}

		#endregion

		#region 

		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			base.FormMDIBase_BeforeCalculate(e);

			D.InvokeEvent = false;
			try
			{
				switch (e.FNo)
				{
					case "SIYORY_D_1_C15":
					case "SIYORY_D_1_C82":

						// Field C15 maps to row column C1 and field C82 to column C2.
						string cFlg = (e.FNo == "SIYORY_D_1_C15" ? "C1" : "C2");
						int count = 0;
						int iActiveFudouC1 = (int)GetActiveRow()[cFlg];
						// Index 0 counts as no choice, and count stays 0, so the column is reset
						// to 0. Index n maps to KFUDOU1 row n-1 in VIEWIDX order; for example,
						// index 3 takes C1 of the third row.
						if (this.laComboBox1.SelectedIndex > 0)
						{
							DataRow[] rowsFudou = this.D.T.Tables["KFUDOU1"].Select("", "VIEWIDX");
							DataRow activeRow = this.GetActiveRow();
							DataRow rowKFudou = rowsFudou[this.laComboBox1.SelectedIndex - 1];
							count = (int)rowKFudou["C1"];
							// If the value is already equal, the break leaves the switch without
							// writing.
							if (iActiveFudouC1 == count)
							{
								break;
							}
						}
						if (iActiveFudouC1 != count)
						{
							if (e.Handled)
							{
								D.InvokeEvent = true;
							}
							GetActiveRow()[cFlg] = count;
							if (e.Handled)
							{
								base.ReDraw();
							}
						}
						break;
				}

			}
			catch (Exception exp)
			{
				HoteiUtility.DebugMessageShow(exp.ToString());
			}
			D.InvokeEvent = true;
		}
		public override void AfterComboBoxLoadCell()
		{
			base.AfterComboBoxLoadCell();
			try
			{
				switch (this.GetActiveFldNo())
				{
					case "SIYORY_D_1_C15":
					case "SIYORY_D_1_C82":
						string cFlg = (this.GetActiveFldNo() == "SIYORY_D_1_C15" ? "C1" : "C2");
						DataRow[] rowsFudou = this.D.T.Tables["KFUDOU1"].Select("", "VIEWIDX");
						int rowCounts = rowsFudou.Length;
						int iActiveFudouC1 = (int)GetActiveRow()[cFlg];
						// This is the reverse of BeforeCalculate. It selects index i+1 for the
						// first KFUDOU1 row whose C1 equals the active value and whose C16 text
						// equals the combo text. If no row matches, the selection is left
						// unchanged.
						for (int i = 0; i < rowCounts; i++)
						{
							if ((int)rowsFudou[i]["C1"] == iActiveFudouC1 &&
								this.laComboBox1.Text == rowsFudou[i]["C16"].ToString())
							{
								this.laComboBox1.SelectedIndex = i + 1;
								break;
							}
						}
						break;
				}

			}
			catch (Exception exp)
			{
				HoteiUtility.DebugMessageShow(exp.ToString());
			}
		}
		public override void SetDefaultValue()
		{
			base.SetDefaultValue();
			try
			{
				D.InvokeEvent = false;
				// Sets C16 to 1 on the table's last row with events off. On an empty table,
				// Rows[-1] throws and the exception is swallowed.
				D.T.Tables[TableName].Rows[D.T.Tables[TableName].Rows.Count - 1]["C16"] = 1;
			}
			catch
			{
			}
			D.InvokeEvent = true;
		}




		#endregion


		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing tabs returns the cursor to C17 in the top strip and clears the flag.
			this.rowList3.meisai.MoveFieldNo("SIYORY_D_1_C17");
			this.isShiftTabMove = false;
		}
		/// <summary>
		/// tabControl1 
		/// shift+tab
		/// </summary>
		private bool isShiftTabMove = false;
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				switch (e_.FNo)
				{
					case "SIYORY_D_1_C17":
						// Tab or Enter without Shift, or the Down key, moves from C17 to C11 on
						// the first tab. Shift+Tab, Shift+Enter or the Up key moves from C11 or
						// C112 back up to C17.
						if ((!e_.KeyEventArgs.Shift
								&& e_.KeyEventArgs.KeyCode == Keys.Tab) ||
							(!e_.KeyEventArgs.Shift
								&& e_.KeyEventArgs.KeyCode == Keys.Return) ||
							e_.KeyEventArgs.KeyCode == Keys.Down
							)
						{
							// tabControl1
							isShiftTabMove = false;
							tabControl1.SelectedIndex = 0;
							MoveFieldNo("SIYORY_D_1_C11");
							e_.Handled = true;
						}
						break;
					case "SIYORY_D_1_C11":
					case "SIYORY_D_1_C112":
						if ((e_.KeyEventArgs.Shift
								&& e_.KeyEventArgs.KeyCode == Keys.Tab) ||
							(e_.KeyEventArgs.Shift
								&& e_.KeyEventArgs.KeyCode == Keys.Return) ||
							e_.KeyEventArgs.KeyCode == Keys.Up
							)
						{
							isShiftTabMove = true;
							
							this.rowList3.meisai.MoveFieldNo("SIYORY_D_1_C17");

							e_.Handled = true;
						}
						break;
				}
			}
			catch
			{
			}
			// Moves handled above skip the base handler, so its default navigation does not move
			// the cursor a second time.
			if (!e_.Handled)
			{
				base.FormMDIBase_MovingCell(e_);
			}
		}
		private void Table_SIYORY_1_Paint(object sender, PaintEventArgs e)
		{
			
		}

		private void Table_SIYORY_1_Shown(object sender, EventArgs e)
		{
			this.rowList3.meisai.MoveFieldNo("SIYORY_D_1_C17");
		}

		private void splitContainer1_Paint(object sender, PaintEventArgs e)
		{

		}

		protected override void ColorChange(Color color_)
		{
			try
			{
				base.ColorChange(color_);
				
				// Copies the form's back color to every tab page and to both radio groups. Any
				// exception is swallowed.
				foreach (TabPage tp in this.tabControl1.TabPages)
				{
					if (tp.BackColor != this.BackColor)
					{
						tp.BackColor = this.BackColor;
					}
				}
				if (this.tabPage1.BackColor != this.BackColor)
				{
					this.tabPage1.BackColor = this.BackColor;
				}
				if (this.tabPage2.BackColor != this.BackColor)
				{
					this.tabPage2.BackColor = this.BackColor;
				}

				if (this.laRadioGroup1.BackColor != this.BackColor)
				{
					this.laRadioGroup1.BackColor = this.BackColor;
				}

				if (this.laRadioGroup2.BackColor != this.BackColor)
				{
					this.laRadioGroup2.BackColor = this.BackColor;
				}

			}
			catch
			{
			}
		}
	}
}
