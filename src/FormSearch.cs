/*
 * Adapts the inherited search form to a search by year. Load hides panel_SubDirectoryCheck,
 * panel_SinkokuKubun and the start and end date panels, and shows panel_Date. It also sets
 * IsNenbun, hides the month boxes and their labels, and sets label16 and label22 to "年分", so only
 * years are entered.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei27
{
    public class FormSearch : Hand.Fendevio.Lambda.FormSearchBase
    {
        public FormSearch() { InitializeComponent(); }

        /// <summary>
        /// _isOldDataSerch only decides whether Load shows panel_SosinKubun.
        /// </summary>
        public FormSearch(bool isOldDataSerch_)
        {
            InitializeComponent();
            _isOldDataSerch = isOldDataSerch_;
        }

        private void FormSearch_Load(object sender, EventArgs e)
        {
            this.panel_SubDirectoryCheck.Visible = false;
            this.panel_SinkokuKubun.Visible = false;
            this.panel_StartDate.Visible = false;
            this.panel_EndDate.Visible = false;
            // For an old-data search, panel_SosinKubun keeps the visibility the base form gave it.
            if (!_isOldDataSerch) this.panel_SosinKubun.Visible = true;
            this.panel_Date.Visible = true;
            IsNenbun = true;
            this.textDateStartMM.Visible = false;
            this.textDateEndMM.Visible = false;
            this.label15.Visible = false;
            this.label16.Text = "年分";
            this.label17.Visible = false;
            this.label22.Text = "年分";
        }

        bool _isOldDataSerch;

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        ///  必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_LastWriteTime.SuspendLayout();
            this.panel_EndDate.SuspendLayout();
            this.panel_StartDate.SuspendLayout();
            this.panel_SinkokuKubun.SuspendLayout();
            this.panel_HojinName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxKubun)).BeginInit();
            this.ultraGroupBoxKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).BeginInit();
            this.panel_SinkokuKind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSinkokuKind)).BeginInit();
            this.panel_Aosiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAosiro)).BeginInit();
            this.panel_Number.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).BeginInit();
            this.panel_HojinKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxHojinKubun)).BeginInit();
            this.ultraGroupBoxHojinKubun.SuspendLayout();
            this.panel_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDate)).BeginInit();
            this.ultraGroupBoxDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateStartMM)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_EndDate
            // 
            this.panel_EndDate.Location = new System.Drawing.Point(16, 666);
            // 
            // panel_StartDate
            // 
            this.panel_StartDate.Location = new System.Drawing.Point(16, 581);
            // 
            // ultraGroupBoxKubun
            // 
            this.ultraGroupBoxKubun.ContentPadding.Left = 18;
            // 
            // ultraGroupBoxSinkokuKind
            // 
            this.ultraGroupBoxSinkokuKind.ContentPadding.Left = 18;
            // 
            // ultraGroupBoxAosiro
            // 
            this.ultraGroupBoxAosiro.ContentPadding.Left = 18;
            // 
            // ultraGroupBoxHojinKubun
            // 
            this.ultraGroupBoxHojinKubun.ContentPadding.Left = 18;
            // 
            // FormSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Margin = new System.Windows.Forms.Padding(36, 38, 36, 38);
            this.Name = "FormSearch";
            this.Load += new System.EventHandler(this.FormSearch_Load);
            this.panel_LastWriteTime.ResumeLayout(false);
            this.panel_EndDate.ResumeLayout(false);
            this.panel_StartDate.ResumeLayout(false);
            this.panel_SinkokuKubun.ResumeLayout(false);
            this.panel_HojinName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxKubun)).EndInit();
            this.ultraGroupBoxKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).EndInit();
            this.panel_SinkokuKind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSinkokuKind)).EndInit();
            this.panel_Aosiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAosiro)).EndInit();
            this.panel_Number.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).EndInit();
            this.panel_HojinKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxHojinKubun)).EndInit();
            this.ultraGroupBoxHojinKubun.ResumeLayout(false);
            this.panel_Date.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDate)).EndInit();
            this.ultraGroupBoxDate.ResumeLayout(false);
            this.ultraGroupBoxDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateStartMM)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
