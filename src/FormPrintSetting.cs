/*
 * Shows the print-setting dialog around an InjiControl bound to the DataManager D. On load the
 * control reads its settings from D and opens its default tab. It then switches to one of two
 * other tabs depending on the ID the caller passed in. Pressing OK writes the control's settings
 * back into D.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 印字設定
	/// </summary>
	public class FormPrintSetting : FormDialogBaseHotei
	{
		private Lambda.DataManager D;
		/// <summary>
		/// Caller-supplied key that picks the initial tab. The first two constructors leave it
		/// null, and a null switch value falls to the default case, so the default tab stays.
		/// </summary>
		private string ID;
		private System.ComponentModel.IContainer components;
		private InjiControl injiControl1;

		#region イニシャライザ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormPrintSetting()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// Sets only D, so ID stays null and no tab change happens on load.
		/// </summary>
		public FormPrintSetting(Lambda.DataManager D_)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			this.D = D_;
		}

		public FormPrintSetting(Lambda.DataManager D_, string ID_)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			D = D_;
			ID = ID_;
		}



		/// <summary>
		/// Runs the base setup first, then fixes both the minimum and initial size at 515x680, the
		/// same as the designer's MinimumSize.
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();

			// 最小サイズ
			Utility.FormMinimumSizeChange(this, new Size(515, 680));
			// 初期サイズ
			Utility.FormSizeChange(this, new Size(515, 680));
		}


		private void FormPrintSetting_Load(object sender, EventArgs e)
		{
			// Order matters: settings are loaded and the default tab is chosen before the ID
			// switch, so ChangeTab or ChangeTab2 replaces the default tab instead of being
			// replaced by it.
			injiControl1.SetteiLoad(D);
			injiControl1.DefaultTab();
			switch (ID)
			{
				case "GHOTEI":
				case "GHOTEI_1":
				case "GHOTEI_2":
				case "GHOTEI_3":
				case "GHOTEI_4":
				case "GHOTEI_C":
				case "GHOTEI_C1":
				case "GHOTEI_C2":
				case "GHOTEI_C3":
				case "GHOTEI_C4":
				case "GHAITO":
				case "GHAITO_1":
				case "GHAITO_2":
				case "GHAITO_3":
				case "GHAITO_4":
				case "GHKYJU":
				case "GHKYJU_1":
				case "GHKYJU_2":
				case "GHKYJU_3":
				case "GHKYJU_4":
					injiControl1.ChangeTab(true);
					break;
				case "KOBETU":
				case "KGENBO_1":
				case "KGENBO_2":
				case "SHUYOU_1":
				case "SHOKEN":
				case "SOKATU":
				case "SOKATU_1":
				case "SOKATU_C":
				case "GENHYO":
				case "GENHYO_1":
				case "GENHYO_2":
				case "GENHYO_3":
				case "GENHYO_4":
				case "GENHYO_3_C":
				case "GENHYO_C":
				case "GENHYO_5":
				case "GENHYO_6":
				case "GENHYO_7":
				case "GENHYO_8":
				case "GENHYO_9":
					injiControl1.ChangeTab2(true);
					break;
				case "TAISYK":
					// Only this ID depends on data: with X_NENBUN at 28 the second tab is chosen,
					// and at 27 or less the default tab stays.
					if (D["X_NENBUN"].I > 27)
					{
						injiControl1.ChangeTab2(true);
					}
					break;
				// Any ID not listed above keeps the default tab.
				default:
					break;
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// No other handler in this form calls SetteiSave, so only OK stores the edited
			// settings into D.
			injiControl1.SetteiSave(D);
		}

		private void injiControl1_Load(object sender, EventArgs e)
		{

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
			this.injiControl1 = new Hand.Fendevio.Hotei27.InjiControl();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.injiControl1);
			this.ultraGroupBox1.Size = new System.Drawing.Size(499, 554);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonCancel.Location = new System.Drawing.Point(382, 12);
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonOK.Location = new System.Drawing.Point(271, 12);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonHelp
			// 
			ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
			ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
			// 
			// titleLabel
			// 
			this.titleLabel.Size = new System.Drawing.Size(499, 38);
			this.titleLabel.Text = "印字設定";
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.Location = new System.Drawing.Point(0, 592);
			this.ultraGroupBox7.Size = new System.Drawing.Size(499, 50);
			// 
			// injiControl1
			// 
			this.injiControl1.BackColor = System.Drawing.Color.White;
			this.injiControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.injiControl1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.injiControl1.Location = new System.Drawing.Point(1, 0);
			this.injiControl1.Margin = new System.Windows.Forms.Padding(37, 287, 37, 287);
			this.injiControl1.Name = "injiControl1";
			this.injiControl1.Size = new System.Drawing.Size(497, 553);
			this.injiControl1.TabIndex = 0;
			this.injiControl1.Load += new System.EventHandler(this.injiControl1_Load);
			// 
			// FormPrintSetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(499, 642);
			this.MinimumSize = new System.Drawing.Size(515, 680);
			this.Name = "FormPrintSetting";
			this.Text = "印字設定";
			this.Load += new System.EventHandler(this.FormPrintSetting_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
