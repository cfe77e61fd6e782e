/*
 * A toolbar of record-navigation and action buttons that sits on a FormMDIBaseHotei window. The
 * constructor builds the buttons, and Initialize must then be called with the owning window.
 * Initialize stores that window, hooks its dataGridView1 CellEnter event and shifts button X
 * positions when the screen is not at 96 DPI. On each grid cell entry the First, Prev, Next and
 * Last buttons are enabled from the current row's position. The navigation, New, List, Acceptance
 * and Teisyutu buttons forward their clicks to the window's ToolBarExecute methods, each call
 * wrapped in HoteiUtility.StartButtonClick and EndButtonClick.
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
    public class ToolBarDataSelect1 : UserControl
    {
        #region [メンバ変数の宣言]

               
        /// <summary>
        /// マネージャー
        /// </summary>
        protected FormMDIBaseHotei MdiBaseHotei;

        private IContainer components;

        /// <summary>
        /// Public, so derived toolbars and outside code can reach them; ToolBarDataSelect7 moves
        /// several of them in its own InitializeComponent.
        /// </summary>
        public System.Windows.Forms.Button buttonFirst;
        public System.Windows.Forms.Button buttonPrev;
        public System.Windows.Forms.Button buttonNew;
        public System.Windows.Forms.Button buttonLast;
        public System.Windows.Forms.Button buttonNext;
        public System.Windows.Forms.Button buttonList;
        public System.Windows.Forms.Button buttonAcceptance;
        public System.Windows.Forms.Button buttonTeisyutu;

        /// <summary>
        /// buttonKJUKYU and buttonGOTRAN are created hidden (Visible = false), and their click
        /// handlers have empty bodies.
        /// </summary>
        public System.Windows.Forms.Button buttonKJUKYU;

        public System.Windows.Forms.Button buttonGOTRAN;
        #endregion
        #region [コンストラクタ]

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ToolBarDataSelect1()
        {
            // Creates and places all ten buttons; the toolbar has no owner window until Initialize
            // runs, so grid-driven enabling and click forwarding depend on that later call.
            this.InitializeComponent();
        }

        #endregion
        #region [メソッド：初期化処理]
        /// <summary>
        /// 初期化処理
        /// </summary>
        public virtual void Initialize(FormMDIBaseHotei mdi_)
        {
            // Stored before the event hookup because the CellEnter handler and every forwarding
            // click handler read it; if a click reaches a forwarding handler before Initialize,
            // the null reference is swallowed by that handler's catch.
            this.MdiBaseHotei = mdi_;      

            // Each call to Initialize adds one more subscription, so calling it twice runs the
            // handler twice per cell entry.
            this.MdiBaseHotei.dataGridView1.CellEnter += new DataGridViewCellEventHandler(this.dataGridView1_CellEnter);

            // Only X coordinates pass through Utility.AdjustDPI; Y values keep their design
            // positions. At exactly 96 DPI nothing moves.
            if (Graphics.FromHwnd(mdi_.Handle).DpiX != 96)
            {
                // Layout is suspended so the ten moves are applied together at ResumeLayout.
                SuspendLayout();

                this.buttonFirst.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonFirst.Location.X), this.buttonFirst.Location.Y);
                this.buttonPrev.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonPrev.Location.X), this.buttonPrev.Location.Y);
                this.buttonNext.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonNext.Location.X), this.buttonNext.Location.Y);
                this.buttonLast.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonLast.Location.X), this.buttonLast.Location.Y);
                this.buttonNew.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonNew.Location.X), this.buttonNew.Location.Y);
                this.buttonList.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonList.Location.X), this.buttonList.Location.Y);
                this.buttonTeisyutu.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonTeisyutu.Location.X), this.buttonTeisyutu.Location.Y);
                this.buttonAcceptance.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonAcceptance.Location.X), this.buttonAcceptance.Location.Y);
                this.buttonKJUKYU.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonKJUKYU.Location.X), this.buttonKJUKYU.Location.Y);
                this.buttonGOTRAN.Location = new Point(Utility.AdjustDPI(mdi_.Handle, this.buttonGOTRAN.Location.X), this.buttonGOTRAN.Location.Y);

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
        protected virtual void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // If CurrentCell is null this access throws, and the empty catch leaves every
                // button's Enabled state as it was.
                var rowIndex = MdiBaseHotei.dataGridView1.CurrentCell.RowIndex;
                var singleRow = MdiBaseHotei.dataGridView1.RowCount <= 1;
                // Worked example with RowCount 5: row 0 gives back false and forward true (0 < 4);
                // row 2 enables both; row 4 gives back true and forward false. With RowCount 1 or
                // 0 both are false.
                var canGoBack = !singleRow && rowIndex != 0;
                var canGoForward = !singleRow && rowIndex < MdiBaseHotei.dataGridView1.RowCount - 1;

                this.buttonFirst.Enabled = canGoBack;
                this.buttonPrev.Enabled = canGoBack;
                this.buttonNext.Enabled = canGoForward;
                this.buttonLast.Enabled = canGoForward;

                //新規足止め
                if (this.MdiBaseHotei.D.IsReadOnly)
                {
                    this.buttonNew.Enabled = false;
                }
            }
            catch
            {
            }
        }
        #endregion
        #region [ボタンイベント]
        /// <summary>
        /// A hidden button returns before StartButtonClick, so neither Start nor End runs.
        /// Otherwise EndButtonClick runs after the catch even when ToolBarExecuteFirst throws,
        /// because the exception is swallowed. The Prev, Next, Last, New, List, Acceptance and
        /// Teisyutu handlers repeat this pattern.
        /// </summary>
        public void buttonFirst_Click(object sender, EventArgs e)
        {
            //二重起動防止で開始と終了をラップ
            try
            {
                if (! this.buttonFirst.Visible)
                {
                    return;
                }

                HoteiUtility.StartButtonClick(this.buttonFirst);

                //MDIイベントの実行
                this.MdiBaseHotei.ToolBarExecuteFirst(sender, e);
            }
            catch
            {
                //おk
            }

            //チャタリング持続モードもあるから無条件
            HoteiUtility.EndButtonClick(this.buttonFirst);
        }
        public void buttonPrev_Click(object sender, EventArgs e)
        {
            //二重起動防止で開始と終了をラップ
            try
            {
                if (! this.buttonPrev.Visible)
                {
                    return;
                }

                HoteiUtility.StartButtonClick(this.buttonPrev);

                //MDIイベントの実行
                this.MdiBaseHotei.ToolBarExecutePrev(sender, e);
            }
            catch
            {
                //おk
            }

            //チャタリング持続モードもあるから無条件
            HoteiUtility.EndButtonClick(this.buttonPrev);
        }
        public void buttonNext_Click(object sender, EventArgs e)
        {
            //二重起動防止で開始と終了をラップ
            try
            {
                if (! this.buttonNext.Visible)
                {
                    return;
                }

                HoteiUtility.StartButtonClick(this.buttonNext);

                //MDIイベントの実行
                this.MdiBaseHotei.ToolBarExecuteNext(sender, e);
            }
            catch
            {
                //おk
            }

            //チャタリング持続モードもあるから無条件
            HoteiUtility.EndButtonClick(this.buttonNext);
        }
        public void buttonLast_Click(object sender, EventArgs e)
        {
            //二重起動防止で開始と終了をラップ
            try
            {
                if (! this.buttonLast.Visible)
                {
                    return;
                }

                HoteiUtility.StartButtonClick(this.buttonLast);

                //MDIイベントの実行
                this.MdiBaseHotei.ToolBarExecuteLast(sender, e);
            }
            catch
            {
                //おk
            }

            //チャタリング持続モードもあるから無条件
            HoteiUtility.EndButtonClick(this.buttonLast);
        }

        public void buttonNew_Click(object sender, EventArgs e)
        {
            //二重起動防止で開始と終了をラップ
            try
            {
                if (! this.buttonNew.Visible)
                {
                    return;
                }

                HoteiUtility.StartButtonClick(this.buttonNew);

                //MDIイベントの実行
                this.MdiBaseHotei.ToolBarExecuteNew(sender, e);
            }
            catch
            {
                //おk
            }

            //チャタリング持続モードもあるから無条件
            HoteiUtility.EndButtonClick(this.buttonNew);
        }
        public void buttonList_Click(object sender, EventArgs e)
        {
            //二重起動防止で開始と終了をラップ
            try
            {
                if (! this.buttonList.Visible)
                {
                    return;
                }

                HoteiUtility.StartButtonClick(this.buttonList);

                //MDIイベントの実行
                this.MdiBaseHotei.ToolBarExecuteList(sender, e);
            }
            catch
            {
                //おk
            }

            //チャタリング持続モードもあるから無条件
            HoteiUtility.EndButtonClick(this.buttonList);
        }

        public void buttonAcceptance_Click(object sender, EventArgs e)
        {
            //二重起動防止で開始と終了をラップ
            try
            {
                if (! this.buttonAcceptance.Visible)
                {
                    return;
                }

                HoteiUtility.StartButtonClick(this.buttonAcceptance);

                //MDIイベントの実行
                this.MdiBaseHotei.ToolBarExecuteAcceptance(sender, e);
            }
            catch
            {
                //おk
            }

            //チャタリング持続モードもあるから無条件
            HoteiUtility.EndButtonClick(this.buttonAcceptance);
        }
        /// <summary>
        /// Forwards to ToolBarExecuteTeisyutuKubun, the one handler whose target name does not
        /// match its button name.
        /// </summary>
        public void buttonTeisyutu_Click(object sender, EventArgs e)
        {
            //二重起動防止で開始と終了をラップ
            try
            {
                if (!this.buttonTeisyutu.Visible)
                {
                    return;
                }

                HoteiUtility.StartButtonClick(this.buttonTeisyutu);

                //MDIイベントの実行
                this.MdiBaseHotei.ToolBarExecuteTeisyutuKubun(sender, e);
            }
            catch
            {
                //おk
            }

            //チャタリング持続モードもあるから無条件
            HoteiUtility.EndButtonClick(this.buttonTeisyutu);
        }

        /// <summary>
        /// 受給者情報
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonKJUKYU_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ゴルトラン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonGOTRAN_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region コンポーネント デザイナで生成されたコード 

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the components container is released here; the buttons belong to Controls and
            // are disposed along with the control by base.Dispose.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region [InitializeComponent]
        /// <summary>
        /// Buttons sit in one row at Y 9, 63 pixels wide with 2-pixel gaps: First, Prev, Next and
        /// Last at X 4, 69, 134 and 199. New follows at 269, List at 334 (75 wide), Teisyutu at 411
        /// and Acceptance at 476, with the hidden KJUKYU and GOTRAN at 541 and 618. TabIndex
        /// follows this left-to-right order. Initialize rescales X from these values, so moving a
        /// button here also moves its scaled position.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonFirst = new System.Windows.Forms.Button();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonLast = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonList = new System.Windows.Forms.Button();
            this.buttonAcceptance = new System.Windows.Forms.Button();
            this.buttonTeisyutu = new System.Windows.Forms.Button();
            this.buttonKJUKYU = new System.Windows.Forms.Button();
            this.buttonGOTRAN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonFirst
            // 
            this.buttonFirst.AutoSize = true;
            this.buttonFirst.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonFirst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFirst.Location = new System.Drawing.Point(4, 9);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new System.Drawing.Size(63, 34);
            this.buttonFirst.TabIndex = 0;
            this.buttonFirst.Text = "最初\r\n(Ctrl+K)";
            this.buttonFirst.UseVisualStyleBackColor = true;
            this.buttonFirst.Click += new System.EventHandler(this.buttonFirst_Click);
            // 
            // buttonPrev
            // 
            this.buttonPrev.AutoSize = true;
            this.buttonPrev.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonPrev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPrev.Location = new System.Drawing.Point(69, 9);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(63, 34);
            this.buttonPrev.TabIndex = 1;
            this.buttonPrev.Text = "前へ\r\n(Ctrl+L)";
            this.buttonPrev.UseVisualStyleBackColor = true;
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.AutoSize = true;
            this.buttonNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonNew.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNew.Location = new System.Drawing.Point(269, 9);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(63, 34);
            this.buttonNew.TabIndex = 4;
            this.buttonNew.Text = "新規\r\n(Ctrl+F)";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonLast
            // 
            this.buttonLast.AutoSize = true;
            this.buttonLast.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonLast.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonLast.Location = new System.Drawing.Point(199, 9);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new System.Drawing.Size(63, 34);
            this.buttonLast.TabIndex = 3;
            this.buttonLast.Text = "最後\r\n(Ctrl+R)";
            this.buttonLast.UseVisualStyleBackColor = true;
            this.buttonLast.Click += new System.EventHandler(this.buttonLast_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.AutoSize = true;
            this.buttonNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonNext.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNext.Location = new System.Drawing.Point(134, 9);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(63, 34);
            this.buttonNext.TabIndex = 2;
            this.buttonNext.Text = "次へ\r\n(Ctrl+M)";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonList
            // 
            this.buttonList.AutoSize = true;
            this.buttonList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonList.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonList.Location = new System.Drawing.Point(334, 9);
            this.buttonList.Name = "buttonList";
            this.buttonList.Size = new System.Drawing.Size(75, 34);
            this.buttonList.TabIndex = 5;
            this.buttonList.Text = "データ一覧\r\n(Ctrl+I)";
            this.buttonList.UseVisualStyleBackColor = true;
            this.buttonList.Click += new System.EventHandler(this.buttonList_Click);
            // 
            // buttonAcceptance
            // 
            this.buttonAcceptance.AutoSize = true;
            this.buttonAcceptance.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonAcceptance.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAcceptance.Location = new System.Drawing.Point(476, 9);
            this.buttonAcceptance.Name = "buttonAcceptance";
            this.buttonAcceptance.Size = new System.Drawing.Size(63, 34);
            this.buttonAcceptance.TabIndex = 7;
            this.buttonAcceptance.Text = "受入\r\n(Ctrl+E)";
            this.buttonAcceptance.UseVisualStyleBackColor = true;
            this.buttonAcceptance.Click += new System.EventHandler(this.buttonAcceptance_Click);
            // 
            // buttonTeisyutu
            // 
            this.buttonTeisyutu.AutoSize = true;
            this.buttonTeisyutu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonTeisyutu.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTeisyutu.Location = new System.Drawing.Point(411, 9);
            this.buttonTeisyutu.Name = "buttonTeisyutu";
            this.buttonTeisyutu.Size = new System.Drawing.Size(63, 34);
            this.buttonTeisyutu.TabIndex = 6;
            this.buttonTeisyutu.Text = "提出区分\r\n(Ctrl+G)";
            this.buttonTeisyutu.UseVisualStyleBackColor = true;
            this.buttonTeisyutu.Click += new System.EventHandler(this.buttonTeisyutu_Click);
            // 
            // buttonKJUKYU
            // 
            this.buttonKJUKYU.AutoSize = true;
            this.buttonKJUKYU.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonKJUKYU.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonKJUKYU.Location = new System.Drawing.Point(541, 9);
            this.buttonKJUKYU.Name = "buttonKJUKYU";
            this.buttonKJUKYU.Size = new System.Drawing.Size(75, 34);
            this.buttonKJUKYU.TabIndex = 8;
            this.buttonKJUKYU.Text = "受給者情報\r\n(Ctrl+E)";
            this.buttonKJUKYU.UseVisualStyleBackColor = true;
            this.buttonKJUKYU.Visible = false;
            this.buttonKJUKYU.Click += new System.EventHandler(this.buttonKJUKYU_Click);
            // 
            // buttonGOTRAN
            // 
            this.buttonGOTRAN.AutoSize = true;
            this.buttonGOTRAN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonGOTRAN.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonGOTRAN.Location = new System.Drawing.Point(618, 9);
            this.buttonGOTRAN.Name = "buttonGOTRAN";
            this.buttonGOTRAN.Size = new System.Drawing.Size(75, 34);
            this.buttonGOTRAN.TabIndex = 9;
            this.buttonGOTRAN.Text = "支払毎入力\r\n(Ctrl+B)";
            this.buttonGOTRAN.UseVisualStyleBackColor = true;
            this.buttonGOTRAN.Visible = false;
            this.buttonGOTRAN.Click += new System.EventHandler(this.buttonGOTRAN_Click);
            // 
            // ToolBarDataSelect1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonGOTRAN);
            this.Controls.Add(this.buttonKJUKYU);
            this.Controls.Add(this.buttonTeisyutu);
            this.Controls.Add(this.buttonAcceptance);
            this.Controls.Add(this.buttonList);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonLast);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonPrev);
            this.Controls.Add(this.buttonFirst);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "ToolBarDataSelect1";
            this.Size = new System.Drawing.Size(712, 53);
            this.ResumeLayout(false);
            this.PerformLayout();                       

        }
        #endregion



        #endregion


    }
}
