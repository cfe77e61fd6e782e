/*
 * A variant of ToolBarDataSelect1 that adds a Delete button where the base puts List, and shifts
 * List, Teisyutu, Acceptance, KJUKYU and GOTRAN right to make room. Its constructor runs the base
 * layout first, then its own InitializeComponent, which moves those buttons and saves their new
 * design positions. Initialize uses the saved positions to rescale X for non-96 DPI after the base
 * pass. On each grid cell entry the base enabling runs first, then Delete is enabled only for an
 * editable grid with more than one row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hotei27
{
    public class ToolBarDataSelect7 : ToolBarDataSelect1
    {
        /// <summary>
        /// 削除
        /// </summary>
        public System.Windows.Forms.Button buttonDel;      
        #region [コンストラクタ]

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ToolBarDataSelect7() : base()
        {
            this.InitializeComponent();
        }
        #endregion
        #region [メソッド：初期化処理]
        /// <summary>
        /// 初期化処理
        /// </summary>
        public override void Initialize(FormMDIBaseHotei mdi_)
        {
            base.Initialize(mdi_);

            if (Graphics.FromHwnd(mdi_.Handle).DpiX != 96)
            {
                SuspendLayout();

                // The base pass has already scaled these five shifted buttons from their current
                // X; scaling from the saved design points here replaces that result rather than
                // applying the factor twice.
                this.buttonDel.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonDelLocation.X), this.buttonDelLocation.Y);
                this.buttonList.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonListLocation.X), this.buttonListLocation.Y);
                this.buttonTeisyutu.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonTeisyutuLocation.X), this.buttonTeisyutuLocation.Y);
                this.buttonAcceptance.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonAcceptanceLocation.X), this.buttonAcceptanceLocation.Y);
                this.buttonKJUKYU.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonKJUKYULocation.X), this.buttonKJUKYULocation.Y);
                this.buttonGOTRAN.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonGOTRANLocation.X), this.buttonGOTRANLocation.Y);

                ResumeLayout();
            }
        }
        #endregion

        #region [dataGridView1_CellEnter]
        /// <summary>
        /// セルフォーカス
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                base.dataGridView1_CellEnter(sender, e);

                //削除
                if (this.MdiBaseHotei.D.IsReadOnly)
                {
                    this.buttonDel.Enabled = false;
                }
                else
                {                    
                    // For example, 3 rows enables Delete and 1 row disables it.
                    this.buttonDel.Enabled = this.MdiBaseHotei.dataGridView1.Rows.Count > 1;
                }
            }
            catch
            {
            }
        }
        #endregion
        #region [イベント削除]
        public void buttonDel_Click(object sender, EventArgs e)
        {
            //二重起動防止で開始と終了をラップ
            try
            {
                // Unlike the base handlers, a disabled Delete button also returns early, skipping
                // both Start and End.
                if (!this.buttonDel.Visible || !this.buttonDel.Enabled)
                {
                    return;
                }

                HoteiUtility.StartButtonClick(this.buttonNew);

                //MDIイベントの実行
                this.MdiBaseHotei.ToolBarExecuteDelete(sender, e);
            }
            catch
            {
                //おk
            }

            //チャタリング持続モードもあるから無条件
            HoteiUtility.EndButtonClick(this.buttonNew);
        }
        #endregion
        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// Captured at the end of InitializeComponent, after the shift, so Initialize scales these
        /// buttons from their unscaled design X.
        /// </summary>
        private Point buttonDelLocation;
        private Point buttonListLocation;
        private Point buttonTeisyutuLocation;
        private Point buttonAcceptanceLocation;
        private Point buttonKJUKYULocation;
        private Point buttonGOTRANLocation;


        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region [InitializeComponent]
        private void InitializeComponent()
        {
            this.buttonDel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonDel
            // 
            this.buttonDel.AutoSize = true;
            this.buttonDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonDel.Location = new System.Drawing.Point(334, 9);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(63, 34);
            this.buttonDel.TabIndex = 5;
            this.buttonDel.Text = "削除\r\n(Ctrl+D)";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonList
            // 
            this.buttonList.Location = new System.Drawing.Point(399, 9);
            this.buttonList.TabIndex = 6;
            // 
            // buttonTeisyutu
            // 
            this.buttonTeisyutu.Location = new System.Drawing.Point(476, 9);
            this.buttonTeisyutu.TabIndex = 7;
            // 
            // buttonAcceptance
            // 
            this.buttonAcceptance.Location = new System.Drawing.Point(541, 9);
            this.buttonAcceptance.TabIndex = 8;
            // 
            // buttonKJUKYU
            // 
            this.buttonKJUKYU.Location = new System.Drawing.Point(606, 9);
            this.buttonKJUKYU.TabIndex = 9;
            // 
            // buttonGOTRAN
            // 
            this.buttonGOTRAN.Location = new System.Drawing.Point(683, 9);
            this.buttonGOTRAN.TabIndex = 10;

            this.buttonDelLocation = this.buttonDel.Location;
            this.buttonListLocation = this.buttonList.Location;
            this.buttonTeisyutuLocation = this.buttonTeisyutu.Location;
            this.buttonAcceptanceLocation = this.buttonAcceptance.Location;
            this.buttonKJUKYULocation = this.buttonKJUKYU.Location;
            this.buttonGOTRANLocation = this.buttonGOTRAN.Location;

            // 
            // ToolBarDataSelect7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonDel);
            this.Name = "ToolBarDataSelect7";
            this.Size = new System.Drawing.Size(782, 53);
            this.Controls.SetChildIndex(this.buttonFirst, 0);
            this.Controls.SetChildIndex(this.buttonPrev, 0);
            this.Controls.SetChildIndex(this.buttonNew, 0);
            this.Controls.SetChildIndex(this.buttonLast, 0);
            this.Controls.SetChildIndex(this.buttonNext, 0);
            this.Controls.SetChildIndex(this.buttonList, 0);
            this.Controls.SetChildIndex(this.buttonAcceptance, 0);
            this.Controls.SetChildIndex(this.buttonTeisyutu, 0);
            this.Controls.SetChildIndex(this.buttonKJUKYU, 0);
            this.Controls.SetChildIndex(this.buttonGOTRAN, 0);
            this.Controls.SetChildIndex(this.buttonDel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion



        #endregion


    }
}
