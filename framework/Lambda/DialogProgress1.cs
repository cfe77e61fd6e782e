/*
 * Modal progress dialog that runs Worker on the UI thread once it is shown, and closes when Worker
 * returns. Worker reports progress through the Set methods. Each of them calls Update so the
 * change repaints while the thread is busy. The Cancel button and Worker can set DialogResult, and
 * a result set before Worker returns is kept.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Hand.Fendevio.FendevioCommon2;

	/// <summary>
	/// 処理の進み具合を表示するダイアログです。表示されると Worker を実行し、Worker が DialogResult を設定すると閉じます。
	/// </summary>
	public class DialogProgress1 : Form
	{
		#region コントロール
		private Label labelFileName;
		private Label labelCopySize;
		private ProgressBar progressBar1;
		private Button buttonCancel;
		#endregion

		public DialogProgress1()
		{
			InitializeComponent();
		}

		#region プロパティ
		/// <summary>表示されてから実行する処理</summary>
		public MethodInvoker Worker { get; set; }
		#endregion

		#region 表示
		/// <summary>処理中のファイル名を表示します。</summary>
		public void SetFileName(string fileName_)
		{
			labelFileName.Text = fileName_;
			// Update repaints at once, because Worker keeps the UI thread busy and normal painting
			// would wait.
			labelFileName.Update();
		}

		/// <summary>処理した量を表示します。</summary>
		public void SetCopySize(string copySize_)
		{
			labelCopySize.Text = copySize_;
			labelCopySize.Update();
		}

		/// <summary>キャンセルのボタンを表示するかを設定します。</summary>
		public void SetCancelButtonVisible(bool visible_)
		{
			buttonCancel.Visible = visible_;
		}

		/// <summary>進み具合（0～100）を表示します。</summary>
		public void SetPosition(int position_)
		{
			// The value is clamped to the bar's range. With the default 0 to 100, 150 shows as 100
			// and −5 as 0.
			progressBar1.Value = Math.Max(progressBar1.Minimum, Math.Min(progressBar1.Maximum, position_));
			progressBar1.Update();
		}

		/// <summary>このダイアログの前にメッセージを表示します。</summary>
		public string MessageShow(MessageManager messageManager_, string id_, params string[] args_)
		{
			return messageManager_.MessageShow(id_, args_);
		}
		#endregion

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// 表示が終わってから処理を始めます（処理は画面のスレッドで行います）。
			BeginInvoke(new MethodInvoker(delegate
			{
				if (Worker != null) Worker();
				// A result that Worker already set, such as Cancel, is kept; otherwise OK closes
				// the dialog.
				if (DialogResult == DialogResult.None) DialogResult = DialogResult.OK;
			}));
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		#region Windows フォーム デザイナで生成されたコード
		private void InitializeComponent()
		{
			this.labelFileName = new System.Windows.Forms.Label();
			this.labelCopySize = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelFileName
			// 
			this.labelFileName.AutoEllipsis = true;
			this.labelFileName.Location = new System.Drawing.Point(12, 12);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(396, 20);
			this.labelFileName.TabIndex = 0;
			// 
			// labelCopySize
			// 
			this.labelCopySize.Location = new System.Drawing.Point(12, 36);
			this.labelCopySize.Name = "labelCopySize";
			this.labelCopySize.Size = new System.Drawing.Size(396, 20);
			this.labelCopySize.TabIndex = 1;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(12, 60);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(396, 22);
			this.progressBar1.TabIndex = 2;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(318, 92);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 28);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// DialogProgress1
			// 
			this.ClientSize = new System.Drawing.Size(420, 130);
			this.ControlBox = false;
			this.Controls.Add(this.labelFileName);
			this.Controls.Add(this.labelCopySize);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DialogProgress1";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "処理中";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
