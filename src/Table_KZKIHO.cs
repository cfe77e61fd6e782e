/*
 * Shows one data row bound to the DataManager D and keeps the label of one fixed cell in step with
 * the X_ZEIRISHIKBN field. ChangeZeirihiType runs in the DataManager constructor, whenever the
 * base form reports X_ZEIRISHIKBN as calculated, and after a successful copy from the master. The
 * copy button loads master values into D and redraws. The save button passes D and row1 to
 * FormZeirishiMaster. On Shown, the two buttons are rescaled for a DPI other than 96.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.FendevioCommon2;




namespace Hand.Fendevio.Hotei27
{
	public class Table_KZKIHO : Hand.Fendevio.Lambda.FormMDIBase
	{
		private Hand.Fendevio.Lambda.Controls.FixedCell jimusyoFixedCell;
		private Hand.Fendevio.FendevioCommon2.MessageManager messageManagerLambda;

		private System.ComponentModel.IContainer components;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.Row row1;
		protected Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
		protected Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
		protected Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Button btnSave;
        private Button btnCopy;

        public Table_KZKIHO()
		{
			InitializeComponent();
		}

		public Table_KZKIHO(Hand.Fendevio.Lambda.DataManager dataManager_)
		{
			InitializeComponent();
			// D must be set before ChangeZeirihiType, which reads D["X_ZEIRISHIKBN"]; the
			// parameterless constructor skips both steps.
			D = dataManager_;
			ChangeZeirihiType();
		}

		private void Table_KZKIHO_Load(object sender, System.EventArgs e)
		{
			
		}

		public Hand.Fendevio.FendevioCommon2.MessageManager MessageManagerLambda
		{
			get { return messageManagerLambda; }
			set { messageManagerLambda = value; }
		}

		public override void DPISizeChange()
		{
			base.DPISizeChange ();
			// Rounds up 2.5 times the adjustment width, so an AdjustmentWidth of 3 adds ceil(7.5)
			// = 8 pixels to row1.
			row1.Width += (int)(Math.Ceiling((double)(2.5f * ControlsManager.GetInstance().AdjustmentWidth)));
		}

		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			base.FormMDIBase_CalculatedCell (fno_);
			if (fno_ == "X_ZEIRISHIKBN")
			{
				ChangeZeirihiType();
			}
		}

		/// <summary>
		/// Looks for the first fixed cell at (0, 2): a C value of 0 turns "税理士法人名" into "事務所名", and
		/// any other value does the reverse. Text matching neither is kept, but the row is still
		/// refreshed.
		/// </summary>
		protected virtual void ChangeZeirihiType()
		{
			if (D["X_ZEIRISHIKBN"].C == 0)
			{
				foreach (Hand.Fendevio.Lambda.Controls.FixedCell fc in row1.FixedCells)
				{
					if (fc.Location.X == 0)
					{
						if (fc.Location.Y == 2)
						{
							if (fc.Text == "税理士法人名")
							{
								fc.Text = "事務所名";
							}
							row1.Refresh();
							break;
						}
					}
				}
			}
			else
			{
				foreach (Hand.Fendevio.Lambda.Controls.FixedCell fc in row1.FixedCells)
				{
					if (fc.Location.X == 0)
					{
						if (fc.Location.Y == 2)
						{
							if (fc.Text == "事務所名")
							{
								fc.Text = "税理士法人名";
							}
							row1.Refresh();
							break;
						}
					}
				}
			}
		}

		private void Table_KZKIHO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		private void btnCopy_Click(object sender, EventArgs e)
		{
            try
            {
                // Only an OK result relabels and redraws; any exception, such as a null Parent, is
                // swallowed and the click does nothing.
                if (Hand.Fendevio.Lambda.FormZeirishiMaster.MasterToDataManager(D, MessageManagerLambda) == System.Windows.Forms.DialogResult.OK)
                {
                    ChangeZeirihiType();
                    ReDraw();
                    // Also redraws the other MDI children through the grandparent, so they show
                    // the copied values.
                    if (Parent.Parent is FormMainBase)
                    {
                        (Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                }
            }
            catch (Exception) { }
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
            Hand.Fendevio.Lambda.FormZeirishiMaster.DataManagerToMaster(D, MessageManagerLambda, row1);
		}

        public override void DBReDraw()
        {
            base.DBReDraw();
        }

        private void Table_KZKIHO_Shown(object sender, EventArgs e)
        {
            try
            {
                float now = ControlsManager.GetInstance().DPI;
                if (now != 96)
                {
                    // At 120 DPI each 163-pixel button grows to 203, so w = w2 = 40. Both buttons
                    // shift left by 80: btnCopy moves from 115 to 143 - 80 = 63 and btnSave from
                    // 280 to 350 - 80 = 270, leaving them side by side.
                    int w = (int)(now / 96F * btnCopy.Width) - btnCopy.Width;
                    int w2 = (int)(now / 96F * btnSave.Width) - btnSave.Width;

                    btnCopy.Location = new Point((int)(now / 96F * btnCopy.Location.X) - w - w2, btnCopy.Location.Y);
                    btnCopy.Width = (int)(now / 96F * btnCopy.Width);

                    btnSave.Location = new Point((int)(now / 96F * btnSave.Location.X) - w - w2, btnSave.Location.Y);
                    btnSave.Width = (int)(now / 96F * btnSave.Width);

                }
            }
            catch { }
            // Runs even if the rescale above threw, and moves to X_ZEIRISHIKBN only when it is
            // already the active field.
            if (GetActiveFldNo() == "X_ZEIRISHIKBN") MoveFieldNo("X_ZEIRISHIKBN");
        }

		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not during
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZKIHO));
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.laRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DummyScrollControl
            // 
            this.DummyScrollControl.Location = new System.Drawing.Point(0, 48);
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(317, 147);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(91, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 38);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(472, 200);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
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
            this.laRadioGroup1.Location = new System.Drawing.Point(1, 38);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(439, 21);
            this.laRadioGroup1.TabIndex = 0;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(23, -2);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.Text = "税理士";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(149, -2);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(145, 24);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "税理士法人";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(133, 110);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.Location = new System.Drawing.Point(280, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(163, 25);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "税理士マスターへ登録";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCopy.Location = new System.Drawing.Point(115, 6);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(163, 25);
            this.btnCopy.TabIndex = 15;
            this.btnCopy.Text = "税理士マスターから転記";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // Table_KZKIHO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 281);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "X_ZEIRISHIKBN";
            this.Name = "Table_KZKIHO";
            this.Load += new System.EventHandler(this.Table_KZKIHO_Load);
            this.Shown += new System.EventHandler(this.Table_KZKIHO_Shown);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.btnCopy, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
