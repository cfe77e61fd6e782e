/*
 * A Windows Forms MDI entry screen that shows the rows of one dataset table in several row-list
 * controls and steers keyboard focus between their fields. The constructor that takes a
 * DataManager sets up the grid and toolbar, discards the old-layout row list and makes rowList_new
 * the current list. SelectDataReDraw selects the rows whose Column1 equals Index, sorted by
 * SortColumn, and gives the same row array to rowList2 and rowList3. Focus moves are redirected in
 * two places: FormMDIBase_MovingCell links field C21 in rowList3 to C11 on the first tab by
 * keyboard, and the grid's CellEnter handler jumps back from some C82–C98 fields whose A_ flag is
 * 1. isShiftTabMove records the direction of the last jump between C21 and C11/C114.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei27
{
	public class Table_TAISYK_1 : FormMDIBaseHotei, IHoteiGamen3
	{
	                /// <summary>
	                /// Set true when Shift+Tab, Shift+Return or Up leaves C11 or C114 for C21, and
	                /// false on a forward move from C21 or a tab change.
	                /// </summary>
	                private bool isShiftTabMove;
						/// <summary>
						/// The row list that SelectDataReDraw fills; the data constructor points it
						/// at rowList_new.
						/// </summary>
						private Hand.Fendevio.Lambda.Controls.RowList currentRow;
		private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Hand.Fendevio.Lambda.Controls.RowList rowList_new;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox_n;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox_n;
        private Hand.Fendevio.Lambda.Controls.RowList rowList3;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1_n;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton5;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton6;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private Hand.Fendevio.Lambda.Controls.RowList rowList2;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Panel panel_new;
        private System.Windows.Forms.Panel panel_old;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox_o;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox_o;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1_o;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton7;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton8;
        private Hand.Fendevio.Lambda.Controls.RowList rowList_old;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2_n;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton9;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton10;
        private ToolBarDataSelect7 toolBarDataSelect71;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_n;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1_n;

        /// <summary>
        /// Hides the base member with new so callers get the ToolBarDataSelect7 instance built by
        /// the designer.
        /// </summary>
        public new ToolBarDataSelect7 ToolBarDataSelect
        {
            get
            {
                return this.toolBarDataSelect71;
            }
        }

		/// <summary>
		/// Builds the controls only; D and currentRow stay unset, so the data-dependent methods
		/// need the other constructor.
		/// </summary>
		public Table_TAISYK_1()
		{
             InitializeComponent();
		}

        public override void ToolBarExecuteList(object sender, EventArgs e)
        {
            base.ToolBarExecuteList(sender, e);

            // After the base list action, focus returns to field C11.
            this.MoveFieldNo("TAISYK_D_1_C11");
        }

		public Table_TAISYK_1(DataManager dataManager_)
		{
			InitializeComponent();

			// D is assigned first because the steps after it run in the context of this form's
			// data manager.
			this.D = dataManager_;
			
			/*
			 * 引数の指定について
			 * 第一引数：
			 *   *.mpd のdataset 要素の name 属性の値
			 * 第二引数：
			 *   *.mpd のitem 要素の name 属性の値。
			 * 第三引数：
			 *   ヘッダグリッドを使うかどうか
			 * 第四引数：
			 *   グリッドの行選択方法(FormMDIBaseHoteiのMDITypeを参照のこと)
			 */
			this.InitializeHoteiGrid("TAISYK1", "VIEWIDX", true, MDIType.Normal);

            // Toolbar setup shared with Table_TAISYK_0, given this toolbar, TeisyutuSettei and the
            // form itself.
            Table_TAISYK_0.InitializeTAISY(this.toolBarDataSelect71, this.TeisyutuSettei, this);

			this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
            // rowList_old is disposed and panel_old is hidden, so only panel_new stays in use on
            // the first tab.
            this.rowList_old.Dispose();
            this.panel_old.Visible = false;

            this.currentRow = this.rowList_new;
		}

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // laRadioGroup2 is hidden whenever the active field is not C21; nothing in this
                // file makes it visible again.
                if (this.GetActiveFldNo() != "TAISYK_D_1_C21")
                {
                    this.laRadioGroup2.Visible = false;
                }

                // Example: "TAISYK_D_1_C85" splits into four parts, wk[3] is "C85", index becomes
                // 85 and the flag column read is "A_C85". A name with fewer parts throws, and the
                // empty catch ignores it.
                string[] wk = this.GetActiveFldNo().Split('_');
                string field_no = wk[3];
                int index = 0;

                // The jump happens only when the flag byte is 1; a DBNull or non-byte value makes
                // the cast throw, which the catch ignores.
                if (int.TryParse(field_no.Replace("C", ""), out index)
                    && (byte)this.GetActiveRow()["A_" + field_no] == 1)
                {
                    if (index == 82)
                    {
                        this.MoveFieldNo("TAISYK_D_1_C80", this.GetActiveRowIndex());
                    }
                    else if (83 <= index && index <= 91)
                    {
                        // For C83–C91, focus goes to C82, or to C80 when C82 is flagged too.
                        // Example: entering C85 with A_C85 = 1 and A_C82 = 0 moves to C82.
                        if ((byte)this.GetActiveRow()["A_C82"] == 1)
                        {
                            this.MoveFieldNo("TAISYK_D_1_C80", this.GetActiveRowIndex());
                        }
                        else
                        {
                            this.MoveFieldNo("TAISYK_D_1_C82", this.GetActiveRowIndex());
                        }
                    }
                    else if (92 <= index && index <= 98)
                    {
                        // For C92–C98, the target is C91, then C82 if C91 is flagged, then C80 if
                        // C82 is flagged; A_C82 is checked first.
                        if ((byte)this.GetActiveRow()["A_C82"] == 1)
                        {
                            this.MoveFieldNo("TAISYK_D_1_C80", this.GetActiveRowIndex());
                        }
                        else if ((byte)this.GetActiveRow()["A_C91"] == 1)
                        {
                            this.MoveFieldNo("TAISYK_D_1_C82", this.GetActiveRowIndex());
                        }
                        else
                        {
                            this.MoveFieldNo("TAISYK_D_1_C91", this.GetActiveRowIndex());
                        }
                    }
                }
            }
            catch
            {
            }
        }

		/// <summary>
		/// 再描画
		/// </summary>
		public override void DBReDraw()
		{     
			// The grid is redrawn first, then the detail lists are refilled from the same table.
			this.GridRedraw(false);

			this.SelectDataReDraw();			
		}

		/// <summary>
		/// 選択行締:Index 昇順:SortColumn から DataRow を生成して代入 再描画
		/// </summary>
		public override void SelectDataReDraw() 
		{
            // Sets rowList2's attributes before any rows are assigned to it.
            this.SetZenkaiAttribute(this.rowList2);
            // Called before the Select, so the query also sees any rows this call creates in the
            // table.
            this.D.CreateInitDBRows(this.TableName, 1);
            //検索:昇順
            this.currentRow.meisai.DataRows = this.D.T.Tables[this.TableName].Select(
                this.Column1.ColumnName + " = " + this.Index, this.SortColumn);

            //2番めのデータを表示するためのセット
            this.rowList2.meisai.DataRows = this.currentRow.meisai.DataRows;
            // rowList2 and rowList3 get the same array as currentRow, so all three lists show the
            // same rows.
            this.rowList3.meisai.DataRows = this.currentRow.meisai.DataRows;
        }

        protected override void SettingColumn()
        {
            base.SettingColumn();

            // Hides the key column and shows C11 and C19 in the second and third grid columns.
            this.Column1.IsVisible = false;
            this.Column2.ColumnName = "C11";
            this.Column3.ColumnName = "C19";
            this.Column3.Width = HoteiUtility.SYAIN_SIMEI_SIZE;
        }

        /// <summary>
        /// 初期値設定
        /// </summary>
        public override void SetDefaultValue()
        {
            base.SetDefaultValue();

            try
            {
                D.InvokeEvent = false;

                Table_TAISYK_0.DefaultValueSetProc(D);

            }
            catch
            {

            }

            D.InvokeEvent = true;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change sends focus back to C21 in rowList3 and clears the direction flag.
            this.rowList3.meisai.MoveFieldNo("TAISYK_D_1_C21");
            this.isShiftTabMove = false;
        }

        
        public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    case "TAISYK_D_1_C21":

                        // Down leaves C21 with or without Shift; Tab and Return count only without
                        // Shift.
                        if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) 
                            || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || (e_.KeyEventArgs.KeyCode == Keys.Down))
                        {
                            this.isShiftTabMove = false;
                            //メインからTABで抜けてきのは今回提出分のメインにタブを移動する
                            this.tabControl1.SelectedIndex = 0;
                            this.MoveFieldNo("TAISYK_D_1_C11");
                            // Marking the event handled keeps the base navigation at the end from
                            // running as well.
                            e_.Handled = true;
                        }
                        break;

                    case "TAISYK_D_1_C11":
                    case "TAISYK_D_1_C114":

                        // Shift+Tab, Shift+Return or Up from the first fields wraps back to the
                        // C21 field in rowList3.
                        if((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            this.isShiftTabMove = true;
                            //shitf+tabで前へ移動する
                            this.rowList3.meisai.MoveFieldNo("TAISYK_D_1_C21");
                            e_.Handled = true;
                        }
                        break;

                    case "TAISYK_D_1_C84":
                    case "TAISYK_D_1_C85":
                    case "TAISYK_D_1_C86":
                    case "TAISYK_D_1_C87":
                    case "TAISYK_D_1_C88":
                    case "TAISYK_D_1_C89":
                    case "TAISYK_D_1_C90":
                        // This checks the row's C91 value, not its A_C91 flag: Down from C84–C90
                        // goes to C91 only when that byte is 0, and other keys fall through to the
                        // base.
                        if ((byte)this.GetActiveRow()["C91"] == 0)
                        {
                            //91フィールドに移動できる場合
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                //下カーソルの場合移動する
                                this.MoveFieldNo("TAISYK_D_1_C91");
                                e_.Handled = true;
                            }
                        }
                        break;
                }
            }
            catch
            {
            }
			
            // The base handler runs for every unhandled move, including when the switch threw
            // before setting Handled.
            if (e_.Handled == false)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }  


        private void Table_TAISYK_1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void Table_TAISYK_1_Shown(object sender, EventArgs e)
        {
            // When the form is first shown, focus starts on C21 in rowList3, not on DefaultFieldNo
            // C114.
            this.rowList3.meisai.MoveFieldNo("TAISYK_D_1_C21");           
        }

        private void splitContainer1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// 背景色を設定(データグリッド背景も同時、無色時はスキンから）
        /// </summary>
        /// <param name="color_"></param>
        protected override void ColorChange(System.Drawing.Color color_)
        {
            try
            {
                // The base call runs first, so the loops below copy the form's BackColor as it is
                // after the change.
                base.ColorChange(color_);

                // Copies the form's BackColor to each tab page and to laRadioGroup1_n and
                // laRadioGroup2; the checks skip assignments that would not change the color.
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

                if (this.laRadioGroup1_n.BackColor != this.BackColor)
                {
                    this.laRadioGroup1_n.BackColor = this.BackColor;
                }

                if (this.laRadioGroup2.BackColor != this.BackColor)
                {
                    this.laRadioGroup2.BackColor = this.BackColor;
                }                
            }
            catch { }            
        }
         

		/// <summary> 
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on explicit disposal and then defers to the
			// base class.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_TAISYK_1));
            this.panel2 = new System.Windows.Forms.Panel();
            this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel_new = new System.Windows.Forms.Panel();
            this.laCheckBox2_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox1_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup2_n = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton9 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton10 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laTextBox_n = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox_n = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laRadioGroup1_n = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.rowList_new = new Hand.Fendevio.Lambda.Controls.RowList();
            this.panel_old = new System.Windows.Forms.Panel();
            this.laTextBox_o = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox_o = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laRadioGroup1_o = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.rowList_old = new Hand.Fendevio.Lambda.Controls.RowList();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.toolBarDataSelect71 = new ToolBarDataSelect7();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel_new.SuspendLayout();
            this.laRadioGroup2_n.SuspendLayout();
            this.laRadioGroup1_n.SuspendLayout();
            this.panel_old.SuspendLayout();
            this.laRadioGroup1_o.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(719, 590);
            this.splitContainer1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Paint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect71);
            this.panel1.Size = new System.Drawing.Size(719, 57);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.laRadioGroup2);
            this.panel2.Controls.Add(this.rowList3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(536, 33);
            this.panel2.TabIndex = 0;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton3);
            this.laRadioGroup2.Controls.Add(this.laRadioButton4);
            this.laRadioGroup2.Controls.Add(this.laRadioButton5);
            this.laRadioGroup2.Controls.Add(this.laRadioButton6);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(73, 7);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton6);
            this.laRadioGroup2.Size = new System.Drawing.Size(419, 17);
            this.laRadioGroup2.TabIndex = 3;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.AutoSize = true;
            this.laRadioButton3.Location = new System.Drawing.Point(16, -2);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "異動なし";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.AutoSize = true;
            this.laRadioButton4.Location = new System.Drawing.Point(201, -1);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton4.TabIndex = 2;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "訂正";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.AutoSize = true;
            this.laRadioButton5.Location = new System.Drawing.Point(122, -1);
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton5.TabIndex = 1;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "追加";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton6
            // 
            this.laRadioButton6.AutoSize = true;
            this.laRadioButton6.Location = new System.Drawing.Point(286, -2);
            this.laRadioButton6.Name = "laRadioButton6";
            this.laRadioButton6.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton6.TabIndex = 3;
            this.laRadioButton6.TabStop = true;
            this.laRadioButton6.Text = "無効";
            this.laRadioButton6.UseVisualStyleBackColor = true;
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
            this.rowList3.FooterWidth = 501;
            this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Meisai;
            this.rowList3.HeaderHeight = 1;
            this.rowList3.HeaderWidth = 501;
            this.rowList3.Location = new System.Drawing.Point(7, 5);
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new System.Drawing.Size(501, 23);
            this.rowList3.TabIndex = 0;
            this.rowList3.Text = "rowList3";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(536, 553);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.panel_new);
            this.tabPage1.Controls.Add(this.panel_old);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(528, 526);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "今回提出分";
            // 
            // panel_new
            // 
            this.panel_new.AutoScroll = true;
            this.panel_new.Controls.Add(this.laCheckBox2_n);
            this.panel_new.Controls.Add(this.laCheckBox1_n);
            this.panel_new.Controls.Add(this.laRadioGroup2_n);
            this.panel_new.Controls.Add(this.laTextBox_n);
            this.panel_new.Controls.Add(this.laComboBox_n);
            this.panel_new.Controls.Add(this.laRadioGroup1_n);
            this.panel_new.Controls.Add(this.rowList_new);
            this.panel_new.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_new.Location = new System.Drawing.Point(3, 3);
            this.panel_new.Name = "panel_new";
            this.panel_new.Size = new System.Drawing.Size(522, 520);
            this.panel_new.TabIndex = 12;
            // 
            // laCheckBox2_n
            // 
            this.laCheckBox2_n.AutoSize = true;
            this.laCheckBox2_n.Cell = null;
            this.laCheckBox2_n.CurrentRecordNum = 0;
            this.laCheckBox2_n.DataItem = null;
            this.laCheckBox2_n.Location = new System.Drawing.Point(138, 586);
            this.laCheckBox2_n.Name = "laCheckBox2_n";
            this.laCheckBox2_n.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox2_n.TabIndex = 14;
            this.laCheckBox2_n.Text = "重複有";
            this.laCheckBox2_n.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1_n
            // 
            this.laCheckBox1_n.AutoSize = true;
            this.laCheckBox1_n.Cell = null;
            this.laCheckBox1_n.CurrentRecordNum = 0;
            this.laCheckBox1_n.DataItem = null;
            this.laCheckBox1_n.Location = new System.Drawing.Point(3, 522);
            this.laCheckBox1_n.Name = "laCheckBox1_n";
            this.laCheckBox1_n.Size = new System.Drawing.Size(488, 17);
            this.laCheckBox1_n.TabIndex = 13;
            this.laCheckBox1_n.Text = "その年中に一般退職手当等と特定役員退職手当等の両方が支給される場合";
            this.laCheckBox1_n.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2_n
            // 
            this.laRadioGroup2_n.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2_n.Cell = null;
            this.laRadioGroup2_n.Controls.Add(this.laRadioButton9);
            this.laRadioGroup2_n.Controls.Add(this.laRadioButton10);
            this.laRadioGroup2_n.CurrentRecordNum = 0;
            this.laRadioGroup2_n.DataItem = null;
            this.laRadioGroup2_n.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2_n.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2_n.IsDBFirstSetting = true;
            this.laRadioGroup2_n.Location = new System.Drawing.Point(118, 186);
            this.laRadioGroup2_n.Name = "laRadioGroup2_n";
            this.laRadioGroup2_n.RadioButton.Add(this.laRadioButton9);
            this.laRadioGroup2_n.RadioButton.Add(this.laRadioButton10);
            this.laRadioGroup2_n.Size = new System.Drawing.Size(206, 17);
            this.laRadioGroup2_n.TabIndex = 12;
            // 
            // laRadioButton9
            // 
            this.laRadioButton9.AutoSize = true;
            this.laRadioButton9.Location = new System.Drawing.Point(3, 0);
            this.laRadioButton9.Name = "laRadioButton9";
            this.laRadioButton9.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton9.TabIndex = 0;
            this.laRadioButton9.TabStop = true;
            this.laRadioButton9.Text = "有";
            this.laRadioButton9.UseVisualStyleBackColor = true;
            // 
            // laRadioButton10
            // 
            this.laRadioButton10.AutoSize = true;
            this.laRadioButton10.Location = new System.Drawing.Point(101, 0);
            this.laRadioButton10.Name = "laRadioButton10";
            this.laRadioButton10.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton10.TabIndex = 1;
            this.laRadioButton10.TabStop = true;
            this.laRadioButton10.Text = "無";
            this.laRadioButton10.UseVisualStyleBackColor = true;
            // 
            // laTextBox_n
            // 
            this.laTextBox_n.Cell = null;
            this.laTextBox_n.CurrentRecordNum = 0;
            this.laTextBox_n.DataItem = null;
            this.laTextBox_n.IsInput = false;
            this.laTextBox_n.Location = new System.Drawing.Point(298, 41);
            this.laTextBox_n.Name = "laTextBox_n";
            this.laTextBox_n.Size = new System.Drawing.Size(100, 20);
            this.laTextBox_n.TabIndex = 9;
            // 
            // laComboBox_n
            // 
            this.laComboBox_n.Cell = null;
            this.laComboBox_n.CurrentRecordNum = 0;
            this.laComboBox_n.DataItem = null;
            this.laComboBox_n.FormattingEnabled = true;
            this.laComboBox_n.IsInput = false;
            this.laComboBox_n.IsNoChangeBeforeCalc = false;
            this.laComboBox_n.Location = new System.Drawing.Point(298, 77);
            this.laComboBox_n.Name = "laComboBox_n";
            this.laComboBox_n.Size = new System.Drawing.Size(121, 21);
            this.laComboBox_n.TabIndex = 10;
            // 
            // laRadioGroup1_n
            // 
            this.laRadioGroup1_n.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1_n.Cell = null;
            this.laRadioGroup1_n.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1_n.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1_n.CurrentRecordNum = 0;
            this.laRadioGroup1_n.DataItem = null;
            this.laRadioGroup1_n.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1_n.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1_n.IsDBFirstSetting = true;
            this.laRadioGroup1_n.Location = new System.Drawing.Point(295, 209);
            this.laRadioGroup1_n.Name = "laRadioGroup1_n";
            this.laRadioGroup1_n.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1_n.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1_n.Size = new System.Drawing.Size(206, 17);
            this.laRadioGroup1_n.TabIndex = 11;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.AutoSize = true;
            this.laRadioButton1.Location = new System.Drawing.Point(3, 0);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "提出する";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.AutoSize = true;
            this.laRadioButton2.Location = new System.Drawing.Point(101, 0);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(95, 17);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "提出しない";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // rowList_new
            // 
            this.rowList_new.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList_new.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList_new.ColumnCursorHeight = 0;
            this.rowList_new.CurrentRowNum = 0;
            this.rowList_new.DataRows = null;
            this.rowList_new.DesignRowCount = 1;
            this.rowList_new.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList_new.FooterHeight = 1;
            this.rowList_new.FooterWidth = 501;
            this.rowList_new.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Meisai;
            this.rowList_new.HeaderHeight = 1;
            this.rowList_new.HeaderWidth = 501;
            this.rowList_new.Location = new System.Drawing.Point(3, 3);
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells1"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells2"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells3"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells4"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells5"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells6"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells7"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells8"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells9"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells10"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells11"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells12"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells13"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells14"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells15"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells16"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells17"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells18"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells19"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells20"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells21"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells22"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells23"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells24"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells25"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells26"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells27"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells28"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells29"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells30"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells31"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells32"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells33"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells34"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells35"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells36"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells37"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells38"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells39"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells40"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells41"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells42"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells43"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells44"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells45"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells46"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells47"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells48"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells49"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells50"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells51"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells52"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells53"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells54"))));
            this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells55"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells1"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells2"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells3"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells4"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells5"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells6"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells7"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells8"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells9"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells10"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells11"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells12"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells13"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells14"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells15"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells16"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells17"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells18"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells19"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells20"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells21"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells22"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells23"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells24"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells25"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells26"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells27"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells28"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells29"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells30"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells31"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells32"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells33"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells34"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells35"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells36"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells37"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells38"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells39"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells40"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells41"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells42"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells43"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells44"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells45"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells46"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells47"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells48"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells49"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells50"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells51"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells52"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells53"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells54"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells55"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells56"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells57"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells58"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells59"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells60"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells61"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells62"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells63"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells64"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells65"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells66"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells67"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells68"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells69"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells70"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells71"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells72"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells73"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells74"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells75"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells76"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells77"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells78"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells79"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells80"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells81"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells82"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells83"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells84"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells85"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells86"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells87"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells88"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells89"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells90"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells91"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells92"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells93"))));
            this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells94"))));
            this.rowList_new.Name = "rowList_new";
            this.rowList_new.RowCursorWidth = 0;
            this.rowList_new.ShowColumnCursor = false;
            this.rowList_new.ShowRowCursor = false;
            this.rowList_new.Size = new System.Drawing.Size(501, 621);
            this.rowList_new.TabIndex = 0;
            this.rowList_new.Text = "rowList1";
            // 
            // panel_old
            // 
            this.panel_old.AutoScroll = true;
            this.panel_old.Controls.Add(this.laTextBox_o);
            this.panel_old.Controls.Add(this.laComboBox_o);
            this.panel_old.Controls.Add(this.laRadioGroup1_o);
            this.panel_old.Controls.Add(this.rowList_old);
            this.panel_old.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_old.Location = new System.Drawing.Point(3, 3);
            this.panel_old.Name = "panel_old";
            this.panel_old.Size = new System.Drawing.Size(522, 520);
            this.panel_old.TabIndex = 13;
            // 
            // laTextBox_o
            // 
            this.laTextBox_o.Cell = null;
            this.laTextBox_o.CurrentRecordNum = 0;
            this.laTextBox_o.DataItem = null;
            this.laTextBox_o.IsInput = false;
            this.laTextBox_o.Location = new System.Drawing.Point(118, 103);
            this.laTextBox_o.Name = "laTextBox_o";
            this.laTextBox_o.Size = new System.Drawing.Size(100, 20);
            this.laTextBox_o.TabIndex = 9;
            // 
            // laComboBox_o
            // 
            this.laComboBox_o.Cell = null;
            this.laComboBox_o.CurrentRecordNum = 0;
            this.laComboBox_o.DataItem = null;
            this.laComboBox_o.FormattingEnabled = true;
            this.laComboBox_o.IsInput = false;
            this.laComboBox_o.IsNoChangeBeforeCalc = false;
            this.laComboBox_o.Location = new System.Drawing.Point(118, 184);
            this.laComboBox_o.Name = "laComboBox_o";
            this.laComboBox_o.Size = new System.Drawing.Size(121, 21);
            this.laComboBox_o.TabIndex = 10;
            // 
            // laRadioGroup1_o
            // 
            this.laRadioGroup1_o.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1_o.Cell = null;
            this.laRadioGroup1_o.Controls.Add(this.laRadioButton7);
            this.laRadioGroup1_o.Controls.Add(this.laRadioButton8);
            this.laRadioGroup1_o.CurrentRecordNum = 0;
            this.laRadioGroup1_o.DataItem = null;
            this.laRadioGroup1_o.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1_o.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1_o.IsDBFirstSetting = true;
            this.laRadioGroup1_o.Location = new System.Drawing.Point(270, 186);
            this.laRadioGroup1_o.Name = "laRadioGroup1_o";
            this.laRadioGroup1_o.RadioButton.Add(this.laRadioButton7);
            this.laRadioGroup1_o.RadioButton.Add(this.laRadioButton8);
            this.laRadioGroup1_o.Size = new System.Drawing.Size(206, 17);
            this.laRadioGroup1_o.TabIndex = 11;
            // 
            // laRadioButton7
            // 
            this.laRadioButton7.AutoSize = true;
            this.laRadioButton7.Location = new System.Drawing.Point(3, 0);
            this.laRadioButton7.Name = "laRadioButton7";
            this.laRadioButton7.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton7.TabIndex = 0;
            this.laRadioButton7.TabStop = true;
            this.laRadioButton7.Text = "提出する";
            this.laRadioButton7.UseVisualStyleBackColor = true;
            // 
            // laRadioButton8
            // 
            this.laRadioButton8.AutoSize = true;
            this.laRadioButton8.Location = new System.Drawing.Point(101, 0);
            this.laRadioButton8.Name = "laRadioButton8";
            this.laRadioButton8.Size = new System.Drawing.Size(95, 17);
            this.laRadioButton8.TabIndex = 1;
            this.laRadioButton8.TabStop = true;
            this.laRadioButton8.Text = "提出しない";
            this.laRadioButton8.UseVisualStyleBackColor = true;
            // 
            // rowList_old
            // 
            this.rowList_old.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList_old.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList_old.ColumnCursorHeight = 0;
            this.rowList_old.CurrentRowNum = 0;
            this.rowList_old.DataRows = null;
            this.rowList_old.DesignRowCount = 1;
            this.rowList_old.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList_old.FooterHeight = 1;
            this.rowList_old.FooterWidth = 501;
            this.rowList_old.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Meisai;
            this.rowList_old.HeaderHeight = 1;
            this.rowList_old.HeaderWidth = 501;
            this.rowList_old.Location = new System.Drawing.Point(3, 3);
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells1"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells2"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells3"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells4"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells5"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells6"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells7"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells8"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells9"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells10"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells11"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells12"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells13"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells14"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells15"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells16"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells17"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells18"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells19"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells20"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells21"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells22"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells23"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells24"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells25"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells26"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells27"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells28"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells29"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells30"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells31"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells32"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells33"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells34"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells35"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells36"))));
            this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells37"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells1"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells2"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells3"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells4"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells5"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells6"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells7"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells8"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells9"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells10"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells11"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells12"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells13"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells14"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells15"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells16"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells17"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells18"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells19"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells20"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells21"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells22"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells23"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells24"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells25"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells26"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells27"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells28"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells29"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells30"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells31"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells32"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells33"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells34"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells35"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells36"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells37"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells38"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells39"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells40"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells41"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells42"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells43"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells44"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells45"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells46"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells47"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells48"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells49"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells50"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells51"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells52"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells53"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells54"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells55"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells56"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells57"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells58"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells59"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells60"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells61"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells62"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells63"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells64"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells65"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells66"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells67"))));
            this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells68"))));
            this.rowList_old.Name = "rowList_old";
            this.rowList_old.RowCursorWidth = 0;
            this.rowList_old.ShowColumnCursor = false;
            this.rowList_old.ShowRowCursor = false;
            this.rowList_old.Size = new System.Drawing.Size(501, 505);
            this.rowList_old.TabIndex = 0;
            this.rowList_old.Text = "rowList1";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laComboBox2);
            this.tabPage2.Controls.Add(this.laTextBox2);
            this.tabPage2.Controls.Add(this.rowList2);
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
            this.laComboBox2.Location = new System.Drawing.Point(85, 172);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 2;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(85, 105);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 1;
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
            this.rowList2.FooterWidth = 485;
            this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Meisai;
            this.rowList2.HeaderHeight = 1;
            this.rowList2.HeaderWidth = 485;
            this.rowList2.Location = new System.Drawing.Point(3, 3);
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
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(485, 435);
            this.rowList2.TabIndex = 0;
            this.rowList2.Text = "rowList2";
            // 
            // toolBarDataSelect71
            // 
            this.toolBarDataSelect71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect71.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect71.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect71.Name = "toolBarDataSelect71";
            this.toolBarDataSelect71.Size = new System.Drawing.Size(719, 57);
            this.toolBarDataSelect71.TabIndex = 0;
            // 
            // Table_TAISYK_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(719, 647);
            this.DefaultFieldNo = "TAISYK_D_1_C114";
            this.Name = "Table_TAISYK_1";
            this.Shown += new System.EventHandler(this.Table_TAISYK_1_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_TAISYK_1_Paint);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel_new.ResumeLayout(false);
            this.panel_new.PerformLayout();
            this.laRadioGroup2_n.ResumeLayout(false);
            this.laRadioGroup2_n.PerformLayout();
            this.laRadioGroup1_n.ResumeLayout(false);
            this.laRadioGroup1_n.PerformLayout();
            this.panel_old.ResumeLayout(false);
            this.panel_old.PerformLayout();
            this.laRadioGroup1_o.ResumeLayout(false);
            this.laRadioGroup1_o.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
