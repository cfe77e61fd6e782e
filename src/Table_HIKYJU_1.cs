/*
 * A WinForms MDI screen that edits rows of the "HIKYJU1" table held by a DataManager. A one-row
 * header list (rowList1) sits above a tab control whose two pages each hold a detail list
 * (rowList2 and rowList3). SelectDataReDraw filters the table by the record index and gives the
 * same row array to all three lists, so they show one record set. FormMDIBase_MovingCell moves the
 * cursor between header field HIKYJU_D_1_C18 and detail field HIKYJU_D_1_C11. Showing the form or
 * changing tabs puts the cursor back on the header field.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei27
{
	public class Table_HIKYJU_1 : FormMDIBaseHotei, IHoteiGamen3 {

		#region コンストラクタ
		public Table_HIKYJU_1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Assigns D before the grid and toolbar are set up with this form. The grid is keyed to
		/// "HIKYJU1" and sorted by "VIEWIDX", and the toolbar's acceptance button is hidden.
		/// </summary>
		public Table_HIKYJU_1(DataManager dataManager_) : base()
		{
			InitializeComponent();
		
			this.D = dataManager_;
			this.InitializeHoteiGrid("HIKYJU1", "VIEWIDX", true, MDIType.Normal);
			toolBarDataSelect71.Initialize(this);
			this.toolBarDataSelect71.buttonAcceptance.Visible = false;

			this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);

			// Binds the TeisyutuSettei fields to columns C16, C11, C15 and C84, with automatic
			// setting switched off.
			TeisyutuSettei.IsAutoSettei = false;
			TeisyutuSettei.TeisyutuKubun = "C16";
			TeisyutuSettei.JyukyusyaNo = "C11";
			TeisyutuSettei.Simei = "C15";
			TeisyutuSettei.Kingaku = "C84";
		}
		#endregion

		/// <summary>
		/// Hides laRadioGroup3 whenever the active field is anything other than HIKYJU_D_1_C18. Any
		/// exception is swallowed, so the group's visibility stays as it was.
		/// </summary>
		private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			try {
				if (this.GetActiveFldNo() != "HIKYJU_D_1_C18") {
					this.laRadioGroup3.Visible = false;
				}
			} catch {
			}
		}

		/// <summary>
		/// 紐付け表再描画
		/// </summary>
		public override void DBReDraw()
		{
			this.GridRedraw(false);
			this.SelectDataReDraw();
		}

		/// <summary>
		/// 現在の紐付けテーブルから表示内容を再描画します。
		/// </summary>
		public override void SelectDataReDraw()
		{
			// Runs CreateInitDBRows on the table before the Select, so the filter reads the table
			// as that call leaves it.
			D.CreateInitDBRows(TableName, 1);

			// Builds the filter by concatenation, so Index 3 gives "<Column1 name> = 3", and sorts
			// by SortColumn. All three lists then share this one array.
			rowList1.meisai.DataRows = D.T.Tables[TableName].Select(Column1.ColumnName + " = " + this.Index, this.SortColumn);
			rowList2.meisai.DataRows = this.rowList1.meisai.DataRows;
			rowList3.meisai.DataRows = this.rowList1.meisai.DataRows;
		}

		/// <summary>
		/// 画面紐付け時に列に対してデータベース項目の名前を割り付ける。
		/// </summary>
		protected override void SettingColumn()
		{
			// Applies the base column setup first, then hides Column1 and binds Column2 and
			// Column3 to C11 and C15.
			base.SettingColumn();
			Column1.IsVisible = false;
			Column2.ColumnName = "C11";
			Column3.ColumnName = "C15";
			Column3.Width = HoteiUtility.JYUKYUSYA_SIMEI_SIZE;
		}

		/// <summary>
		/// 明細部入力画面にて、新規行が登録されたときの初期値を登録します。
		/// </summary>
		public override void SetDefaultValue()
		{
			base.SetDefaultValue();
			try {
				// Writes C16 = 0 into the table's last row with events off; with 5 rows that is
				// index 4. On an empty table the index is -1, the write throws, and the catch
				// swallows it. Events are turned back on after the try block either way.
				D.InvokeEvent = false;
				this.D.T.Tables[TableName].Rows[this.D.T.Tables[TableName].Rows.Count - 1]["C16"] = 0;
			} catch {
			}
			D.InvokeEvent = true;
		}

 
		public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
		{
			try {
				// && binds tighter than ||, so Down always triggers the move, with or without
				// Shift. Up likewise triggers the return move regardless of Shift.
				switch (e_.FNo) {
					case "HIKYJU_D_1_C18":
						// 今回提出分の１行目、Tab移動
						if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
							!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ||
							e_.KeyEventArgs.KeyCode == Keys.Down) {

							// The tab is set before moving the cursor. If this changes the index,
							// tabControl1_SelectedIndexChanged first moves the cursor to C18, and
							// the next line then moves it to C11.
							this.tabControl1.SelectedIndex = 0;
							this.rowList2.meisai.MoveFieldNo("HIKYJU_D_1_C11");

						e_.Handled = true;
						}
						break;
					case "HIKYJU_D_1_C11":     // 今回提出分の２項目(左)
					case "HIKYJU_D_1_C112":    // 今回提出分の２項目(右)
						// 今回提出分の１行目、Shift+Tab移動
						if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
							e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ||
							e_.KeyEventArgs.KeyCode == Keys.Up) {

							this.rowList1.meisai.MoveFieldNo("HIKYJU_D_1_C18");
							e_.Handled = true;
						}
						break;
				}
			} catch {
			}

			// Only moves that no case marked as handled reach the base handler.
			if(!e_.Handled) {
				base.FormMDIBase_MovingCell(e_);
			}
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer  components = null;

		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private Hand.Fendevio.Lambda.Controls.RowList rowList2;
		private Hand.Fendevio.Lambda.Controls.RowList rowList3;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton5;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup3;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton6;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton7;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton8;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton9;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup4;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton10;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton11;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton12;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
		public System.Windows.Forms.TabControl tabControl1;
		private ToolBarDataSelect7 toolBarDataSelect71;
		/// <summary>
		/// DBデータ移動ボタンバー
		/// </summary>
		public ToolBarDataSelect7 ToolBarDataSelect
		{
			get { return toolBarDataSelect71; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_HIKYJU_1));
			this.panel2 = new System.Windows.Forms.Panel();
			this.laRadioGroup3 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton9 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laRadioGroup4 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton10 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton11 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton12 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.toolBarDataSelect71 = new Hand.Fendevio.Hotei27.ToolBarDataSelect7();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.laRadioGroup3.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.laRadioGroup2.SuspendLayout();
			this.laRadioGroup1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.laRadioGroup4.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Location = new System.Drawing.Point(0, 57);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
			this.splitContainer1.Panel2.Controls.Add(this.panel2);
			this.splitContainer1.Size = new System.Drawing.Size(780, 614);
			this.splitContainer1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Paint);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarDataSelect71);
			this.panel1.Size = new System.Drawing.Size(780, 57);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.laRadioGroup3);
			this.panel2.Controls.Add(this.rowList1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(597, 33);
			this.panel2.TabIndex = 0;
			// 
			// laRadioGroup3
			// 
			this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup3.Cell = null;
			this.laRadioGroup3.Controls.Add(this.laRadioButton6);
			this.laRadioGroup3.Controls.Add(this.laRadioButton7);
			this.laRadioGroup3.Controls.Add(this.laRadioButton8);
			this.laRadioGroup3.Controls.Add(this.laRadioButton9);
			this.laRadioGroup3.CurrentRecordNum = 0;
			this.laRadioGroup3.DataItem = null;
			this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup3.IsDBFirstSetting = true;
			this.laRadioGroup3.Location = new System.Drawing.Point(73, 8);
			this.laRadioGroup3.Name = "laRadioGroup3";
			this.laRadioGroup3.RadioButton.Add(this.laRadioButton6);
			this.laRadioGroup3.RadioButton.Add(this.laRadioButton7);
			this.laRadioGroup3.RadioButton.Add(this.laRadioButton8);
			this.laRadioGroup3.RadioButton.Add(this.laRadioButton9);
			this.laRadioGroup3.Size = new System.Drawing.Size(447, 17);
			this.laRadioGroup3.TabIndex = 2;
			// 
			// laRadioButton6
			// 
			this.laRadioButton6.AutoSize = true;
			this.laRadioButton6.Location = new System.Drawing.Point(16, -2);
			this.laRadioButton6.Name = "laRadioButton6";
			this.laRadioButton6.Size = new System.Drawing.Size(81, 17);
			this.laRadioButton6.TabIndex = 0;
			this.laRadioButton6.TabStop = true;
			this.laRadioButton6.Text = "異動なし";
			this.laRadioButton6.UseVisualStyleBackColor = true;
			// 
			// laRadioButton7
			// 
			this.laRadioButton7.AutoSize = true;
			this.laRadioButton7.Location = new System.Drawing.Point(201, -2);
			this.laRadioButton7.Name = "laRadioButton7";
			this.laRadioButton7.Size = new System.Drawing.Size(53, 17);
			this.laRadioButton7.TabIndex = 2;
			this.laRadioButton7.TabStop = true;
			this.laRadioButton7.Text = "訂正";
			this.laRadioButton7.UseVisualStyleBackColor = true;
			// 
			// laRadioButton8
			// 
			this.laRadioButton8.AutoSize = true;
			this.laRadioButton8.Location = new System.Drawing.Point(122, -1);
			this.laRadioButton8.Name = "laRadioButton8";
			this.laRadioButton8.Size = new System.Drawing.Size(53, 17);
			this.laRadioButton8.TabIndex = 1;
			this.laRadioButton8.TabStop = true;
			this.laRadioButton8.Text = "追加";
			this.laRadioButton8.UseVisualStyleBackColor = true;
			// 
			// laRadioButton9
			// 
			this.laRadioButton9.AutoSize = true;
			this.laRadioButton9.Location = new System.Drawing.Point(286, -2);
			this.laRadioButton9.Name = "laRadioButton9";
			this.laRadioButton9.Size = new System.Drawing.Size(53, 17);
			this.laRadioButton9.TabIndex = 3;
			this.laRadioButton9.TabStop = true;
			this.laRadioButton9.Text = "無効";
			this.laRadioButton9.UseVisualStyleBackColor = true;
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
			this.rowList1.FooterWidth = 522;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
			this.rowList1.HeaderHeight = 1;
			this.rowList1.HeaderWidth = 522;
			this.rowList1.Location = new System.Drawing.Point(6, 5);
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(522, 23);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 33);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(597, 577);
			this.tabControl1.TabIndex = 4;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.BackColor = System.Drawing.Color.LightGray;
			this.tabPage1.Controls.Add(this.laTextBox1);
			this.tabPage1.Controls.Add(this.laComboBox1);
			this.tabPage1.Controls.Add(this.laRadioGroup2);
			this.tabPage1.Controls.Add(this.laRadioGroup1);
			this.tabPage1.Controls.Add(this.rowList2);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(589, 550);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "今回提出分";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(234, 289);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 9;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(234, 241);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 8;
			// 
			// laRadioGroup2
			// 
			this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup2.Cell = null;
			this.laRadioGroup2.Controls.Add(this.laRadioButton3);
			this.laRadioGroup2.Controls.Add(this.laRadioButton4);
			this.laRadioGroup2.Controls.Add(this.laRadioButton5);
			this.laRadioGroup2.CurrentRecordNum = 0;
			this.laRadioGroup2.DataItem = null;
			this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup2.IsDBFirstSetting = true;
			this.laRadioGroup2.Location = new System.Drawing.Point(120, 150);
			this.laRadioGroup2.Name = "laRadioGroup2";
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton5);
			this.laRadioGroup2.Size = new System.Drawing.Size(336, 17);
			this.laRadioGroup2.TabIndex = 7;
			// 
			// laRadioButton3
			// 
			this.laRadioButton3.Location = new System.Drawing.Point(3, -2);
			this.laRadioButton3.Name = "laRadioButton3";
			this.laRadioButton3.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton3.TabIndex = 0;
			this.laRadioButton3.TabStop = true;
			this.laRadioButton3.Text = "課税分";
			this.laRadioButton3.UseVisualStyleBackColor = true;
			// 
			// laRadioButton4
			// 
			this.laRadioButton4.Location = new System.Drawing.Point(113, -2);
			this.laRadioButton4.Name = "laRadioButton4";
			this.laRadioButton4.Size = new System.Drawing.Size(101, 24);
			this.laRadioButton4.TabIndex = 1;
			this.laRadioButton4.TabStop = true;
			this.laRadioButton4.Text = "軽減分";
			this.laRadioButton4.UseVisualStyleBackColor = true;
			// 
			// laRadioButton5
			// 
			this.laRadioButton5.Location = new System.Drawing.Point(220, -2);
			this.laRadioButton5.Name = "laRadioButton5";
			this.laRadioButton5.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton5.TabIndex = 2;
			this.laRadioButton5.TabStop = true;
			this.laRadioButton5.Text = "免税分";
			this.laRadioButton5.UseVisualStyleBackColor = true;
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
			this.laRadioGroup1.Location = new System.Drawing.Point(120, 129);
			this.laRadioGroup1.Name = "laRadioGroup1";
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1.Size = new System.Drawing.Size(336, 17);
			this.laRadioGroup1.TabIndex = 5;
			// 
			// laRadioButton1
			// 
			this.laRadioButton1.Location = new System.Drawing.Point(3, -2);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "提出する";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			// 
			// laRadioButton2
			// 
			this.laRadioButton2.Location = new System.Drawing.Point(113, -2);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new System.Drawing.Size(123, 24);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "提出しない";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 1;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList2.FooterHeight = 1;
			this.rowList2.FooterWidth = 572;
			this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
			this.rowList2.HeaderHeight = 1;
			this.rowList2.HeaderWidth = 572;
			this.rowList2.Location = new System.Drawing.Point(6, 6);
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells7"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells8"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells9"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells10"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells11"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells12"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells13"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells14"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells15"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells16"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells17"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells18"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells19"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells20"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells21"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells22"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells23"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells24"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells25"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells26"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells27"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells28"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells29"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells30"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells31"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells32"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells33"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells34"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells35"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells36"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells37"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells38"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells39"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells40"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells41"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells42"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells43"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells44"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells45"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells12"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells13"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells14"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells15"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells16"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells17"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells18"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells19"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells20"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells21"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells22"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells23"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells24"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells25"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells26"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells27"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells28"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells29"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells30"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells31"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells32"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells33"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells34"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells35"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells36"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells37"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells38"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells39"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells40"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells41"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells42"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells43"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells44"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells45"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells46"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells47"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells48"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells49"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells50"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells51"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells52"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells53"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells54"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells55"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells56"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells57"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells58"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells59"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells60"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells61"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells62"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells63"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells64"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells65"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells66"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells67"))));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 0;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = false;
			this.rowList2.Size = new System.Drawing.Size(572, 527);
			this.rowList2.TabIndex = 1;
			this.rowList2.Text = "rowList2";
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.BackColor = System.Drawing.Color.LightGray;
			this.tabPage2.Controls.Add(this.laComboBox2);
			this.tabPage2.Controls.Add(this.laTextBox2);
			this.tabPage2.Controls.Add(this.laRadioGroup4);
			this.tabPage2.Controls.Add(this.rowList3);
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(310, 278);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "前回提出分";
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(234, 265);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox2.TabIndex = 9;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(234, 289);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 4;
			// 
			// laRadioGroup4
			// 
			this.laRadioGroup4.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup4.Cell = null;
			this.laRadioGroup4.Controls.Add(this.laRadioButton10);
			this.laRadioGroup4.Controls.Add(this.laRadioButton11);
			this.laRadioGroup4.Controls.Add(this.laRadioButton12);
			this.laRadioGroup4.CurrentRecordNum = 0;
			this.laRadioGroup4.DataItem = null;
			this.laRadioGroup4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup4.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup4.IsDBFirstSetting = true;
			this.laRadioGroup4.Location = new System.Drawing.Point(120, 108);
			this.laRadioGroup4.Name = "laRadioGroup4";
			this.laRadioGroup4.RadioButton.Add(this.laRadioButton10);
			this.laRadioGroup4.RadioButton.Add(this.laRadioButton11);
			this.laRadioGroup4.RadioButton.Add(this.laRadioButton12);
			this.laRadioGroup4.Size = new System.Drawing.Size(336, 17);
			this.laRadioGroup4.TabIndex = 5;
			// 
			// laRadioButton10
			// 
			this.laRadioButton10.Location = new System.Drawing.Point(3, -2);
			this.laRadioButton10.Name = "laRadioButton10";
			this.laRadioButton10.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton10.TabIndex = 0;
			this.laRadioButton10.TabStop = true;
			this.laRadioButton10.Text = "課税分";
			this.laRadioButton10.UseVisualStyleBackColor = true;
			// 
			// laRadioButton11
			// 
			this.laRadioButton11.Location = new System.Drawing.Point(113, -2);
			this.laRadioButton11.Name = "laRadioButton11";
			this.laRadioButton11.Size = new System.Drawing.Size(101, 24);
			this.laRadioButton11.TabIndex = 1;
			this.laRadioButton11.TabStop = true;
			this.laRadioButton11.Text = "軽減分";
			this.laRadioButton11.UseVisualStyleBackColor = true;
			// 
			// laRadioButton12
			// 
			this.laRadioButton12.Location = new System.Drawing.Point(220, -2);
			this.laRadioButton12.Name = "laRadioButton12";
			this.laRadioButton12.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton12.TabIndex = 2;
			this.laRadioButton12.TabStop = true;
			this.laRadioButton12.Text = "免税分";
			this.laRadioButton12.UseVisualStyleBackColor = true;
			// 
			// rowList3
			// 
			this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList3.ColumnCursorHeight = 0;
			this.rowList3.CurrentRowNum = 0;
			this.rowList3.DataRows = null;
			this.rowList3.DesignRowCount = 1;
			this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList3.FooterHeight = 1;
			this.rowList3.FooterWidth = 572;
			this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
			this.rowList3.HeaderHeight = 1;
			this.rowList3.HeaderWidth = 572;
			this.rowList3.Location = new System.Drawing.Point(6, 6);
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells3"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells4"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells5"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells6"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells7"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells8"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells9"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells10"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells11"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells12"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells13"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells14"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells15"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells16"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells17"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells18"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells19"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells20"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells21"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells22"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells23"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells24"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells25"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells26"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells27"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells28"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells29"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells30"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells31"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells32"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells33"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells34"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells35"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells36"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells37"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells38"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells39"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells40"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells41"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells42"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells43"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells4"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells5"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells6"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells7"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells8"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells9"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells10"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells11"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells12"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells13"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells14"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells15"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells16"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells17"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells18"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells19"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells20"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells21"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells22"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells23"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells24"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells25"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells26"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells27"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells28"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells29"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells30"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells31"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells32"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells33"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells34"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells35"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells36"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells37"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells38"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells39"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells40"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells41"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells42"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells43"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells44"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells45"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells46"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells47"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells48"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells49"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells50"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells51"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells52"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells53"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells54"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells55"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells56"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells57"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells58"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells59"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells60"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells61"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells62"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells63"))));
			this.rowList3.Name = "rowList3";
			this.rowList3.RowCursorWidth = 0;
			this.rowList3.ShowColumnCursor = false;
			this.rowList3.ShowRowCursor = false;
			this.rowList3.Size = new System.Drawing.Size(572, 526);
			this.rowList3.TabIndex = 2;
			this.rowList3.Text = "rowList3";
			// 
			// toolBarDataSelect71
			// 
			this.toolBarDataSelect71.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect71.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect71.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect71.Name = "toolBarDataSelect71";
			this.toolBarDataSelect71.Size = new System.Drawing.Size(780, 57);
			this.toolBarDataSelect71.TabIndex = 0;
			// 
			// Table_HIKYJU_1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(780, 671);
			this.Name = "Table_HIKYJU_1";
			this.Shown += new System.EventHandler(this.Table_HIKYJU_1_Shown);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_HIKYJU_1_Paint);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.laRadioGroup3.ResumeLayout(false);
			this.laRadioGroup3.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.laRadioGroup2.ResumeLayout(false);
			this.laRadioGroup1.ResumeLayout(false);
			this.laRadioGroup4.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void splitContainer1_Paint(object sender, PaintEventArgs e)
		{

		}

		private void Table_HIKYJU_1_Shown(object sender, EventArgs e)
		{
			// Starts input on the header field once the form is shown.
			this.rowList1.meisai.MoveFieldNo("HIKYJU_D_1_C18");
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any tab change sends the cursor back to the header field.
			this.rowList1.meisai.MoveFieldNo("HIKYJU_D_1_C18");
		}

		private void Table_HIKYJU_1_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// 背景色の切り替え
		/// </summary>
		protected override void ColorChange(Color color_)
		{
			// After the base method applies the color, each tab page and radio groups 1 to 3 take
			// the form's BackColor. Any exception is swallowed.
			try {
				base.ColorChange(color_);

				foreach (TabPage page in this.tabControl1.TabPages) {
					if (page.BackColor != this.BackColor) {
						page.BackColor = this.BackColor;
					}
				}

				if (this.tabPage1.BackColor != this.BackColor) {
					this.tabPage1.BackColor = this.BackColor;
				}
				if (this.tabPage2.BackColor != this.BackColor) {
					this.tabPage2.BackColor = this.BackColor;
				}
				if (this.laRadioGroup1.BackColor != this.BackColor) {
					this.laRadioGroup1.BackColor = this.BackColor;
				}
				if (this.laRadioGroup2.BackColor != this.BackColor) {
					this.laRadioGroup2.BackColor = this.BackColor;
				}
				if (this.laRadioGroup3.BackColor != this.BackColor) {
					this.laRadioGroup3.BackColor = this.BackColor;
				}
			} catch {
			}
		}
	}
}
