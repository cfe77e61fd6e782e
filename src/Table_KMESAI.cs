/*
 * Shows the monthly rows of the KMESAI1 table in a grid that displays one month at a time. A
 * toolbar combo box picks the month by index. Changing the month renames the grid's detail and
 * footer field bindings to that month's columns instead of rebuilding the grid, then puts the
 * cursor back on the same cell position. Two toolbar buttons open dialogs for bulk copies: one
 * copies chosen columns from the previous month within KMESAI1, the other copies monthly figures
 * into KOBETU1 and then reruns two checks over KOBETU2 and KOBETU5. Each bulk copy turns
 * D.InvokeEvent off while writing, then forces a recalculation and a redraw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Shared27;

namespace Hand.Fendevio.Hotei27 
{
	public class Table_KMESAI : FormMDIBase
	{
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Its combo box SelectedIndex drives the month-dependent field names, the copy columns and
		/// the button states in this form.
		/// </summary>
		public ToolBarDataSelect4 toolBarDataSelect41;
		private RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Used by the designer; it leaves D unset and does not hook the toolbar events.
		/// </summary>
		public Table_KMESAI()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

		}

		public Table_KMESAI(DataManager dataManager_)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			D = dataManager_;

			// The handlers are hooked here, after InitializeComponent, because the toolbar's child
			// controls exist only once it has run.
			this.toolBarDataSelect41.buttonZengetsuCopy.Click += new EventHandler(buttonZengetsuCopy_Click);
			this.toolBarDataSelect41.buttonGensenCopy.Click += new EventHandler(buttonGensenCopy_Click);
			this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndexChanged += new EventHandler(comboBoxSyoriTuki_SelectedIndexChanged);
			this.toolBarDataSelect41.comboBoxSyoriTuki.KeyDown += new KeyEventHandler(comboBoxSyoriTuki_KeyDown);
			// Sets the previous-month button for the combo's initial selection, before any
			// SelectedIndexChanged has fired.
			this.EnabledControl();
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
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KMESAI));
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolBarDataSelect41 = new Hand.Fendevio.Hotei27.ToolBarDataSelect4();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// DummyScrollControl
			// 
			this.DummyScrollControl.TabIndex = 3;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarDataSelect41);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(550, 41);
			this.panel1.TabIndex = 1;
			// 
			// toolBarDataSelect41
			// 
			this.toolBarDataSelect41.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect41.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect41.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect41.Name = "toolBarDataSelect41";
			this.toolBarDataSelect41.Size = new System.Drawing.Size(550, 41);
			this.toolBarDataSelect41.TabIndex = 0;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 15;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 20;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells4"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells5"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells6"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells7"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells8"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells9"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells10"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells11"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells12"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells13")))});
			this.rowList1.FooterFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2")))});
			this.rowList1.FooterHeight = 385;
			this.rowList1.FooterWidth = 121;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
			this.rowList1.HeaderFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20")))});
			this.rowList1.HeaderHeight = 385;
			this.rowList1.HeaderWidth = 137;
			this.rowList1.Location = new System.Drawing.Point(3, 52);
			this.rowList1.MeisaiCells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))),
																							((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17")))});
			this.rowList1.MeisaiFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))),
																									  ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10")))});
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = true;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(501, 400);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(170, 230);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 1;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(383, 149);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 2;
			// 
			// Table_KMESAI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(550, 477);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.rowList1);
			this.DefaultFieldNo = "KMESAI_D_1_C1301";
			this.Name = "Table_KMESAI";
			this.Load += new System.EventHandler(this.Table_KMESAI_Load);
			this.Shown += new System.EventHandler(this.Table_KMESAI_Shown);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Rebinds the grid to the chosen month. Detail names use month number 13 + SelectedIndex,
		/// so index 0 gives 13 and index 17 gives 30. Footer names use SelectedIndex + 1.
		/// </summary>
		private void comboBoxSyoriTuki_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The active field name is read before any renaming, so its cell position can be found
			// now and restored under the new name at the end.
			string currentFieldNo = GetActiveFldNo();
			int forcuesedCellIndex = 0;
			try
			{
				SuspendLayout();
				// Ends any open edit while the cells still carry the old month's names.
				if(Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();

				//現在のCELLの位置を取得
				for(int i = 0; i < rowList1.meisai.Cells.Count; i++) 
				{
					// If no cell matches, the index stays 0 and the cursor goes to the first
					// detail cell.
					if(rowList1.meisai.Cells[i].FieldName == currentFieldNo) 
					{
						forcuesedCellIndex = i;
						break;
					}
				}

				//カーソル以外の項目は全て変更
				int selectNo = 13 + toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex;
				foreach(Cell cl in rowList1.meisai.Cells) 
				{
					// Movement links are renamed together with field names, so navigation stays
					// inside the new month. Names that are not 16 characters long, such as
					// "KMESAI_D_1_C2", pass through unchanged.
					cl.FieldName  = GetAdjustFieldNo(cl.FieldName, selectNo.ToString());
					cl.MovePrev   = GetAdjustFieldNo(cl.MovePrev, selectNo.ToString());
					cl.MoveNext   = GetAdjustFieldNo(cl.MoveNext, selectNo.ToString());
					cl.MoveRight  = GetAdjustFieldNo(cl.MoveRight, selectNo.ToString());
					cl.MoveLeft   = GetAdjustFieldNo(cl.MoveLeft, selectNo.ToString());
					cl.MoveUp     = GetAdjustFieldNo(cl.MoveUp, selectNo.ToString());
					cl.MoveDown   = GetAdjustFieldNo(cl.MoveDown, selectNo.ToString());
				}

				// Cell 11 is rebound after the renaming loop, overriding what the loop set. Below
				// index 13 it holds the editable integer "KMESAI_D_1_C2", and movement between
				// cells 10 and 12 passes through it. From index 13 it shows the month's "10" item
				// read-only, and movement skips it. The links read Cells[12].FieldName, which
				// must already carry the new month.
				Cell setCell = rowList1.meisai.Cells[11];
				if(selectNo < 26)
				{
					setCell.FieldName = "KMESAI_D_1_C2";
					setCell.Attribute = FieldAttribute.入力Ｄ;
					setCell.ValueType = Lambda.Controls.ValueType.Int;
					rowList1.meisai.Cells[10].MoveNext = rowList1.meisai.Cells[11].FieldName;
					rowList1.meisai.Cells[10].MoveDown = rowList1.meisai.Cells[11].FieldName;
					rowList1.meisai.Cells[12].MovePrev = rowList1.meisai.Cells[11].FieldName;
					rowList1.meisai.Cells[12].MoveUp = rowList1.meisai.Cells[11].FieldName;
				} 
				else 
				{
					setCell.FieldName = "KMESAI_D_1_C" +  selectNo.ToString() + "10";
					setCell.Attribute = FieldAttribute.非入力;
					setCell.ValueType = Lambda.Controls.ValueType.String;
					rowList1.meisai.Cells[10].MoveNext = rowList1.meisai.Cells[12].FieldName;
					rowList1.meisai.Cells[10].MoveDown = rowList1.meisai.Cells[12].FieldName;
					rowList1.meisai.Cells[12].MovePrev = rowList1.meisai.Cells[10].FieldName;
					rowList1.meisai.Cells[12].MoveUp = rowList1.meisai.Cells[10].FieldName;
				}
				//フッター項目を変更
				selectNo = toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex + 1;
				for(int i = 0; i < rowList1.footer.Cells.Count; i++)
				{
					//フッターのフィールド名の処理月番号を変更する。
					setCell = rowList1.footer.Cells[i];
					// Split('_')[4] keeps the fifth underscore-separated part of the old name. For
					// example, with SelectedIndex 4, "KMESAI_T_1_1_X" becomes "KMESAI_T_1_5_X". A
					// name with fewer parts throws and jumps to the catch.
					setCell.FieldName = "KMESAI_T_1_" +  selectNo.ToString() + "_" + setCell.FieldName.Split('_')[4];
				}

			}
			catch(Exception ex)
			{
				// The error is shown through the debug helper, and the steps below still run, so
				// layout is resumed and the cursor restored.
				HoteiUtility.DebugMessageShow(ex.ToString());
			}
			ResumeLayout();
			this.EnabledControl();
			// Moves to the name that the cell at the saved index now carries, which is the same
			// column in the new month, on the current row.
			MoveFieldNo(rowList1.meisai.Cells[forcuesedCellIndex].FieldName, GetActiveRowIndex());
			ReDraw();
		}

		/// <summary>
		/// Rewrites a 16-character detail name to month adjust_ and keeps its last two characters:
		/// "KMESAI_D_1_C1303" with "15" becomes "KMESAI_D_1_C1503". Any other length is returned
		/// unchanged, so adjust_ must be two digits to keep names at 16.
		/// </summary>
		private string GetAdjustFieldNo(string fieldNo_, string adjust_)
		{
			string result = fieldNo_;
			if(fieldNo_.Length == 16)
				result = "KMESAI_D_1_C" + adjust_ + fieldNo_.Substring(14,2);
			return result;
		}

		/// <summary>
		/// Copies each month flagged in isCopy_ from KMESAI1 into KOBETU1; index j stands for month
		/// 13 + j. Rows of the three tables are paired by position after sorting, so they must hold
		/// matching rows in the same order.
		/// </summary>
		private void CopyGensen(bool[] isCopy_)
		{
			D.InvokeEvent = false;
			try
			{
				DataRow[] rows    = D.T.Tables["KOBETU1"].Select("", "C1");
				DataRow[] rowsMesai  = D.T.Tables["KMESAI1"].Select("", "C1");
				DataRow[] rowsSyain = D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");

				//安定所数、被保険者数、延人月数、符号、対象の項目
				for(int i = 0; i < rows.Length; i++) 
				{
					DataRow row = rows[i];
					for(int j = 0; j < isCopy_.Length; j++)
					{
						if(isCopy_[j])
						{
							row.BeginEdit();
							//年金事務所入力の項目がオフで現在の項目がオフの場合は
							if(j > 12 && (decimal)row[string.Format("C{0}", 142 + j)] == 0 && (decimal)rowsMesai[i][string.Format("C{0}03", 13 + j)] != 0 && rowsSyain[i]["C20"].ToString() == "1")
								row[string.Format("C{0}", 298 + j)] = 1;

							// For j above 12, each target column shifts up by one: j = 0 writes
							// C141 from C1303, and j = 13 writes C155 from C2603. The flag test
							// above reads C{142 + j} before this line overwrites it, so it sees
							// the old value.
							row[string.Format("C{0}", 141 + j + (j > 12 ? 1:0))] = rowsMesai[i][string.Format("C{0}03", 13 + j)];
							row[string.Format("C{0}", 161 + j + (j > 12 ? 1:0))] = rowsMesai[i][string.Format("C{0}08", 13 + j)];
							row[string.Format("C{0}", 231 + j + (j > 12 ? 1:0))] = rowsMesai[i][string.Format("C{0}11", 13 + j)];						
							row[string.Format("C{0}", 211 + j)] = rowsMesai[i][string.Format("C{0}16", 13 + j)];			
							// Only indexes 13 to 17 also copy their "10" column, into C251 to
							// C255.
							if(j > 12) row[string.Format("C{0}", 238 + j)] = rowsMesai[i][string.Format("C{0}10", 13 + j)];			
							row.EndEdit();
						}
					}
				}
			}
			catch{}
			// Also reached after the swallowed exception, so events come back on even when the
			// copy stops part way.
			D.InvokeEvent = true;
		}
		private void buttonGensenCopy_Click(object sender, EventArgs e)
		{
			if(Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();
			using(FormCopyGensen d = new FormCopyGensen()) 
			{
				// Pre-ticks the box for the current month. Index k checks checkBox(k + 2), which
				// is position k in the array passed to CopyGensen.
				switch(toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex.ToString()) 
				{
					case "0":
						d.checkBox2.Checked = true;
						break;
					case "1":
						d.checkBox3.Checked = true;
						break;
					case "2":
						d.checkBox4.Checked = true;
						break;
					case "3":
						d.checkBox5.Checked = true;
						break;
					case "4":
						d.checkBox6.Checked = true;
						break;
					case "5":
						d.checkBox7.Checked = true;
						break;
					case "6":
						d.checkBox8.Checked = true;
						break;
					case "7":
						d.checkBox9.Checked = true;
						break;
					case "8":
						d.checkBox10.Checked = true;
						break;
					case "9":
						d.checkBox11.Checked = true;
						break;
					case "10":
						d.checkBox12.Checked = true;
						break;
					case "11":
						d.checkBox13.Checked = true;
						break;
					case "12":
						d.checkBox14.Checked = true;
						break;
					case "13":
						d.checkBox15.Checked = true;
						break;
					case "14":
						d.checkBox16.Checked = true;
						break;
					case "15":
						d.checkBox17.Checked = true;
						break;
					case "16":
						d.checkBox18.Checked = true;
						break;
					case "17":
						d.checkBox19.Checked = true;
						break;
				}
				// Nothing is written if the dialog is cancelled or the data is read-only.
				if(d.ShowDialog() == DialogResult.OK && !base.D.IsReadOnly) 
				{
					CopyGensen(new bool[] {
										d.checkBox2.Checked,
										d.checkBox3.Checked,
										d.checkBox4.Checked, 
										d.checkBox5.Checked, 
										d.checkBox6.Checked,
										d.checkBox7.Checked,
										d.checkBox8.Checked,
										d.checkBox9.Checked,
										d.checkBox10.Checked,
										d.checkBox11.Checked,
										d.checkBox12.Checked,
										d.checkBox13.Checked,
										d.checkBox14.Checked,
										d.checkBox15.Checked,
										d.checkBox16.Checked,
										d.checkBox17.Checked,
										d.checkBox18.Checked,
										d.checkBox19.Checked});
					base.D.ForcedInvokeCalculate(base.Name.Substring(0, 6));
					base.D.Modified = true;
					base.ReDraw();
					MoveFieldNo(base.GetActiveFldNo(), 0);
					// Runs only after this copy, not after the previous-month copy.
					InputKafuCheckCopy();
				}
			}
		}

		/// <summary>
		/// Disables the previous-month copy for index 0, which has no earlier entry in the list,
		/// and for indexes 13 to 17.
		/// </summary>
		private void EnabledControl()
		{
			try 
			{
				//13月以降はコピー不可
				switch(this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex.ToString()) 
				{
					case "0":
					case "13":
					case "14":
					case "15":
					case "16":
					case "17":
						this.toolBarDataSelect41.buttonZengetsuCopy.Enabled = false;
						break;
					default:
						this.toolBarDataSelect41.buttonZengetsuCopy.Enabled = true;
						break;
				}
			} 
			catch {}
		}
		/// <summary>
		/// Copies the flagged columns of every KMESAI1 row from the previous month. With
		/// SelectedIndex 3 the month is 16, so position 0 copies C1501 into C1601. Positions 0 to 9
		/// map to suffixes 01, 02, 04, 05, 06, 07, 11, 12, 13 and 16.
		/// </summary>
		private void Copy(bool[] isCopy_)
		{
			base.D.InvokeEvent = false;
			try
			{
				DataRow[] rows = base.D.T.Tables["KMESAI1"].Select("");
				int SYORI_TUKI = 13 + toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex;
				int SYORI_TUKI_ZEN = SYORI_TUKI - 1;
				foreach(DataRow row in rows) 
				{
					row.BeginEdit();
					//C1303
					if(isCopy_[0]) row[string.Format("C{0}01", SYORI_TUKI.ToString())] = row[string.Format("C{0}01", SYORI_TUKI_ZEN.ToString())];
					//C1304
					if(isCopy_[1]) row[string.Format("C{0}02", SYORI_TUKI.ToString())] = row[string.Format("C{0}02", SYORI_TUKI_ZEN.ToString())];
					//C1306
					if(isCopy_[2]) row[string.Format("C{0}04", SYORI_TUKI.ToString())] = row[string.Format("C{0}04", SYORI_TUKI_ZEN.ToString())];
					//C1307
					if(isCopy_[3]) row[string.Format("C{0}05", SYORI_TUKI.ToString())] = row[string.Format("C{0}05", SYORI_TUKI_ZEN.ToString())];
					//C1308
					if(isCopy_[4]) row[string.Format("C{0}06", SYORI_TUKI.ToString())] = row[string.Format("C{0}06", SYORI_TUKI_ZEN.ToString())];
					//C1309
					if(isCopy_[5]) row[string.Format("C{0}07", SYORI_TUKI.ToString())] = row[string.Format("C{0}07", SYORI_TUKI_ZEN.ToString())];
					//C1313
					if(isCopy_[6]) row[string.Format("C{0}11", SYORI_TUKI.ToString())] = row[string.Format("C{0}11", SYORI_TUKI_ZEN.ToString())];
					//C1314
					if(isCopy_[7]) row[string.Format("C{0}12", SYORI_TUKI.ToString())] = row[string.Format("C{0}12", SYORI_TUKI_ZEN.ToString())];
					//C1315
					if(isCopy_[8]) row[string.Format("C{0}13", SYORI_TUKI.ToString())] = row[string.Format("C{0}13", SYORI_TUKI_ZEN.ToString())];
					//C1318
					if(isCopy_[9]) row[string.Format("C{0}16", SYORI_TUKI.ToString())] = row[string.Format("C{0}16", SYORI_TUKI_ZEN.ToString())];

					row.EndEdit();
				}
			}
			catch {}
			// Restored even when a row throws, because the catch above is empty.
			base.D.InvokeEvent = true;
		}
		private void buttonZengetsuCopy_Click(object sender, EventArgs e)
		{
			if(Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();
			using(FormCopyLastMonth1 d = new FormCopyLastMonth1()) 
			{
				if(d.ShowDialog() == DialogResult.OK && !base.D.IsReadOnly) 
				{
					Copy(new bool[] {d.checkBox2.Checked, d.checkBox3.Checked, d.checkBox4.Checked, d.checkBox5.Checked, d.checkBox6.Checked, d.checkBox7.Checked, d.checkBox8.Checked, d.checkBox9.Checked, d.checkBox10.Checked, d.checkBox11.Checked});
					base.D.ForcedInvokeCalculate(base.Name.Substring(0, 6));
					base.D.Modified = true;
					base.ReDraw();
					MoveFieldNo(base.GetActiveFldNo(), 0);
				}
			}
		}
		/// <summary>
		/// Binds the detail rows sorted by C1, the same order CopyGensen uses to pair KMESAI1 rows
		/// with KOBETU1.
		/// </summary>
		public override void DBReDraw()
		{
			this.rowList1.meisai.DataRows = base.D.T.Tables["KMESAI1"].Select("", "C1");
		}
		protected override RowEditState ChangeRowEditStateEx()
		{
			return new RowEditState();
		}
		/// <summary>
		/// Left empty, so insert requests routed to this form add no rows.
		/// </summary>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}

		#region イベント
	
		private void Table_KMESAI_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Focuses the month combo so the first keys choose a month.
		/// </summary>
		private void Table_KMESAI_Shown(object sender, EventArgs e)
		{
			try 
			{
				//コンボボックスにフォーカスを当てる
				this.toolBarDataSelect41.comboBoxSyoriTuki.Focus();
				return;
			}
			catch{}
		}

		public void comboBoxSyoriTuki_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// This compares KeyData, so Tab or Enter with a modifier such as Shift+Tab does
				// not match. The arrow test uses KeyCode and also matches when modifiers are held.
				if(e.KeyData == Keys.Tab || e.KeyData == Keys.Enter) 
				{
					MoveFieldNo(GetActiveFldNo(), 0);
				}
				//上・下・左・右キー
				else if(e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
				{
					e.Handled = true;
					// Reapplies the bindings for the current selection. It passes null EventArgs,
					// which the handler never reads.
					this.comboBoxSyoriTuki_SelectedIndexChanged(sender, null);
				}
			}
			catch {}
		}

		public override void FormMDIBase_EnterCell(object sender)
		{
			base.FormMDIBase_EnterCell (sender);
			try 
			{
				// 先頭行に入ったら横スクロール位置を左端に戻す。
				if(GetActiveRowIndex() == 0)
					this.rowList1.scrollArea.AutoScrollPosition = new Point(0, this.rowList1.scrollArea.AutoScrollPosition.Y);
			} 
			catch {}
		}

		//扶養申告書
		public void InputKafuCheckCopy()
		{
			// Events stay off while the two check routines run. A failure leaves both results
			// false, so no recalculation is forced.
			base.D.InvokeEvent = false;
			//扶養申告書
			bool result1 = false;//扶養申告書
			bool result2 = false;//禁止希望申請
			try 
			{
				DataRow[] rowsK2 = base.D.T.Tables["KOBETU2"].Select("", "VIEWIDX");
				DataRow[] rowsK5 = base.D.T.Tables["KOBETU5"].Select("", "VIEWIDX");

				//扶養申告書判定処理
				result1 = Table_KOBETU.InputKafuCheckExecute(rowsK2, rowsK5, base.D, false);

				//禁止希望申請判定処理
				result2 = Table_KOBETU.InputKinroCheckExecute(rowsK2, rowsK5, base.D, false);
			}
			catch{}
			base.D.InvokeEvent = true;
			// Recalculation of KOBETU is forced only when one of the checks returns true.
			if(result1 || result2) 
			{
				//現在処理をしているページ内のカレッジが走るように
				base.D.ForcedInvokeCalculate("KOBETU");
			}
			try 
			{
				// Runs whether or not a recalculation was forced; failures here are ignored.
				base.MdiParentForm.RedrawMDIChildren();
			} 
			catch {}
		}

		#endregion 

	}
}
