/*
 * Hosts a row of seven buttons that act as a toolbar for a FormMDIBaseHotei window. Initialize
 * stores the window and subscribes to its dataGridView1 CellEnter event, so that entering a cell
 * enables or disables the four navigation buttons by the current row's position. Each click
 * handler calls the matching ToolBarExecute method on the window between
 * HoteiUtility.StartButtonClick and EndButtonClick, and discards any exception. Initialize must
 * run before any click, since every handler goes through the stored window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
//
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
//
using Hand.Fendevio;
using Hand.Fendevio.Common;
using Hand.Fendevio.Dto;
using Hand.Fendevio.Dao;
using Hand.Common;

namespace Hand.Fendevio.Hotei27
{
    // --------------------------------------------------------------------------------------
    public class ToolBarDataSelect9 : UserControl
    {
        /// <summary>
        /// Window passed to Initialize. It stays null until then, and every handler forwards to it.
        /// </summary>
        protected FormMDIBaseHotei MdiBaseHotei;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The buttons are public so code outside this control can change them, such as the Visible
        /// state that the navigation click handlers check.
        /// </summary>
        public System.Windows.Forms.Button buttonNext;
        public System.Windows.Forms.Button buttonLast;
        public System.Windows.Forms.Button buttonPrev;
        public System.Windows.Forms.Button buttonFirst;
        public System.Windows.Forms.Button buttonSIYORY;
        public System.Windows.Forms.Button buttonYZRIUK;
        public System.Windows.Forms.Button buttonASSENN;

        public ToolBarDataSelect9()
        {
            InitializeComponent();
        }

        // ----------------------------------------------------------------------------------
        public virtual void Initialize(FormMDIBaseHotei mdi_)
        // ----------------------------------------------------------------------------------
        {
            // Each call adds another CellEnter subscription, so calling Initialize twice runs the
            // enable logic twice for each cell entry.
            MdiBaseHotei = mdi_;
            MdiBaseHotei.dataGridView1.CellEnter +=
                new DataGridViewCellEventHandler(dataGridView1_CellEnter);
        }

        // ----------------------------------------------------------------------------------
        protected virtual void dataGridView1_CellEnter(object sender,
            DataGridViewCellEventArgs e)
        // ----------------------------------------------------------------------------------
        {
            try
            {
                // If CurrentCell is null, the exception lands in the empty catch and all four
                // buttons keep their previous Enabled state.
                int iCurrentCell = MdiBaseHotei.dataGridView1.CurrentCell.RowIndex;
                bool bRowCount = (MdiBaseHotei.dataGridView1.RowCount <= 1) ? true : false;
                // With 5 rows, on row 0 bFirst is false and bLast is true, so First and Prev are
                // disabled and Next and Last are enabled. On row 4 it is the reverse. With 0 or 1
                // rows, both are false and all four buttons are disabled.
                bool bFirst = (bRowCount == false && iCurrentCell != 0) ? true : false;
                bool bLast = (bRowCount == false &&
                    iCurrentCell < MdiBaseHotei.dataGridView1.RowCount - 1) ? true : false;
                //
                this.buttonFirst.Enabled = (bFirst) ? true : false;
                this.buttonPrev.Enabled = (bFirst) ? true : false;
                this.buttonNext.Enabled = (bLast) ? true : false;
                this.buttonLast.Enabled = (bLast) ? true : false;
            }
            catch
            {
            }
        }

        // ----------------------------------------------------------------------------------
        public void buttonFirst_Click(object sender, System.EventArgs e)
        // ----------------------------------------------------------------------------------
        {
            try
            {
                // A hidden button can still be reached by a direct call to this public handler.
                // Returning here leaves the method from inside the try block, so neither
                // StartButtonClick nor EndButtonClick runs.
                if (!buttonFirst.Visible) return;
                //
                HoteiUtility.StartButtonClick(buttonFirst);
                MdiBaseHotei.ToolBarExecuteFirst(sender, e);
            }
            catch
            {
            }
            // Sits after the try/catch, so it is reached both when the window call succeeds and
            // when StartButtonClick or the window call throws.
            HoteiUtility.EndButtonClick(buttonFirst);
        }

        // ----------------------------------------------------------------------------------
        public void buttonPrev_Click(object sender, System.EventArgs e)
        // ----------------------------------------------------------------------------------
        {
            try
            {
                // Same Visible guard as in buttonFirst_Click.
                if (!buttonPrev.Visible) return;
                //
                HoteiUtility.StartButtonClick(buttonPrev);
                MdiBaseHotei.ToolBarExecutePrev(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonPrev);
        }

        // ----------------------------------------------------------------------------------
        public void buttonNext_Click(object sender, System.EventArgs e)
        // ----------------------------------------------------------------------------------
        {
            try
            {
                if (!buttonNext.Visible) return;
                //
                HoteiUtility.StartButtonClick(buttonNext);
                MdiBaseHotei.ToolBarExecuteNext(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonNext);
        }

        // ----------------------------------------------------------------------------------
        public void buttonLast_Click(object sender, System.EventArgs e)
        // ----------------------------------------------------------------------------------
        {
            try
            {
                if (!buttonLast.Visible) return;
                //
                HoteiUtility.StartButtonClick(buttonLast);
                MdiBaseHotei.ToolBarExecuteLast(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonLast);
        }

        /// <summary>
        /// Unlike the four navigation handlers, this handler and the two below it are private and
        /// have no Visible check.
        /// </summary>
        private void buttonSIYORY_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(buttonSIYORY);
                MdiBaseHotei.ToolBarExecuteSIYORY(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonSIYORY);
        }
        private void buttonYZRIUK_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(buttonYZRIUK);
                MdiBaseHotei.ToolBarExecuteYZRIUK(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonYZRIUK);
        }
        private void buttonASSENN_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(buttonASSENN);
                MdiBaseHotei.ToolBarExecuteASSENN(sender, e);
            }
            catch
            {
            }
            HoteiUtility.EndButtonClick(buttonASSENN);
        }

        /// <summary>
        /// Disposes the components container only on an explicit Dispose, not from a finalizer. The
        /// base class then disposes the child buttons.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the seven buttons between SuspendLayout and ResumeLayout, so layout runs once at
        /// the end. The navigation buttons sit 65 pixels apart from x 4 to 199, the other three
        /// start at x 334, and each button is wired to its Click handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonLast = new System.Windows.Forms.Button();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.buttonFirst = new System.Windows.Forms.Button();
            this.buttonSIYORY = new System.Windows.Forms.Button();
            this.buttonYZRIUK = new System.Windows.Forms.Button();
            this.buttonASSENN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonNext
            // 
            this.buttonNext.AutoSize = true;
            this.buttonNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonNext.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNext.Location = new System.Drawing.Point(134, 9);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(63, 34);
            this.buttonNext.TabIndex = 6;
            this.buttonNext.Text = "次へ\r\n(Ctrl+M)";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonLast
            // 
            this.buttonLast.AutoSize = true;
            this.buttonLast.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonLast.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonLast.Location = new System.Drawing.Point(199, 9);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new System.Drawing.Size(63, 34);
            this.buttonLast.TabIndex = 7;
            this.buttonLast.Text = "最後\r\n(Ctrl+R)";
            this.buttonLast.UseVisualStyleBackColor = true;
            this.buttonLast.Click += new System.EventHandler(this.buttonLast_Click);
            // 
            // buttonPrev
            // 
            this.buttonPrev.AutoSize = true;
            this.buttonPrev.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonPrev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPrev.Location = new System.Drawing.Point(69, 9);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(63, 34);
            this.buttonPrev.TabIndex = 5;
            this.buttonPrev.Text = "前へ\r\n(Ctrl+L)";
            this.buttonPrev.UseVisualStyleBackColor = true;
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // buttonFirst
            // 
            this.buttonFirst.AutoSize = true;
            this.buttonFirst.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonFirst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFirst.Location = new System.Drawing.Point(4, 9);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new System.Drawing.Size(63, 34);
            this.buttonFirst.TabIndex = 4;
            this.buttonFirst.Text = "最初\r\n(Ctrl+K)";
            this.buttonFirst.UseVisualStyleBackColor = true;
            this.buttonFirst.Click += new System.EventHandler(this.buttonFirst_Click);
            // 
            // buttonSIYORY
            // 
            this.buttonSIYORY.AutoSize = true;
            this.buttonSIYORY.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonSIYORY.Location = new System.Drawing.Point(334, 9);
            this.buttonSIYORY.Name = "buttonSIYORY";
            this.buttonSIYORY.Size = new System.Drawing.Size(63, 34);
            this.buttonSIYORY.TabIndex = 8;
            this.buttonSIYORY.Text = "使用料\r\n(Ctrl+I)";
            this.buttonSIYORY.UseVisualStyleBackColor = true;
            this.buttonSIYORY.Click += new System.EventHandler(this.buttonSIYORY_Click);
            // 
            // buttonYZRIUK
            // 
            this.buttonYZRIUK.AutoSize = true;
            this.buttonYZRIUK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonYZRIUK.Location = new System.Drawing.Point(399, 9);
            this.buttonYZRIUK.Name = "buttonYZRIUK";
            this.buttonYZRIUK.Size = new System.Drawing.Size(63, 34);
            this.buttonYZRIUK.TabIndex = 9;
            this.buttonYZRIUK.Text = "譲受け\r\n(Ctrl+Y)";
            this.buttonYZRIUK.UseVisualStyleBackColor = true;
            this.buttonYZRIUK.Click += new System.EventHandler(this.buttonYZRIUK_Click);
            // 
            // buttonASSENN
            // 
            this.buttonASSENN.AutoSize = true;
            this.buttonASSENN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonASSENN.Location = new System.Drawing.Point(464, 9);
            this.buttonASSENN.Name = "buttonASSENN";
            this.buttonASSENN.Size = new System.Drawing.Size(63, 34);
            this.buttonASSENN.TabIndex = 10;
            this.buttonASSENN.Text = "あっせん\r\n(Ctrl+A)";
            this.buttonASSENN.UseVisualStyleBackColor = true;
            this.buttonASSENN.Click += new System.EventHandler(this.buttonASSENN_Click);
            // 
            // ToolBarDataSelect9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.buttonASSENN);
            this.Controls.Add(this.buttonYZRIUK);
            this.Controls.Add(this.buttonSIYORY);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonLast);
            this.Controls.Add(this.buttonPrev);
            this.Controls.Add(this.buttonFirst);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "ToolBarDataSelect9";
            this.Size = new System.Drawing.Size(712, 53);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
