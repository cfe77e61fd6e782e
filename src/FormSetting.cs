/*
 * Option dialog that copies three user settings from the shared ConfigManager Setting into its
 * controls when constructed. On OK it writes them back and saves. TextEncoding is an int where 1
 * means UTF-8.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// オプションの設定です。起動時の開始画面、ツールチップ、テキストファイルの文字コードを選び、OK で利用者の設定（ConfigManager）に保存します。
	/// </summary>
	public class FormSetting : FormDialogBaseHotei
	{
		#region コントロール
		/// <summary>起動時に開始画面を表示する</summary>
		internal CheckBox checkBoxStartPage;
		/// <summary>ツールチップを表示する</summary>
		internal CheckBox checkBoxTooltip;
		/// <summary>テキストファイルの文字コード</summary>
		private GroupBox groupBoxEncoding;
		/// <summary>Shift_JIS</summary>
		internal RadioButton radioButtonShiftJis;
		/// <summary>UTF-8</summary>
		internal RadioButton radioButtonUtf8;
		#endregion

		public FormSetting()
		{
			InitializeComponent();
			Setting s = ConfigManager.GetInstance().Setting;
			this.checkBoxStartPage.Checked = s.IsStartPageShow;
			this.checkBoxTooltip.Checked = s.IsTooltipShow;
			this.radioButtonUtf8.Checked = s.TextEncoding == 1;
			// Any value other than 1 shows Shift_JIS. For example, a stored 2 shows Shift_JIS, and
			// pressing OK then writes 0.
			this.radioButtonShiftJis.Checked = s.TextEncoding != 1;
		}

		/// <summary>選んだ設定を保存します。</summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			Setting s = ConfigManager.GetInstance().Setting;
			s.IsStartPageShow = this.checkBoxStartPage.Checked;
			s.IsTooltipShow = this.checkBoxTooltip.Checked;
			s.TextEncoding = this.radioButtonUtf8.Checked ? 1 : 0;
			// Cancel never reaches this point, so the shared Setting keeps its old values.
			ConfigManager.GetInstance().Save();
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// ultraGroupBox1, titleLabel, buttonOK and buttonCancel are inherited from
		/// FormDialogBaseHotei and only filled or wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkBoxStartPage = new CheckBox();
			this.checkBoxTooltip = new CheckBox();
			this.groupBoxEncoding = new GroupBox();
			this.radioButtonShiftJis = new RadioButton();
			this.radioButtonUtf8 = new RadioButton();
			this.ultraGroupBox1.SuspendLayout();
			this.groupBoxEncoding.SuspendLayout();
			this.SuspendLayout();
			// 
			// titleLabel
			// 
			this.titleLabel.Text = "設定";
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.checkBoxStartPage);
			this.ultraGroupBox1.Controls.Add(this.checkBoxTooltip);
			this.ultraGroupBox1.Controls.Add(this.groupBoxEncoding);
			// 
			// checkBoxStartPage
			// 
			this.checkBoxStartPage.AutoSize = true;
			this.checkBoxStartPage.Location = new Point(20, 16);
			this.checkBoxStartPage.Name = "checkBoxStartPage";
			this.checkBoxStartPage.TabIndex = 0;
			this.checkBoxStartPage.Text = "起動時に開始画面を表示する(&S)";
			// 
			// checkBoxTooltip
			// 
			this.checkBoxTooltip.AutoSize = true;
			this.checkBoxTooltip.Location = new Point(20, 44);
			this.checkBoxTooltip.Name = "checkBoxTooltip";
			this.checkBoxTooltip.TabIndex = 1;
			this.checkBoxTooltip.Text = "ツールチップを表示する(&T)";
			// 
			// groupBoxEncoding
			// 
			this.groupBoxEncoding.Controls.Add(this.radioButtonShiftJis);
			this.groupBoxEncoding.Controls.Add(this.radioButtonUtf8);
			this.groupBoxEncoding.Location = new Point(20, 76);
			this.groupBoxEncoding.Name = "groupBoxEncoding";
			this.groupBoxEncoding.Size = new Size(360, 56);
			this.groupBoxEncoding.TabIndex = 2;
			this.groupBoxEncoding.Text = "テキストファイルの文字コード";
			// 
			// radioButtonShiftJis
			// 
			this.radioButtonShiftJis.AutoSize = true;
			this.radioButtonShiftJis.Location = new Point(16, 24);
			this.radioButtonShiftJis.Name = "radioButtonShiftJis";
			this.radioButtonShiftJis.TabIndex = 0;
			this.radioButtonShiftJis.Text = "Shift_JIS";
			// 
			// radioButtonUtf8
			// 
			this.radioButtonUtf8.AutoSize = true;
			this.radioButtonUtf8.Location = new Point(140, 24);
			this.radioButtonUtf8.Name = "radioButtonUtf8";
			this.radioButtonUtf8.TabIndex = 1;
			this.radioButtonUtf8.Text = "UTF-8";
			// 
			// buttonOK
			// 
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			// 
			// FormSetting
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(400, 240);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "FormSetting";
			this.Text = "設定";
			this.groupBoxEncoding.ResumeLayout(false);
			this.groupBoxEncoding.PerformLayout();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
