/*
 * A month-by-month staff-count sheet over the KOBETU1 rows, with a toolbar combo that picks which
 * month the detail cells show and edit. Changing the month renames the row list's detail cells
 * from FieldNoFootParts, rewires their prev/next navigation, switches cell 6 between input and
 * display, and renames the footer cells. The copy button asks which of four columns to copy, then
 * copies each from the previous month in every KOBETU1 row, recalculates, redraws and runs the
 * all-rows checks. Each calculated cell triggers the same checks for the active row. Before
 * calculation, a non-zero entry in C155–C159 can set a matching flag column.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System.Windows.Forms;
using Hand.Fendevio.Shared;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// TMESAI の概要の説明です。
	/// </summary>
	public class Table_TMESAI : FormMDIBase
	{
		#region 設定項目＝＝＝＝＝＝＝＝＝＝＝＝＝＝

		/*** フィールド名で返せる値 ***/
		const string FieldNoHeadParts = "KOBETU_D_1_";
		#endregion
		#region 内部処理＝＝＝＝＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// The combo's SelectedIndex (0–17) picks the row and the detail cell index (0–7) picks the
		/// column; prefixed with FieldNoHeadParts, row 0, column 2 gives "KOBETU_D_1_C141", the
		/// form's DefaultFieldNo. Copy also uses these entries without the prefix, as DataRow
		/// column names.
		/// </summary>
		string[,] FieldNoFootParts =
			{ 
				{"C11"      , "C14"      , "C141"      , "C161"      , "C191"      , "C211"      , "C2"        , "C231"      },
				{"C11"      , "C14"      , "C142"      , "C162"      , "C192"      , "C212"      , "C2"        , "C232"      },
				{"C11"      , "C14"      , "C143"      , "C163"      , "C193"      , "C213"      , "C2"        , "C233"      },
				{"C11"      , "C14"      , "C144"      , "C164"      , "C194"      , "C214"      , "C2"        , "C234"      },
				{"C11"      , "C14"      , "C145"      , "C165"      , "C195"      , "C215"      , "C2"        , "C235"      },
				{"C11"      , "C14"      , "C146"      , "C166"      , "C196"      , "C216"      , "C2"        , "C236"      },
				{"C11"      , "C14"      , "C147"      , "C167"      , "C197"      , "C217"      , "C2"        , "C237"      },
				{"C11"      , "C14"      , "C148"      , "C168"      , "C198"      , "C218"      , "C2"        , "C238"      },
				{"C11"      , "C14"      , "C149"      , "C169"      , "C199"      , "C219"      , "C2"        , "C239"      },
				{"C11"      , "C14"      , "C150"      , "C170"      , "C200"      , "C220"      , "C2"        , "C240"      },
				{"C11"      , "C14"      , "C151"      , "C171"      , "C201"      , "C221"      , "C2"        , "C241"      },
				{"C11"      , "C14"      , "C152"      , "C172"      , "C202"      , "C222"      , "C2"        , "C242"      },
				{"C11"      , "C14"      , "C153"      , "C173"      , "C203"      , "C223"      , "C2"        , "C243"      },
				{"C11"      , "C14"      , "C155"      , "C175"      , "C205"      , "C224"      , "C251"      , "C245"      },
				{"C11"      , "C14"      , "C156"      , "C176"      , "C206"      , "C225"      , "C252"      , "C246"      },
				{"C11"      , "C14"      , "C157"      , "C177"      , "C207"      , "C226"      , "C253"      , "C247"      },
				{"C11"      , "C14"      , "C158"      , "C178"      , "C208"      , "C227"      , "C254"      , "C248"      },
				{"C11"      , "C14"      , "C159"      , "C179"      , "C209"      , "C228"      , "C255"      , "C249"      }
			};

		#endregion
		#region Windows フォーム デザイナ生成のコード＝＝＝＝＝＝＝＝＝＝＝＝＝＝
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panel1;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		public ToolBarDataSelect4 toolBarDataSelect41;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_TMESAI));
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolBarDataSelect41 = new Hand.Fendevio.Hotei27.ToolBarDataSelect4();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarDataSelect41);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(674, 41);
			this.panel1.TabIndex = 1;
			// 
			// toolBarDataSelect41
			// 
			this.toolBarDataSelect41.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect41.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect41.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect41.Name = "toolBarDataSelect41";
			this.toolBarDataSelect41.Size = new System.Drawing.Size(674, 41);
			this.toolBarDataSelect41.TabIndex = 0;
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
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
			this.rowList1.FooterHeight = 21;
			this.rowList1.FooterWidth = 619;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.ContentDisplay;
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
			this.rowList1.HeaderHeight = 21;
			this.rowList1.HeaderWidth = 619;
			this.rowList1.Location = new System.Drawing.Point(1, 52);
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(634, 170);
			this.rowList1.TabIndex = 2;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(306, 105);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 3;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(387, 186);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 4;
			// 
			// Table_TMESAI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(674, 249);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.DefaultFieldNo = "KOBETU_D_1_C141";
			this.Name = "Table_TMESAI";
			this.Shown += new System.EventHandler(this.Table_TMESAI_Shown);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region 定義処理＝＝＝＝＝＝＝＝＝＝＝＝＝
		public Table_TMESAI()
		{
			InitializeComponent();
		}
		public Table_TMESAI( DataManager dataManager_)
		{
			InitializeComponent();

			// The data manager has to be set before any handler runs, because the copy, redraw and
			// check methods all read base.D.
			this.D = dataManager_;
			toolBarDataSelect41.buttonGensenCopy.Visible = false;
			toolBarDataSelect41.buttonZengetsuCopy.Click += new System.EventHandler(buttonZengetsuCopy_Click);
			toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndexChanged += new System.EventHandler(comboBoxSyoriTuki_SelectedIndexChanged);
			toolBarDataSelect41.comboBoxSyoriTuki.KeyDown += new KeyEventHandler(comboBoxSyoriTuki_KeyDown);
			// Sets the copy button's state for whichever month is selected at construction time.
			this.EnabledControl();
		}

		/// <summary>処理月の選択が変わった際の処理</summary>
		private void comboBoxSyoriTuki_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The active field's name is captured before the cells are renamed, so the matching
			// cell position can be found and focused again afterwards.
			string fno = this.GetActiveFldNo();
			int selectIndex = 0;

			try
			{
				this.SuspendLayout();

				// The open editor is closed first so that its pending value is written under the
				// old field name, not the new one.
				if (this.Row.Editor != null)
				{
					((IInputCompo)this.Row.Editor).LeaveCell();
				}
				// If no detail cell matches, selectIndex stays 0 and focus later returns to the
				// first cell.
				for (int i = 0; i < rowList1.meisai.Cells.Count; i++)
				{
					if (rowList1.meisai.Cells[i].FieldName == fno)
					{
						selectIndex = i;
						break;
					}
				}

				//箇所単位内のフィールド名
				int num = toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex;
				// Cells 0 and 1 keep their names; only cells from 2 onward get per-month names.
				// For example, with num 13 and i 6, the name becomes KOBETU_D_1_C251 and MovePrev
				// becomes KOBETU_D_1_C224. Cell 2 has no previous link and the last cell has no
				// next link.
				for (int i = 2; i < rowList1.meisai.Cells.Count; i++)
				{
					Cell cell = rowList1.meisai.Cells[i];
					cell.FieldName = FieldNoHeadParts + FieldNoFootParts[num, i];
					cell.MovePrev = i == 2 ? "" : FieldNoHeadParts + FieldNoFootParts[num, i - 1];
					cell.MoveNext = i == rowList1.meisai.Cells.Count - 1 ? "" : FieldNoHeadParts + FieldNoFootParts[num, i + 1];
				}

				// Months 0–12 make cell 6 a numeric input in the navigation chain; from month 13
				// it is display text only and is skipped.
				Cell cel = rowList1.meisai.Cells[6];	//要支援チェックセル
				if (num < 13)
				{
					//　14月前まで支援チェック有
					cel.Attribute = FieldAttribute.Input;
					cel.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.Suuchi;
					rowList1.meisai.Cells[5].MoveNext = rowList1.meisai.Cells[6].FieldName;
					rowList1.meisai.Cells[7].MovePrev = rowList1.meisai.Cells[6].FieldName;
				}
				else
				{
					//　14月以降支援チェック無
					cel.Attribute = FieldAttribute.Display;
					cel.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.Moji;
					// These links skip the display-only cell 6. They replace the ones the loop
					// just set for cells 5 and 7, so they must stay after it.
					rowList1.meisai.Cells[5].MoveNext = rowList1.meisai.Cells[7].FieldName;
					rowList1.meisai.Cells[7].MovePrev = rowList1.meisai.Cells[5].FieldName;
				}

				//フッタのフィールド名
				num = toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex + 1;
				for (int i = 0; i < this.rowList1.footer.Cells.Count; i++)
				{
					cel = rowList1.footer.Cells[i];
					// Keeps the fifth underscore-separated part of the current name, so
					// "TMESAI_T_1_3_X" becomes "TMESAI_T_1_4_X" for month 4. A name with fewer
					// parts throws, and the catch below reports it.
					cel.FieldName = "TMESAI_T_1_" + num.ToString() + "_" + cel.FieldName.Split('_')[4];
				}
			}
			catch (Exception ex)
			{
				HoteiUtility.DebugMessageShow(ex.ToString());
			}
			finally
			{
				this.ResumeLayout();
			}
			// Runs after the try, so the copy button's state is refreshed even when renaming
			// fails.
			this.EnabledControl();

			//フィールド名が現在のフィールド名と違う場合はメッセージが出たりするので、再設定
			this.MoveFieldNo(rowList1.meisai.Cells[selectIndex].FieldName, this.GetActiveRowIndex());
			this.ReDraw();
		}

		/// <summary>処理月に応じて前月コピーボタンの使用可否を設定する</summary>
		private void EnabledControl()
		{
			try
			{
				// The copy button is disabled for the first month, which has no previous month,
				// and for months 13–17. Any other index, including -1, enables it.
				switch (toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex.ToString())
				{
					case "0":
					case "13":
					case "14":
					case "15":
					case "16":
					case "17":
						//　先頭月および14月目以降はコピー無
						toolBarDataSelect41.buttonZengetsuCopy.Enabled = false;
						break;
					default:
						//　それ以外の処理月はコピー有
						toolBarDataSelect41.buttonZengetsuCopy.Enabled = true;
						break;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The four flags map to FieldNoFootParts columns 2, 3, 5 and 7 in that order. Each
		/// selected value is copied from row num-1 to row num of the table, in every KOBETU1 row.
		/// </summary>
		void Copy(bool[] isCopy_)
		{
			// InvokeEvent is off during the bulk writes and is set back after the catch. If a row
			// throws, the rows already written stay changed and the rest are skipped.
			base.D.InvokeEvent = false;
			try
			{
				DataRow[] rows = base.D.T.Tables["KOBETU1"].Select("");

				for (int i = 0; i < rows.Length; i++)
				{
					DataRow row = rows[i];
					row.BeginEdit();
					int num = toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex;

					if ((isCopy_[0]))
					{
						//　処理月の前月から項目：職員総数.常勤(資格あり)へコピー
						row[FieldNoFootParts[num, 2]] = row[FieldNoFootParts[num - 1, 2]];
					}
					if ((isCopy_[1]))
					{
						//　処理月の前月から項目：職員総数.常勤(資格なし)へコピー
						row[FieldNoFootParts[num, 3]] = row[FieldNoFootParts[num - 1, 3]];
					}
					if ((isCopy_[2]))
					{
						//　処理月の前月から項目： 加算職員数(時間あり)へコピー
						row[FieldNoFootParts[num, 5]] = row[FieldNoFootParts[num - 1, 5]];
					}
					if ((isCopy_[3]))
					{
						//　処理月の前月から項目： 加算職員数(時間なし)へコピー
						row[FieldNoFootParts[num, 7]] = row[FieldNoFootParts[num - 1, 7]];
					}
					row.EndEdit();
				}
			}
			catch
			{
			}
			base.D.InvokeEvent = true;
		}

		void buttonZengetsuCopy_Click(object sender, EventArgs e)
		{
			//　欄外ボタン：前月からをコピーボタンのクリックイベント
			//　（コピー処理）

			if (this.Row.Editor != null)
			{
				((IInputCompo)this.Row.Editor).LeaveCell();
			}
			using (FormCopyLastMonth2 form = new FormCopyLastMonth2())
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					// When the data is read-only, the dialog's choices are discarded and nothing
					// is copied.
					if (!base.D.IsReadOnly)
					{
						this.Copy(new bool []{ form.checkBox2.Checked,
					                       form.checkBox3.Checked,
					                       form.checkBox4.Checked,
					                       form.checkBox5.Checked});
						// Recalculation, the Modified flag and the redraw come after Copy, because
						// the copied values were written while events were off.
						base.D.ForcedInvokeCalculate(this.Name.Substring(0,6));
						base.D.Modified = true;
						this.ReDraw();
						// Focus returns to the active field on row 0.
						this.MoveFieldNo(this.GetActiveFldNo(), 0);
						//入力チェック
						this.InputKafuCheckCopy();
					}
				}
			}
		}

		public override void DBReDraw()
		{
			// The row list is rebound to all KOBETU1 rows, ordered by C1.
			rowList1.meisai.DataRows = base.D.T.Tables["KOBETU1"].Select("", "C1");
		}

		protected override RowEditState ChangeRowEditStateEx()
		{
			return new RowEditState();
		}

		/// <summary>
		/// Left empty, so add requests do nothing on this form.
		/// </summary>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}

		private void Table_TMESAI_Shown(object sender, EventArgs e)
		{
			try
			{
				// Focus starts on the month combo, so the keyboard can pick a month right away.
				toolBarDataSelect41.comboBoxSyoriTuki.Focus();
			}
			catch
			{
			}
		}

		public void comboBoxSyoriTuki_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Tab and Return move into the grid at the active field on row 0. Arrow keys
				// rebuild the cell layout for the combo's current index, passing null EventArgs,
				// which the handler never reads.
				if ((e.KeyData == Keys.Tab) || (e.KeyData == Keys.Return))
				{
					this.MoveFieldNo(this.GetActiveFldNo(), 0);
				}
				else if ((e.KeyCode == Keys.Down) ||
					(e.KeyCode == Keys.Up) ||
					(e.KeyCode == Keys.Left) ||
					(e.KeyCode == Keys.Right))
				{
					e.Handled = true;

					this.comboBoxSyoriTuki_SelectedIndexChanged(sender, null);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The base calculation runs first, so the checks see the updated values.
		/// </summary>
		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			base.FormMDIBase_CalculatedCell(fno_);

			//加算の入力時チェック処理を実行
			this.InputKafuCheck();
		}

		/// <summary> 加算入力チェック実行（選択行のみ） </summary>
		public void InputKafuCheck()
		{
			// Events stay off while the checks run and are turned back on after the catch, whether
			// or not the checks succeed.
			base.D.InvokeEvent = false;

			bool b = false;
			bool b2 = false;
			try
			{
				//inputCheck用テーブル作成
				DataRow[] rows1 = base.D.T.Tables["KOBETU2"].Select("VIEWIDX = " + this.GetActiveRow()["VIEWIDX"].ToString(), "");
				DataRow[] rows2 = base.D.T.Tables["KOBETU5"].Select("VIEWIDX = " + this.GetActiveRow()["VIEWIDX"].ToString(), "");
				//加算入力チェック
				b = Table_KOBETU.InputKafuCheckExecute(rows1, rows2, this.D, true);
				//勤労入力チェック
				b2 = Table_KOBETU.InputKinroCheckExecute(rows1, rows2, this.D, false);

			}
			catch { }

			base.D.InvokeEvent = true;

			//入力にそんざいした加算に応じて区分のフラグを操作したら再計算してキャッシュする
			if (b || b2)
			{
				base.D.ForcedInvokeCalculate("KOBETU");
			}

			//不整合のアイコンを表示させるため
			try
			{
				// All MDI children are redrawn so that they show the mismatch icons. Failures here
				// are ignored.
				this.MdiParentForm.RedrawMDIChildren();
			}
			catch { }

		}
		/// <summary> 加算入力チェック実行（前月コピー実行時、全行） </summary>
		public void InputKafuCheckCopy()
		{
			// Same sequence as InputKafuCheck, but over every KOBETU2 and KOBETU5 row in VIEWIDX
			// order, and with false as the third argument to the Kafu check.
			base.D.InvokeEvent = false;

			bool b = false;
			bool b2 = false;
			try
			{
				//inputCheck用テーブル作成
				DataRow[] rows1 = base.D.T.Tables["KOBETU2"].Select("", "VIEWIDX");
				DataRow[] rows2 = base.D.T.Tables["KOBETU5"].Select("", "VIEWIDX");
				//加算入力チェック
				b = Table_KOBETU.InputKafuCheckExecute(rows1, rows2, this.D, false);
				//勤労入力チェック
				b2 = Table_KOBETU.InputKinroCheckExecute(rows1, rows2, this.D, false);

			}
			catch { }

			base.D.InvokeEvent = true;

			//入力にそんざいした加算に応じて区分のフラグを操作したら再計算してキャッシュする
			if (b || b2)
			{
				base.D.ForcedInvokeCalculate("KOBETU");
			}

			//不整合のアイコンを表示させるため
			try
			{
				this.MdiParentForm.RedrawMDIChildren();
			}
			catch { }

		}

		#region 計算前処理
		/// <summary> 14月目以降の職員数が入力された際、対応するフラグ欄を１にする</summary>
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			base.FormMDIBase_BeforeCalculate(e);

			// These five fields are the column-2 names for months 13–17 in FieldNoFootParts.
			switch (e.FNo)
			{
				case "KOBETU_D_1_C155":
				case "KOBETU_D_1_C156":
				case "KOBETU_D_1_C157":
				case "KOBETU_D_1_C158":
				case "KOBETU_D_1_C159":
					//職員数に０以外が入力された場合
					if (e.Value != "0")
					{
						base.D.InvokeEvent = false;
						try
						{
							System.Data.DataRow row = this.GetActiveRow();
							DataRow[] rows;
							// The column name is used both to index the row and in the switch
							// below, which expects bare names such as "C155".
							string colName = Utility.GetColumnName(e.FNo);

							//現在の値が０の場合のみ
							if ((decimal)row[colName] == 0)
							{
								//KSYAIN1のC20が１の場合はフラグを立てる
								rows = base.D.T.Tables["KSYAIN1"].Select("C1 = " + row["VIEWIDX"].ToString(), "VIEWIDX");
								// The flag is set only when the first KSYAIN1 row whose C1 equals
								// the active row's VIEWIDX has C20 equal to "1". Example: entering
								// 3 into C155 while it holds 0 sets C311 to 1. A stored value that
								// is not a decimal throws at the cast, and the catch skips the
								// update.
								if (rows.Length > 0 && rows[0]["C20"].ToString() == "1")
								{
									switch (colName)
									{
										case "C155":
											row["C311"] = 1;
											break;
										case "C156":
											row["C312"] = 1;
											break;
										case "C157":
											row["C313"] = 1;
											break;
										case "C158":
											row["C314"] = 1;
											break;
										case "C159":
											row["C315"] = 1;
											break;
									}
								}
							}
						}
						catch
						{
						}
						base.D.InvokeEvent = true;

					}
					break;
			}
		}
		#endregion
	}
	#endregion
}
