using System;
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei27
{
	partial class PrintPreviewDialog
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).BeginInit();
			this.SuspendLayout();
			// 
			// PreviewControl
			// 
			this.PreviewControl.Settings.Columns = 1;
			this.PreviewControl.Settings.Rows = 1;
			this.PreviewControl.Settings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.Immediate;
			this.PreviewControl.Size = new System.Drawing.Size(561, 449);
			// 
			// PrintPreviewDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(764, 543);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Name = "PrintPreviewDialog";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.PrintPreviewDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
