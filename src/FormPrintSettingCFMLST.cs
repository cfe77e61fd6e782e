/*
 * Lets the user edit an InjiSetteiItemCFMLST. The constructor's item is copied into radio buttons
 * and check boxes on load, and OK copies the controls back into it, readable afterwards through
 * InjiItem. Target code 0 means all, 1 means those with no registered number and 2 means those
 * with errors. The two error-type check boxes are usable only while the error target is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 印刷の設定
	/// </summary>
	public class FormPrintSettingCFMLST : FormDialogBaseHotei
	{
		private InjiSetteiItemCFMLST injiItem;

		public InjiSetteiItemCFMLST InjiItem
		{
			get { return injiItem; }
			set { injiItem = value; }
		}

		#region イニシャライザ

		/// <summary>
		/// item_ is stored before Load runs, because the Load handler reads it to set the controls.
		/// </summary>
		public FormPrintSettingCFMLST(InjiSetteiItemCFMLST item_)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			injiItem = item_;
		}

		protected override void BeforeLoadFormSetting()
		{
			// 最小サイズ
			Utility.FormMinimumSizeChange(this, new Size(431, 357));
			// 初期サイズ
			Utility.FormSizeChange(this, new Size(431, 357));
		}

		private void FormPrintSettingCFMLST_Load(object sender, EventArgs e)
		{
			switch (injiItem.InjiTarget)
			{
				case 0:
					rdButtonAll.Checked = true;
					break;
				case 1:
					rdButtonBlank.Checked = true;
					break;
				case 2:
					rdButtonError.Checked = true;
					break;
				// Any code other than 0 to 2, for example 5, shows All. Its error boxes stay
				// disabled because 5 is not 2, and OK then saves 0.
				default:
					rdButtonAll.Checked = true;
					break;
			}

			chkDuplicateError.Enabled = (injiItem.InjiTarget == 2);
			chkDuplicateError.Checked = injiItem.IsDuplicateError;
			chkNumError.Enabled = (injiItem.InjiTarget == 2);
			chkNumError.Checked = injiItem.IsNumberError;
			// Inverted mapping: the box is checked when IsPrintMynumber is false, and OK reverses
			// it the same way.
			chkPrint.Checked = !injiItem.IsPrintMynumber;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Falls through to 2 when neither All nor Blank is checked, relying on the three radio
			// buttons being mutually exclusive.
			injiItem.InjiTarget = rdButtonAll.Checked ? 0 : (rdButtonBlank.Checked ? 1 : 2);
			// Both error flags are saved even while their boxes are disabled, keeping whatever
			// state they last held.
			injiItem.IsDuplicateError = chkDuplicateError.Checked;
			injiItem.IsNumberError = chkNumError.Checked;
			injiItem.IsPrintMynumber = !chkPrint.Checked;
		}

		private void rdButtonError_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged fires on both checking and unchecking, so picking another target
			// disables the boxes again.
			chkDuplicateError.Enabled = rdButtonError.Checked;
			chkNumError.Enabled = rdButtonError.Checked;
		}

		#endregion

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。 
		/// このメソッドの内容をコード エディタで変更しないでください。 
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkNumError = new System.Windows.Forms.CheckBox();
			this.chkDuplicateError = new System.Windows.Forms.CheckBox();
			this.chkPrint = new System.Windows.Forms.CheckBox();
			this.rdButtonError = new System.Windows.Forms.RadioButton();
			this.rdButtonBlank = new System.Windows.Forms.RadioButton();
			this.rdButtonAll = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.groupBox1);
			this.ultraGroupBox1.Size = new System.Drawing.Size(415, 231);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(297, 12);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(186, 12);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// titleLabel
			// 
			this.titleLabel.Size = new System.Drawing.Size(415, 38);
			this.titleLabel.Text = "印刷の設定";
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.Location = new System.Drawing.Point(0, 269);
			this.ultraGroupBox7.Size = new System.Drawing.Size(415, 50);
			// 
			// buttonHelp
			// 
			ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
			ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
			this.buttonHelp.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.chkNumError);
			this.groupBox1.Controls.Add(this.chkDuplicateError);
			this.groupBox1.Controls.Add(this.chkPrint);
			this.groupBox1.Controls.Add(this.rdButtonError);
			this.groupBox1.Controls.Add(this.rdButtonBlank);
			this.groupBox1.Controls.Add(this.rdButtonAll);
			this.groupBox1.Location = new System.Drawing.Point(12, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(390, 207);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "印刷対象を選択して下さい。";
			// 
			// chkNumError
			// 
			this.chkNumError.AutoSize = true;
			this.chkNumError.Checked = true;
			this.chkNumError.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNumError.Location = new System.Drawing.Point(274, 107);
			this.chkNumError.Name = "chkNumError";
			this.chkNumError.Size = new System.Drawing.Size(80, 24);
			this.chkNumError.TabIndex = 5;
			this.chkNumError.Text = "番号誤り";
			this.chkNumError.UseVisualStyleBackColor = true;
			// 
			// chkDuplicateError
			// 
			this.chkDuplicateError.AutoSize = true;
			this.chkDuplicateError.Checked = true;
			this.chkDuplicateError.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDuplicateError.Location = new System.Drawing.Point(214, 107);
			this.chkDuplicateError.Name = "chkDuplicateError";
			this.chkDuplicateError.Size = new System.Drawing.Size(54, 24);
			this.chkDuplicateError.TabIndex = 4;
			this.chkDuplicateError.Text = "重複";
			this.chkDuplicateError.UseVisualStyleBackColor = true;
			// 
			// chkPrint
			// 
			this.chkPrint.AutoSize = true;
			this.chkPrint.Location = new System.Drawing.Point(24, 167);
			this.chkPrint.Name = "chkPrint";
			this.chkPrint.Size = new System.Drawing.Size(274, 24);
			this.chkPrint.TabIndex = 3;
			this.chkPrint.Text = "個人(法人)番号をアスタリスクで印刷する";
			this.chkPrint.UseVisualStyleBackColor = true;
			// 
			// rdButtonError
			// 
			this.rdButtonError.AutoSize = true;
			this.rdButtonError.Location = new System.Drawing.Point(24, 107);
			this.rdButtonError.Name = "rdButtonError";
			this.rdButtonError.Size = new System.Drawing.Size(352, 24);
			this.rdButtonError.TabIndex = 2;
			this.rdButtonError.Text = "エラーが出ている者のみ（　　　　　　　　　　　　）";
			this.rdButtonError.UseVisualStyleBackColor = true;
			this.rdButtonError.CheckedChanged += new System.EventHandler(this.rdButtonError_CheckedChanged);
			// 
			// rdButtonBlank
			// 
			this.rdButtonBlank.AutoSize = true;
			this.rdButtonBlank.Location = new System.Drawing.Point(24, 70);
			this.rdButtonBlank.Name = "rdButtonBlank";
			this.rdButtonBlank.Size = new System.Drawing.Size(209, 24);
			this.rdButtonBlank.TabIndex = 1;
			this.rdButtonBlank.Text = "番号が登録されていない者のみ";
			this.rdButtonBlank.UseVisualStyleBackColor = true;
			// 
			// rdButtonAll
			// 
			this.rdButtonAll.AutoSize = true;
			this.rdButtonAll.Checked = true;
			this.rdButtonAll.Location = new System.Drawing.Point(24, 33);
			this.rdButtonAll.Name = "rdButtonAll";
			this.rdButtonAll.Size = new System.Drawing.Size(66, 24);
			this.rdButtonAll.TabIndex = 0;
			this.rdButtonAll.TabStop = true;
			this.rdButtonAll.Text = "すべて";
			this.rdButtonAll.UseVisualStyleBackColor = true;
			// 
			// FormPrintSettingCFMLST
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(415, 319);
			this.MinimumSize = new System.Drawing.Size(431, 357);
			this.Name = "FormPrintSettingCFMLST";
			this.Text = "印刷の設定";
			this.Load += new System.EventHandler(this.FormPrintSettingCFMLST_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		#region メンバー変数

		private CheckBox chkPrint;
		private RadioButton rdButtonError;
		private RadioButton rdButtonBlank;
		private RadioButton rdButtonAll;
		private GroupBox groupBox1;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private IContainer components;
		private CheckBox chkNumError;
		private CheckBox chkDuplicateError;

		#endregion

	}
}
