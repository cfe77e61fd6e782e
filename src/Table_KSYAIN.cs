/*
 * Maintains the KSYAIN1 rows for one selection in a row-list grid, with buttons to add, delete,
 * move, sort and search rows, and a toolbar button that opens the KOBETU individual-entry screen.
 * The constructor binds the DataManager, sets up the grid and toolbar, and creates a first row.
 * SelectDataReDraw filters the table by Index and then refreshes which buttons are enabled.
 * Deleting a row also deletes the KOBETU1–7 and KMESAI1 rows whose VIEWIDX equals the deleted
 * row's C1. Direct writes to rows are wrapped in D.InvokeEvent false/true so that they raise no
 * DataManager events.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Utilitys;
using Hand.Common2;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// D, Row, Index, TableName, Column1–3 and dataGridView1 are inherited from FormMDIBaseHotei,
	/// because this class uses them without declaring them.
	/// </summary>
	public class Table_KSYAIN : FormMDIBaseHotei, IHoteiGamen1
	{
		#region メンバー
		/// <summary>
		/// Holds the one open search window, so that button6 activates it instead of opening a
		/// second one. _form_FormClosed resets it to null.
		/// </summary>
		FormEmployeeSerch _formEmployeeSerch;
		#endregion

		#region デフォルトコンストラクタ

		/// <summary>
		/// Builds only the controls. No DataManager, grid or toolbar setup happens, and no row is
		/// created.
		/// </summary>
		public Table_KSYAIN()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// D must be assigned before InitializeHoteiGrid and HoteiUtility.CreateNewData, because
		/// both work on this.D.
		/// </summary>
		public Table_KSYAIN(DataManager dataManager_)
		{
			this.InitializeComponent();
			this.D = dataManager_;
            this.InitializeHoteiGrid("KSYAIN1", "VIEWIDX", false, MDIType.Normal);
			this.toolBarDataSelect11.Initialize(this);
			this.toolBarDataSelect11.buttonNew.Visible = false;
			this.toolBarDataSelect11.buttonList.Visible = false;
			this.toolBarDataSelect11.buttonAcceptance.Visible = false;
			this.toolBarDataSelect11.buttonTeisyutu.Text = "個別入力"+System.Environment.NewLine + "(Ctrl+E)";
			this.laComboBox1.IsNoChangeBeforeCalc = true;
			// Makes the same call as CreateNewData, but passes a fixed 1 instead of the row count
			// plus one.
			HoteiUtility.CreateNewData(this.D, 1, TableName);
		}

		#endregion

		#region プロパティ
		public ToolBarDataSelect1 ToolBarDataSelect
		{
			get
			{
				return this.toolBarDataSelect11;
			}
		}

		#endregion

		/// <summary>
		/// Puts button1 10 px to the right of rowList1 and scales its width for DPI. Buttons 2–6
		/// then take button1's X and width and keep their own Y. For example, if rowList1 is at X=3
		/// and 515 wide, every button moves to X=528.
		/// </summary>
		public override void DPISizeChange()
		{
			base.DPISizeChange();
			this.button1.Location = new System.Drawing.Point(this.rowList1.Location.X + this.rowList1.Width + 10, this.button1.Location.Y);
			this.button1.Width = Utility.AdjustDPI(this.Handle, this.button1.Width);
			this.button2.Location = new System.Drawing.Point(this.button1.Location.X, this.button2.Location.Y);
			this.button2.Width = this.button1.Width;
			this.button3.Location = new System.Drawing.Point(this.button1.Location.X, this.button3.Location.Y);
			this.button3.Width = this.button1.Width;
			this.button4.Location = new System.Drawing.Point(this.button1.Location.X, this.button4.Location.Y);
			this.button4.Width = this.button1.Width;
			this.button5.Location = new System.Drawing.Point(this.button1.Location.X, this.button5.Location.Y);
			this.button5.Width = this.button1.Width;
			this.button6.Location = new System.Drawing.Point(this.button1.Location.X, this.button6.Location.Y);
			this.button6.Width = this.button1.Width;
		}

		public override void DBReDraw()
		{
			this.GridRedraw(false);
			this.SelectDataReDraw();
		}

		public override void SelectDataReDraw()
		{
			// Builds a DataTable.Select filter of the form "<Column1 name> = <Index>", for example
			// "... = 2" when Index is 2, and sorts by SortColumn.
			this.rowList1.meisai.DataRows = this.D.T.Tables[TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
			this.ChangeButtonEnabled();
		}

		#region 列を設定
		protected override void SettingColumn()
		{
			base.SettingColumn();
			// 1列目を表示しないように
			this.Column1.IsVisible = false;
			// 社員CDを「C11」に
			this.Column2.ColumnName = "C11";
			// 社員氏名を「C14」に
			this.Column3.ColumnName = "C14";
			// The employee-name column takes its width from HoteiUtility instead of from the
			// designer.
			this.Column3.Width = HoteiUtility.SYAIN_SIMEI_SIZE;
		}
		#endregion

		#region ボタンの活性と非活性
		/// <summary>
		/// Read-only data disables buttons 1–4. Otherwise, delete needs more than one row, up needs
		/// a row other than the first, and down needs a row other than the last. With 3 rows and
		/// the current row at index 2, up is enabled and down is disabled. If CurrentCell is null,
		/// the exception is swallowed and the states stay as they were.
		/// </summary>
		private void ChangeButtonEnabled()
		{
			try
			{
				if(this.D.IsReadOnly)
				{
					this.button1.Enabled = false;
					this.button2.Enabled = false;
					this.button3.Enabled = false;
					this.button4.Enabled = false;
				}
				else
				{
					int rowNum = this.dataGridView1.CurrentCell.RowIndex;
					this.button2.Enabled = this.dataGridView1.Rows.Count > 1;
					this.button3.Enabled = rowNum > 0;
					this.button4.Enabled = rowNum < this.dataGridView1.Rows.Count - 1;

				}
			}
			catch { }
		}
		#endregion

		#region 新規作成
		private void CreateNewData()
		{
			// The number passed is the current row count plus one: with 4 rows, 5 is passed.
			HoteiUtility.CreateNewData(this.D, this.D.T.Tables[TableName].Rows.Count + 1, TableName);
		}
		#endregion

		#region 個別入力
		public override void ToolBarExecuteTeisyutuKubun(object sender, EventArgs e)
		{
			// Commits any cell still being edited before the KOBETU screen opens, so that value is
			// not left pending.
			if(this.Row.Editor != null)
			{
				((IInputCompo)this.Row.Editor).LeaveCell();
			}
			((FormMain)this.MdiParent).MDIFormShow("KOBETU", "NENTYO", "個別入力");
		}
		#endregion

		#region 新規ボタン
		/// <summary>
		/// The order is: commit the edit, add a row, recalculate, redraw all MDI children, then
		/// move to the last row. EndButtonClick and ChangeButtonEnabled sit outside the try, so
		/// they run even if a step throws.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				HoteiUtility.StartButtonClick(sender as System.Windows.Forms.Button);
				if(this.Row.Editor != null)
				{
					((IInputCompo)this.Row.Editor).LeaveCell();
				}
				this.CreateNewData();
				// Passes the first six characters of TableName. A shorter name throws, and the
				// empty catch swallows it.
				this.D.ForcedInvokeCalculate(TableName.Substring(0,6));
				((FormMain)this.MdiParent).RedrawMDIChildren();
				this.ToolBarExecuteLast(sender, e);
			}
			catch { }
			HoteiUtility.EndButtonClick(sender as System.Windows.Forms.Button);
			this.ChangeButtonEnabled();
		}

		#endregion

		#region 削除ボタン
		/// <summary>
		/// Removes dependent rows before the row itself goes, with events off so that the removals
		/// raise none. InvokeEvent is turned back on after the catch, so it is restored even when a
		/// deletion throws.
		/// </summary>
		public override void BeforeButtonDelete(System.Data.DataRow row_, DataManager D_)
		{
			try
			{
                this.D.InvokeEvent = false;
				base.BeforeButtonDelete(row_, this.D);
				// Uses the deleted row's C1 as the key. For example, C1 = 7 gives "VIEWIDX = 7"
				// for every table below.
				string expr = "VIEWIDX = " + row_["C1"].ToString();
				HoteiUtility.DeleteRows(this.D.T.Tables["KOBETU1"], this.D.T.Tables["KOBETU1"].Select(expr, ""));
				HoteiUtility.DeleteRows(this.D.T.Tables["KOBETU2"], this.D.T.Tables["KOBETU2"].Select(expr, ""));
				HoteiUtility.DeleteRows(this.D.T.Tables["KOBETU3"], this.D.T.Tables["KOBETU3"].Select(expr, ""));
				HoteiUtility.DeleteRows(this.D.T.Tables["KOBETU4"], this.D.T.Tables["KOBETU4"].Select(expr, ""));
				HoteiUtility.DeleteRows(this.D.T.Tables["KOBETU5"], this.D.T.Tables["KOBETU5"].Select(expr, ""));
				HoteiUtility.DeleteRows(this.D.T.Tables["KOBETU6"], this.D.T.Tables["KOBETU6"].Select(expr, ""));
				HoteiUtility.DeleteRows(this.D.T.Tables["KOBETU7"], this.D.T.Tables["KOBETU7"].Select(expr, ""));
				HoteiUtility.DeleteRows(this.D.T.Tables["KMESAI1"], this.D.T.Tables["KMESAI1"].Select(expr, ""));
			}
			catch(Exception e_)
			{
				HoteiUtility.DebugMessageShow(e_.ToString());
			}
            this.D.InvokeEvent = true;
		}

		/// <summary>
		/// Calls the base delete between the busy-state calls, then updates the buttons for the new
		/// row count.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			try
			{
				HoteiUtility.StartButtonClick(sender as System.Windows.Forms.Button);
				this.ButtonDelete();
			}
			catch { }
			HoteiUtility.EndButtonClick(sender as System.Windows.Forms.Button);
			this.ChangeButtonEnabled();
		}

		/// <summary>
		/// Moves the current row up. The buttons are then rechecked, because the row may now be
		/// first.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			try
			{
				HoteiUtility.StartButtonClick(sender as System.Windows.Forms.Button);
				this.ButtonUp();
			}
			catch { }
			HoteiUtility.EndButtonClick(sender as System.Windows.Forms.Button);
			this.ChangeButtonEnabled();

		}

		/// <summary>
		/// Moves the current row down. The buttons are then rechecked, because the row may now be
		/// last.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			try
			{
				HoteiUtility.StartButtonClick(sender as System.Windows.Forms.Button);
				this.ButtonDown();
			}
			catch { }
			HoteiUtility.EndButtonClick(sender as System.Windows.Forms.Button);
			this.ChangeButtonEnabled();

		}
		#endregion

		#region 並べ替え順
		private void button5_Click(object sender, EventArgs e)
		{
			try
			{
				HoteiUtility.StartButtonClick(sender as System.Windows.Forms.Button);
				if(this.Row.Editor != null)
				{
					((IInputCompo)this.Row.Editor).LeaveCell();
				}
				// The sort dialog is modal and is disposed by using once it closes.
				using(FormSort1 form = new FormSort1(this, FormSort1.SortID.SYAIN))
				{
					form.ShowDialog();
				}
			}
			catch { }
			HoteiUtility.EndButtonClick(sender as System.Windows.Forms.Button);
		}
		#endregion

		#region 検索画面に飛ばす
		private void button6_Click(object sender, EventArgs e)
		{
			try
			{
				if(this.Row.Editor != null)
				{
					((IInputCompo)this.Row.Editor).LeaveCell();
				}
				if(this._formEmployeeSerch == null)
				{
					FormEmployeeSerch form = new FormEmployeeSerch(this);
					// Resets the field when the window closes, so the next click opens a new one.
					form.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this._form_FormClosed);
					form.TopMost = false;
					// Making the search window owned by this form keeps it above this form.
					this.AddOwnedForm(form);
					this._formEmployeeSerch = form;
					form.Show();
				}
				else
				{
					this._formEmployeeSerch.Activate();
				}
			}
			catch { }
		}

		private void _form_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			this._formEmployeeSerch = null;
		}

		/// <summary>
		/// Leaving this form closes the search window, and its FormClosed handler clears the field.
		/// </summary>
		private void Table_KSYAIN_Deactivate(object sender, EventArgs e)
		{
			if(this._formEmployeeSerch != null)
			{
				this._formEmployeeSerch.Close();
			}
		}
		#endregion
		#region 計算前
		/// <summary>
		/// Runs before calculation for the field being edited. C19 refreshes the combo and links the
		/// employee to the chosen municipality (C2), and C28, C29, C30 and C33 may prompt.
		/// </summary>
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			base.FormMDIBase_BeforeCalculate(e);
			try
			{
				// The field number decides which rule runs. Other fields only get the base
				// behaviour.
				switch(this.GetActiveFldNo())
				{
					case "KSYAIN_D_1_C19":
						HoteiUtility.SetComboTeisyutuSityo(this.D, this);
						// 市町村名で一件だけマッチした時のみ、C2 を市町村の連番にします（テキストの読込と同じ）
						int sityoC1 = 0, sityoCount = 0;
						// Counts the KSITYO1 rows whose C11 equals the entered text. For example,
						// two matches, or an empty value, give a count other than 1, so C2 becomes
						// 0.
						foreach (System.Data.DataRow r in this.D.T.Tables["KSITYO1"].Select("", "VIEWIDX"))
						{
							if (e.Value != "" && r["C11"].ToString() == e.Value) { sityoC1 = (int)r["C1"]; sityoCount++; }
						}
						this.D.InvokeEvent = false;
						this.GetActiveRow()["C2"] = sityoCount == 1 ? sityoC1 : 0;
						this.D.InvokeEvent = true;
						break;
					case "KSYAIN_D_1_C28":
					case "KSYAIN_D_1_C29":
					case "KSYAIN_D_1_C30":
					case "KSYAIN_D_1_C33":
						System.Data.DataRow row = this.GetActiveRow();
						// Takes the first KOBETU2 row whose VIEWIDX equals this row's C1. If there
						// is none, [0] throws, and the catch below shows the error.
						System.Data.DataRow sRow = this.D.T.Tables["KOBETU2"].Select("VIEWIDX = " + row["C1"].ToString(), "")[0];
						int c28 = (int)row["C28"];
						int c29 = (int)row["C29"];
						int c30 = (int)row["C30"];
						string c33 = row["C33"].ToString();
						// The prompt is considered only while at least one of C28, C29, C30 or C33
						// is still unset. e.Value is not yet in the row, so the field being edited
						// is replaced with it below.
						if(c28 == 0 ||
							c29 == 0 ||
							c30 == 0 ||
							c33 == "")
						{
							if(this.GetActiveFldNo() == "KSYAIN_D_1_C28")
							{
								// A value that is not numeric makes int.Parse throw, and the outer
								// catch reports it.
								c28 = int.Parse(e.Value);
							}
							if(this.GetActiveFldNo() == "KSYAIN_D_1_C29")
							{
								c29 = int.Parse(e.Value);
							}
							if(this.GetActiveFldNo() == "KSYAIN_D_1_C30")
							{
								c30 = int.Parse(e.Value);
							}
							if(this.GetActiveFldNo() == "KSYAIN_D_1_C33")
							{
								c33 = e.Value;
							}
							// Example: C29, C30 and C33 are filled, C28 is 0, the user enters a
							// C28 no later than GetNenbun, and C401 is 0. Then C23 becomes 1, the
							// form redraws, and HOTEI037 asks. Answering Yes sets C401 to 1, so
							// the prompt does not fire again for this employee.
							if(c28 != 0 &&
								c29 != 0 &&
								c30 != 0 &&
								c33 != "" && 
								c28 <= Table_KKIHON.GetNenbun(this.D) && 
								(byte)sRow["C401"] == 0)
							{
								this.D.InvokeEvent = false;
								row["C23"] = 1;
								this.D.InvokeEvent = true;
								// Redraws before the message box so that the C23 change is visible
								// while the question is shown.
								this.ReDraw();
								if(this.MessageMan.MessageShow("HOTEI037") == "Yes")
								{
									this.D.InvokeEvent = false;
									sRow["C401"] = 1;
									this.D.InvokeEvent = true;
								}
							}
						}
						break;
					default:
						break;
				}
			}
			catch(Exception e_)
			{
				HoteiUtility.DebugMessageShow(e_.ToString());
			}
		}
		#endregion

		/// <summary>
		/// Registers the year-end-adjustment menu with the parent MDI form once the form loads.
		/// </summary>
		private void Table_KSYAIN_Load(object sender, EventArgs e)
		{
			((FormMain)this.MdiParent).SetMenuList("NENTYO", "年末調整");
		}

		private void Table_KSYAIN_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		#region Windows フォーム デザイナで生成されたコード

		private System.ComponentModel.IContainer components = null;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private ToolBarDataSelect1 toolBarDataSelect11;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
		/// <summary>
		/// Public, unlike the other controls. The constructor sets IsNoChangeBeforeCalc on it.
		/// </summary>
		public Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;

		/// <summary>
		/// Disposes the designer container before the base form releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout. rowList1's cells come from the form's resources, the action
		/// buttons are stacked at X=534 in 30-px steps, and Deactivate, Load and KeyDown are wired
		/// to this form's handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KSYAIN));
			this.toolBarDataSelect11 = new ToolBarDataSelect1();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.button4 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.laRadioGroup1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Location = new System.Drawing.Point(0, 57);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup1);
			this.splitContainer1.Panel2.Controls.Add(this.laCheckBox1);
			this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
			this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
			this.splitContainer1.Panel2.Controls.Add(this.button6);
			this.splitContainer1.Panel2.Controls.Add(this.button5);
			this.splitContainer1.Panel2.Controls.Add(this.button4);
			this.splitContainer1.Panel2.Controls.Add(this.button3);
			this.splitContainer1.Panel2.Controls.Add(this.button2);
			this.splitContainer1.Panel2.Controls.Add(this.button1);
			this.splitContainer1.Panel2.Controls.Add(this.rowList1);
			this.splitContainer1.Size = new System.Drawing.Size(834, 291);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarDataSelect11);
			this.panel1.Size = new System.Drawing.Size(834, 57);
			// 
			// toolBarDataSelect11
			// 
			this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect11.Name = "toolBarDataSelect11";
			this.toolBarDataSelect11.Size = new System.Drawing.Size(834, 57);
			this.toolBarDataSelect11.TabIndex = 0;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 1;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 515;
			this.rowList1.GridType = default(Hand.Fendevio.Lambda.Controls.MeisaiType);
			this.rowList1.HeaderHeight = 1;
			this.rowList1.HeaderWidth = 515;
			this.rowList1.Location = new System.Drawing.Point(3, 3);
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
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(515, 259);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// button4
			// 
			this.button4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button4.Location = new System.Drawing.Point(534, 98);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(89, 24);
			this.button4.TabIndex = 11;
			this.button4.Text = "下へ移動(&B)";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// button3
			// 
			this.button3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button3.Location = new System.Drawing.Point(534, 68);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(89, 24);
			this.button3.TabIndex = 10;
			this.button3.Text = "上へ移動(&U)";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button2.Location = new System.Drawing.Point(534, 38);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(89, 24);
			this.button2.TabIndex = 9;
			this.button2.Text = "削除(&D)";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button1.Location = new System.Drawing.Point(534, 8);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(89, 24);
			this.button1.TabIndex = 8;
			this.button1.Text = "新規(&I)";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button6
			// 
			this.button6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button6.Location = new System.Drawing.Point(534, 158);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(89, 24);
			this.button6.TabIndex = 13;
			this.button6.Text = "検索(&R)";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// button5
			// 
			this.button5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button5.Location = new System.Drawing.Point(534, 128);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(89, 24);
			this.button5.TabIndex = 12;
			this.button5.Text = "並べ替え(&L)";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(146, 54);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 14;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(146, 98);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 15;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(291, 68);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(110, 17);
			this.laCheckBox1.TabIndex = 16;
			this.laCheckBox1.Text = "法人役員該当";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup1
			// 
			this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup1.Cell = null;
			this.laRadioGroup1.Controls.Add(this.laRadioButton1);
			this.laRadioGroup1.Controls.Add(this.laRadioButton2);
			this.laRadioGroup1.CurrentRecordNum = 0;
			this.laRadioGroup1.DataItem = null;
			this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup1.IsDBFirstSetting = true;
			this.laRadioGroup1.Location = new System.Drawing.Point(151, 186);
			this.laRadioGroup1.Name = "laRadioGroup1";
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1.Size = new System.Drawing.Size(333, 19);
			this.laRadioGroup1.TabIndex = 18;
			// 
			// laRadioButton1
			// 
			this.laRadioButton1.Location = new System.Drawing.Point(4, -1);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "特別徴収";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			// 
			// laRadioButton2
			// 
			this.laRadioButton2.Location = new System.Drawing.Point(127, -1);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "普通徴収";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			// 
			// Table_KSYAIN
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(834, 348);
			this.Name = "Table_KSYAIN";
			this.Deactivate += new System.EventHandler(this.Table_KSYAIN_Deactivate);
			this.Load += new System.EventHandler(this.Table_KSYAIN_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_KSYAIN_KeyDown);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.laRadioGroup1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
