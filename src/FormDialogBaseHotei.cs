/*
 * Base for dialogs, with a docked bold title at the top, a content group box filling the middle,
 * and a bottom strip whose OK and Cancel buttons close a modal dialog through their DialogResult.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Infragistics.Win.Misc;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 法定調書のダイアログの基底です。上に題（titleLabel）、中に内容（ultraGroupBox1）、下にボタンの帯（ultraGroupBox7：ヘルプ・OK・キャンセル）を持ちます。
	/// </summary>
	public class FormDialogBaseHotei : FormBase
	{
		#region コントロール
		/// <summary>題</summary>
		protected UltraLabel titleLabel;
		/// <summary>内容</summary>
		protected UltraGroupBox ultraGroupBox1;
		/// <summary>ボタンの帯</summary>
		protected UltraGroupBox ultraGroupBox7;
		/// <summary>OK</summary>
		protected UltraButton buttonOK;
		/// <summary>キャンセル</summary>
		protected UltraButton buttonCancel;
		/// <summary>ヘルプ</summary>
		protected UltraButton buttonHelp;
		#endregion

		public FormDialogBaseHotei()
		{
			InitializeComponent();
		}

		/// <summary>ヘルプを開きます（開けなければ理由を表示します）。</summary>
		private void buttonHelp_Click(object sender, EventArgs e)
		{
			try
			{
				HoteiHelp.HelpMain(Name, 0);
			}
			catch (Exception ex)
			{
				// Exceptions from the help call are shown instead of escaping the click handler.
				MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// Fill is added before bottom and top, so the two strips dock first and the content takes
		/// what remains.
		/// </summary>
		private void InitializeComponent()
		{
			this.titleLabel = new UltraLabel();
			this.ultraGroupBox1 = new UltraGroupBox();
			this.ultraGroupBox7 = new UltraGroupBox();
			this.buttonOK = new UltraButton();
			this.buttonCancel = new UltraButton();
			this.buttonHelp = new UltraButton();
			this.ultraGroupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// titleLabel
			// 
			this.titleLabel.Dock = DockStyle.Top;
			this.titleLabel.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Padding = new Padding(12, 0, 0, 0);
			this.titleLabel.Size = new Size(400, 38);
			this.titleLabel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Dock = DockStyle.Fill;
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.Controls.Add(this.buttonHelp);
			this.ultraGroupBox7.Controls.Add(this.buttonOK);
			this.ultraGroupBox7.Controls.Add(this.buttonCancel);
			this.ultraGroupBox7.Dock = DockStyle.Bottom;
			this.ultraGroupBox7.Name = "ultraGroupBox7";
			this.ultraGroupBox7.Size = new Size(400, 50);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new Point(12, 12);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new Size(40, 30);
			this.buttonHelp.Text = "?";
			this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonOK.Location = new Point(172, 12);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(105, 30);
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(283, 12);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(105, 30);
			this.buttonCancel.Text = "キャンセル";
			// 
			// FormDialogBaseHotei
			// 
			this.ClientSize = new Size(400, 263);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.ultraGroupBox7);
			this.Controls.Add(this.titleLabel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDialogBaseHotei";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ultraGroupBox7.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
