/*
 * A list form that shows the rows of one table filtered to the current index and lets the user
 * add, delete and reorder them through four side buttons. The constructor stores the data manager,
 * sets up the grid and toolbar, and hands further toolbar setup to Table_KSITYO_0. Redraws filter
 * the table by the key column and push the result into rowList1, then recompute which buttons are
 * enabled. Each button handler brackets its action with HoteiUtility.StartButtonClick and
 * EndButtonClick and refreshes the enabled state last. The delete and calculation hooks pass the
 * active row's "C1" value to Table_KSITYO_0 helpers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei27
{
    public class Table_KSITYO_1 : FormMDIBaseHotei,IHoteiGamen1
    {
        private IContainer components;
        private Hand.Fendevio.Hotei27.ToolBarDataSelect1 toolBarDataSelect11;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private laTextBox laTextBox1;
        private Button button8; 
        private Button button7; 
        private Button button6; 
        private Button button5; 

        public ToolBarDataSelect1 ToolBarDataSelect
        {
            get { return toolBarDataSelect11; }
        }

        /// <summary>
        /// Parameterless constructor; it leaves D unset and skips grid and toolbar setup, so the
        /// data-driven methods depend on the other constructor.
        /// </summary>
        public Table_KSITYO_1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// D must be assigned before the grid and toolbar initialisation, because both read it.
        /// </summary>
        public Table_KSITYO_1(DataManager dataManager_)
        {
            this.InitializeComponent();

            D = dataManager_;

            // グリッド初期化
            this.InitializeHoteiGrid("KSITYO1","VIEWIDX",false,MDIType.Normal);
            Table_KSITYO_0.InitializeKSITYO(this.toolBarDataSelect11,D,this);
        }

        /// <summary>
        /// Button 5 sits 10 pixels right of rowList1's edge and its width is scaled for DPI;
        /// buttons 6 to 8 copy its X and width so the column stays aligned.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            button5.Location = new Point( rowList1.Location.X + rowList1.Width + 10 , button5.Location.Y );
            button5.Width = Utility.AdjustDPI( this.Handle, button5.Width );
            button6.Location = new Point( button5.Location.X , button6.Location.Y );
            button6.Width    = button5.Width;
            button7.Location = new Point( button5.Location.X , button7.Location.Y );
            button7.Width    = button5.Width;
            button8.Location = new Point( button5.Location.X , button8.Location.Y );
            button8.Width    = button5.Width;
        }

        /// <summary>
        /// The grid is redrawn before the list is refilled, so the button state is computed against
        /// the refreshed grid.
        /// </summary>
        public override void DBReDraw()
        {
            this.GridRedraw(false);
            this.SelectDataReDraw();
        }

        /// <summary>
        /// Filters the table to rows whose Column1 equals Index, sorted by SortColumn; for example,
        /// with an Index of 5 the filter reads "&lt;column&gt; = 5".
        /// </summary>
        public override void SelectDataReDraw()
        {
            // データはここでセットする。
            rowList1.meisai.DataRows = D.T.Tables[this.TableName].Select( Column1.ColumnName + " = " + this.Index, this.SortColumn ); 

            ChangeButtonEnabled();
        }
        
        protected override void SettingColumn()
        {
            base.SettingColumn();

            // The second column is hidden and the third is rebound to "C11", widened to the name
            // size.
            Column2.IsVisible = false;
            Column3.ColumnName = "C11";
            Column3.Width = HoteiUtility.SITYOUSON_SIMEI_SIZE;
        }

        /// <summary>
        /// A read-only data manager disables all four buttons; otherwise the state follows the
        /// current row. Any exception here, such as a missing current cell, is swallowed and the
        /// buttons keep their previous state.
        /// </summary>
        private void ChangeButtonEnabled()
        {
            try
            {
                if (D.IsReadOnly)
                    button5.Enabled = button6.Enabled = button7.Enabled = button8.Enabled = false;
                else
                {
                    int row = dataGridView1.CurrentCell.RowIndex;

                    button6.Enabled = dataGridView1.Rows.Count > 1; // 新規以外が１つ以上存在する
                    // With 4 grid rows, row 0 disables Up and row 3 disables Down, because 3 < 4 -
                    // 1 is false.
                    button7.Enabled = row > 0;
                    button8.Enabled = row < dataGridView1.Rows.Count - 1;
                }
            }
            catch { }
        }

        /// <summary>
        /// Adds a row through the toolbar's new command, then lets Table_KSITYO_0.Saiban renumber
        /// against D; errors are shown through the debug message helper.
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick( sender as System.Windows.Forms.Button );
                ToolBarExecuteNew(sender,e);
                Table_KSITYO_0.Saiban(D);
            }
            catch(Exception eee){ HoteiUtility.DebugMessageShow(eee.ToString()); }
            // Runs after the try block, so the button is released even when the action throws.
            HoteiUtility.EndButtonClick( sender as System.Windows.Forms.Button );
            ChangeButtonEnabled();
        }

        // 削除前状態
        public override void BeforeButtonDelete(DataRow row_, DataManager D_)
        {
            base.BeforeButtonDelete(row_,D);

            // Removes related name data using the deleted row and the "C1" value of the active
            // row.
            Table_KSITYO_0.RelationDeleteSityouSonMei(D,row_,GetActiveRow()["C1"].ToString());
        }

        /// <summary>
        /// Deletes the current row; exceptions are discarded silently.
        /// </summary>
        private void button6_Click(object sender, System.EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick( sender as System.Windows.Forms.Button );
                ButtonDelete();
            }
            catch{}
            HoteiUtility.EndButtonClick( sender as System.Windows.Forms.Button );
            ChangeButtonEnabled();
        }

        /// <summary>
        /// Moves the current row up one position; failures are ignored.
        /// </summary>
        private void button7_Click(object sender, System.EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick( sender as System.Windows.Forms.Button );
                ButtonUp();
            }
            catch{}
            HoteiUtility.EndButtonClick( sender as System.Windows.Forms.Button );
            ChangeButtonEnabled();
        }

        /// <summary>
        /// Moves the current row down one position; failures are ignored.
        /// </summary>
        private void button8_Click(object sender, System.EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick( sender as System.Windows.Forms.Button );
                ButtonDown();
            }
            catch{}
            HoteiUtility.EndButtonClick( sender as System.Windows.Forms.Button );
            ChangeButtonEnabled();
        }

        /// <summary>
        /// Before calculation, name changes are propagated from the active row's "C1" key.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            base.FormMDIBase_BeforeCalculate(e);           

            Table_KSITYO_0.RelationChangeSityouSonMei(D,GetActiveRow()["C1"].ToString(),e,this);
        }

        /// <summary>
        /// After a cell is calculated, the active row is checked for a duplicate name on the given
        /// field.
        /// </summary>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            base.FormMDIBase_CalculatedCell(fno_);           
            
            Table_KSITYO_0.DuplicateSityosonMei(D,GetActiveRow(),fno_);
        }

        /// <summary>
        /// On load, the parent is cast to FormMain to set its menu list; a different parent type
        /// would make the cast return null.
        /// </summary>
        private void Table_KSITYO_1_Load(object sender, EventArgs e)
        {
            (this.MdiParent as FormMain).SetMenuList("NENTYO","年末調整");
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( this.components != null ) this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KSITYO_1));
            this.toolBarDataSelect11 = new Hand.Fendevio.Hotei27.ToolBarDataSelect1();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.button8);
            this.splitContainer1.Panel2.Controls.Add(this.button7);
            this.splitContainer1.Panel2.Controls.Add(this.button6);
            this.splitContainer1.Panel2.Controls.Add(this.button5);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new System.Drawing.Size(652, 248);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new System.Drawing.Size(652, 57);
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new System.Drawing.Size(652, 57);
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
            this.rowList1.FooterWidth = 329;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.直接入力タイプ;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 329;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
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
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(329, 150);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // button8
            // 
            this.button8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button8.Location = new System.Drawing.Point(353, 98);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(89, 24);
            this.button8.TabIndex = 11;
            this.button8.Text = "下へ移動(&B)";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button7.Location = new System.Drawing.Point(353, 68);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(89, 24);
            this.button7.TabIndex = 10;
            this.button7.Text = "上へ移動(&U)";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button6.Location = new System.Drawing.Point(353, 38);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(89, 24);
            this.button6.TabIndex = 9;
            this.button6.Text = "削除(&D)";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button5.Location = new System.Drawing.Point(353, 8);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(89, 24);
            this.button5.TabIndex = 8;
            this.button5.Text = "新規(&I)";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(150, 54);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 12;
            // 
            // Table_KSITYO_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(652, 305);
            this.Name = "Table_KSITYO_1";
            this.Load += new System.EventHandler(this.Table_KSITYO_1_Load);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
