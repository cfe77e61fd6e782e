/*
 * Runs a multi-step text-file import wizard inside one form. Each step is a user control docked
 * into the same center panel, and only one is visible at a time. Setting PageNO is the single
 * switch point: it calls SetVisibleControl, which shows the step's control, header text, button
 * captions and the highlighted step label. Next first runs CheckInputData for the current page,
 * then advances. After step 6 it branches to one of three finishing pages depending on whether the
 * import pattern is new, changed or unchanged. The Cancel/Finish handler then saves the pattern to
 * config and to D as that page requires, and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win.UltraWinToolTip;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hotei27
{
	// インポートウィザードフォーム
	public class FormTextIO3 : Hand.Fendevio.Lambda.FormBase
	{
		#region 宣言部

		// ページNoへの最大値、最小値
		private short MIN_PAGENO = 1;
		private short MAX_PAGENO = 9;

		// 現在のページ番号、１つ前のページNo
		private short beforePageNo = 1;
		private short pageNo = 1;
		/// <summary>
		/// Every assignment records the previous page and immediately redraws the wizard for the
		/// new one, so changing pages must go through this property rather than the field.
		/// </summary>
		private short PageNO
		{
			get { return pageNo; }
			set
			{
				beforePageNo = pageNo;
				pageNo = value;

				SetVisibleControl(pageNo);
			}
		}
		// コントロール
		UserControl1 userControl1;
		UserControl2 userControl2;
		UserControl3 userControl3;
		UserControl4 userControl4;
		UserControl5 userControl5;
		UserControl6 userControl6;
		UserControl7 userControl7;
		UserControl7_1 userControl7_1;
		UserControl7_2 userControl7_2;
		UserControl8 userControl8;
		UserControl9 userControl9;
		UserControl10 userControl10;

        /// <summary>
        /// Holds the import type and the selected pattern number (InputPatern) that nearly every
        /// branch in this form reads to pick controls, titles and save targets.
        /// </summary>
        public TextImportManager textImportManager = new TextImportManager();

        /// <summary>
        /// Config slot number (1 to 3) that GetNewSavePattern and Save2 use when InputPatern is 0.
        /// Any other value makes GetNewSavePattern return a fresh pattern.
        /// </summary>
        private int newSaveimportPattern = 0;
        public int NewSaveimportPattern
        {
            get { return newSaveimportPattern; }
            set { newSaveimportPattern = value; }
        }

		private FormMain mainForm;
        /// <summary>
        /// Never added to the form's controls; it only serves as the CancelButton target on the
        /// finishing pages, where its Click closes the form.
        /// </summary>
        private Button dummyButton;

        bool _isCalc;
        public bool IsCalc
        {
            get { return _isCalc; }
            set { _isCalc = value; }
        }
        public DataManager D;
        public MessageManager M;

        /// <summary>
        /// Set in CheckInputData step 6 when the first check of a new pattern fails, and read by
        /// SetVisibleControl page 7 to choose between a "save pattern" and an "import complete"
        /// heading.
        /// </summary>
        bool _isImportErrorFirst;
        public bool IsImportErrorFirst
        {
            get 
            {
                return _isImportErrorFirst; 
            }
            set 
            {
                _isImportErrorFirst = value; 
            }
        }
        #endregion

		#region コンストラクタ
		/// <summary>
		/// Builds only the designer controls; every wizard step control stays null, so the page
		/// methods that touch them end in their catch blocks.
		/// </summary>
		public FormTextIO3()
		{
			InitializeComponent();
		}
        /// <summary>
        /// Designer layout must exist first because each step control is parented to panelCenter.
        /// All twelve step controls must be created before SetVisibleControl(1) runs below, since
        /// it sets Visible on every one of them. That first call bypasses PageNO, so the
        /// previous-page field keeps its initial value of 1.
        /// </summary>
        public FormTextIO3(TextImportManager.InputType inputType_, DataManager D_, MessageManager M_
            , FormMain form_)
		{
			InitializeComponent();

			mainForm = form_;
            D = D_;
            M = M_;

			// 必要な情報を保持する
            textImportManager.ImportType = inputType_;

			// 各コントロールを初期化する
			userControl1 = new UserControl1(this);
			// Fill docking stacks all step controls on top of each other in panelCenter; only the
			// Visible flags set by SetVisibleControl decide which one the user sees.
			userControl1.Dock = DockStyle.Fill;
			userControl1.Parent = panelCenter;

			userControl2 = new UserControl2(this);
            userControl2.Dock = DockStyle.Fill;
			userControl2.Parent = panelCenter;

			userControl3 = new UserControl3(this);
			userControl3.Dock = DockStyle.Fill;
			userControl3.Parent = panelCenter;

			userControl4 = new UserControl4(this);
			userControl4.Dock = DockStyle.Fill;
			userControl4.Parent = panelCenter;

			userControl5 = new UserControl5(this);
			userControl5.Dock = DockStyle.Fill;
			userControl5.Parent = panelCenter;

			userControl6 = new UserControl6(this);
			userControl6.Dock = DockStyle.Fill;
			userControl6.Parent = panelCenter;

			// This is the only step control built without a reference to this form.
			userControl7 = new UserControl7();
			userControl7.Dock = DockStyle.Fill;
			userControl7.Parent = panelCenter;

            userControl7_1 = new UserControl7_1(this);
            userControl7_1.Dock = DockStyle.Fill;
            userControl7_1.Parent = panelCenter;

            userControl7_2 = new UserControl7_2(this);
            userControl7_2.Dock = DockStyle.Fill;
            userControl7_2.Parent = panelCenter;

            userControl8 = new UserControl8(this);
            userControl8.Dock = DockStyle.Fill;
            userControl8.Parent = panelCenter;

            userControl9 = new UserControl9(this);
            userControl9.Dock = DockStyle.Fill;
            userControl9.Parent = panelCenter;

            userControl10 = new UserControl10(this);
            userControl10.Dock = DockStyle.Fill;
            userControl10.Parent = panelCenter;

			// ツールチップ設定
			SetTooltip(userControl1.radioButton1, "CSV形式（カンマ区切り）のファイルを読込みます", "CSV形式");
			// The first page is userControl1 or userControl10 depending on the import type, so the
			// CSV/tab tooltips are registered on both.
			SetTooltip(userControl1.radioButton2, "テキスト形式（タブ区切り）のファイルを読込みます", "テキスト形式");

			SetTooltip(userControl10.radioButton1, "CSV形式（カンマ区切り）のファイルを読込みます", "CSV形式");
			SetTooltip(userControl10.radioButton2, "テキスト形式（タブ区切り）のファイルを読込みます", "テキスト形式");

            SetTooltip(buttonCancel, "画面を閉じます", "キャンセル");
            SetTooltip(buttonNext, "次のステップへ進みます", "次へ");
            SetTooltip(buttonBack, "１つ前のステップに戻ります", "戻る");
            SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
            SetTooltip(ultraButton1, "登録されているインポート形式の内容を確認できます", "形式の確認");

            // Applies the user's global tooltip setting to every tooltip registered above.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);

			// ウィザード一画面目と共通ボタン制御
			SetVisibleControl(1);

            // The finishing pages assign this button as CancelButton, so Escape is routed to it
            // rather than to buttonCancel and its save logic.
            dummyButton = new Button();
            dummyButton.Click += new EventHandler(dummyButton_Click);
		}

        /// <summary>
        /// Closes without any of the saving done in buttonCancel_Click.
        /// </summary>
        void dummyButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
		#endregion

        #region OnLoad
        /// <summary>
        /// Enforces a minimum size of 780x580, the same value the designer sets in MinimumSize,
        /// before Utility adjusts the form size.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this, new Size(780, 580));
            Utility.FormSizeChange(this);
        }
        #endregion

		#region ページ判別メソッド
		// ページ判別
		private void SetVisibleControl(short pageNo_)
		{
			// Any exception thrown while redrawing a page is discarded, which can leave the page
			// half updated, for example with every control hidden.
			try
			{
                // Hides every step first so exactly one control is visible after the switch; a
                // page number outside 1 to 9 leaves all of them hidden.
                userControl1.Visible = userControl2.Visible = userControl3.Visible = userControl4.Visible = userControl5.Visible = userControl6.Visible = userControl7.Visible = userControl7_1.Visible = userControl7_2.Visible = userControl8.Visible = userControl9.Visible = userControl10.Visible = false;
                StepLabelColorSet(pageNo_);
                // Fetches the Next button's tooltip object so its title and text can be changed to
                // match each page. Pages 7 to 9 replace it with the Cancel button's tooltip.
                UltraToolTipInfo toolTipInfo = this.ultraToolTipManagerBase.GetUltraToolTip(buttonNext);
                switch (pageNo_)
                {
                    // For salary and bonus data, step 1 is the file-format choice (userControl10);
                    // for other types, it is the file selection (userControl1). From here on, the
                    // salary/bonus route runs one control behind the other route until page 5.
                    case 1:
                        if (textImportManager.ImportType == TextImportManager.InputType.給与データ || textImportManager.ImportType == TextImportManager.InputType.賞与データ)
                        {
                            // 給与、賞与の場合
                            this.ultraLabelMessage.Text = "　　ファイル形式の選択";
                            this.buttonNext.Text = "次へ(&N)";
                            toolTipInfo.ToolTipTitle = "次へ";
                            toolTipInfo.ToolTipText = "次のステップへ進みます";
                            this.buttonBack.Hide();
                            this.ultraButton1.Hide();

                            userControl10.Visible = true;
                            userControl10.Focus();
                            userControl10.ShowInitialPanel();
                        }
                        else
                        {
                            this.ultraLabelMessage.Text = "　　インポートファイルの指定";
                            this.buttonNext.Text = "次へ(&N)";
                            toolTipInfo.ToolTipTitle = "次へ";
                            toolTipInfo.ToolTipText = "次のステップへ進みます";
                            this.buttonBack.Hide();
                            this.ultraButton1.Hide();

                            userControl1.Visible = true;
                            userControl1.Focus();
                            userControl1.ShowInitialPanel();
                        }
                        break;
                    // Step 2 is file selection for salary or bonus, using a separate control for
                    // each. For other types it is pattern selection, the first page where the
                    // pattern-check button is shown.
                    case 2:
                        if (textImportManager.ImportType == TextImportManager.InputType.給与データ
                            || textImportManager.ImportType == TextImportManager.InputType.賞与データ)
                        {
                            this.ultraLabelMessage.Text = "　　インポートファイルの指定";
                            this.buttonNext.Text = "次へ(&N)";
                            toolTipInfo.ToolTipTitle = "次へ";
                            toolTipInfo.ToolTipText = "次のステップへ進みます";
                            this.buttonBack.Show();
                            this.ultraButton1.Hide();
                            // Salary data uses userControl8; every other type reaching here, which
                            // can only be bonus data, uses userControl9.
                            if (textImportManager.ImportType == TextImportManager.InputType.給与データ)
                            {
                                userControl8.Visible = true;
                                userControl8.Focus();
                                userControl8.ShowInitialPanel();
                            }
                            else
                            {
                                userControl9.Visible = true;
                                userControl9.Focus();
                                userControl9.ShowInitialPanel();
                            }
                        }
                        else
                        {
                            this.ultraLabelMessage.Text = "　　インポート形式の選択";
                            this.buttonNext.Text = "次へ(&N)";
                            toolTipInfo.ToolTipTitle = "次へ";
                            toolTipInfo.ToolTipText = "次のステップへ進みます";
                            this.buttonBack.Show();
                            this.ultraButton1.Show();
                            userControl2.Visible = true;
                            userControl2.Focus();
                            userControl2.ShowInitialPanel();
                        }
                        break;
                    // Salary/bonus reaches pattern selection (userControl2) here, while the other
                    // route shows the header-row step (userControl4).
                    case 3:
                        if (textImportManager.ImportType == TextImportManager.InputType.給与データ 
                            || textImportManager.ImportType == TextImportManager.InputType.賞与データ)
                        {
                            this.ultraLabelMessage.Text = "　　インポート形式の選択";
                            this.buttonNext.Text = "次へ(&N)";
                            toolTipInfo.ToolTipTitle = "次へ";
                            toolTipInfo.ToolTipText = "次のステップへ進みます";
                            this.buttonBack.Show();
                            this.ultraButton1.Show();
                            userControl2.Visible = true;
                            userControl2.Focus();
                            userControl2.ShowInitialPanel();
                        }
                        else
                        {
                            this.ultraLabelMessage.Text = "　　見出し行の指定";
                            this.buttonNext.Text = "次へ(&N)";
                            toolTipInfo.ToolTipTitle = "次へ";
                            toolTipInfo.ToolTipText = "次のステップへ進みます";
                            this.buttonBack.Show();
                            this.ultraButton1.Hide();

                            userControl4.Visible = true;
                            userControl4.Focus();
                            userControl4.ShowInitialPanel();
                        }
                        break;
                    // Salary/bonus shows the header-row step; the other route shows the
                    // input-format step (userControl3), which the salary/bonus route has no page
                    // for.
                    case 4:
                        if (textImportManager.ImportType == TextImportManager.InputType.給与データ
                            || textImportManager.ImportType == TextImportManager.InputType.賞与データ)
                        {
                            this.ultraLabelMessage.Text = "　　見出し行の指定";
                            this.buttonNext.Text = "次へ(&N)";
                            toolTipInfo.ToolTipTitle = "次へ";
                            toolTipInfo.ToolTipText = "次のステップへ進みます";
                            this.buttonBack.Show();
                            this.ultraButton1.Hide();

                            userControl4.Visible = true;
                            userControl4.Focus();
                            userControl4.ShowInitialPanel();
                        }
                        else
                        {
                            this.ultraLabelMessage.Text = "　　入力形式の選択";
                            this.buttonNext.Text = "次へ(&N)";
                            toolTipInfo.ToolTipTitle = "次へ";
                            toolTipInfo.ToolTipText = "次のステップへ進みます";
                            this.buttonBack.Show();
                            this.ultraButton1.Hide();

                            userControl3.Visible = true;
                            userControl3.Focus();
                            userControl3.ShowInitialPanel();
                        }
                        break;
                    // Both routes converge from here: page 5 is the data range for every import
                    // type.
                    case 5:
                        this.ultraLabelMessage.Text = "　　データ範囲の指定";
                        this.buttonNext.Text = "次へ(&N)";
                        toolTipInfo.ToolTipTitle = "次へ";
                        toolTipInfo.ToolTipText = "次のステップへ進みます";
                        this.buttonBack.Show();
                        this.ultraButton1.Hide();

                        userControl6.Visible = true;
                        userControl6.Focus();
                        userControl6.ShowInitialPanel();
                        break;
                    // The last input step; Next is relabeled Start because leaving this page runs
                    // the mapping check and leads to the finishing pages.
                    case 6:
                        this.ultraLabelMessage.Text = "　　項目の割り当て";
                        this.buttonNext.Text = "開始(&S)";
                        toolTipInfo.ToolTipTitle = "開始";
                        toolTipInfo.ToolTipText = "読込を開始します";
                        this.buttonBack.Show();
                        this.ultraButton1.Hide();

                        userControl5.Visible = true;
                        userControl5.Focus();
                        userControl5.ShowInitialPanel();
                        break;
                    // Reached only when InputPatern is 0 (a new pattern). The heading depends on
                    // whether the first data check failed, but the same userControl7_1 is shown
                    // either way.
                    case 7:
                        if (_isImportErrorFirst)
                        {
                            this.ultraLabelMessage.Text = "　　インポート形式の保存";
                        }
                        else
                        {
                            this.ultraLabelMessage.Text = "　　インポート完了";
                        }
                        this.buttonCancel.Text = "終了(&X)";
                        // From here the Cancel button becomes the Finish button, so its tooltip is
                        // edited instead of the Next button's.
                        toolTipInfo = this.ultraToolTipManagerBase.GetUltraToolTip(buttonCancel);
                        toolTipInfo.ToolTipTitle = "終了";
                        toolTipInfo.ToolTipText = "インポートを終了します";
                        this.buttonNext.Hide();
                        this.buttonBack.Hide();

                        userControl7_1.Visible = true;
                        userControl7_1.Focus();

                        // Enter now triggers Finish (saving), while Escape goes to the dummy
                        // button that closes without saving.
                        this.AcceptButton = this.buttonCancel;
                        this.CancelButton = this.dummyButton;
                        break;
                    // Reached when an existing pattern was changed; userControl7_2 lets the user
                    // pick how to save the change.
                    case 8:
                        this.ultraLabelMessage.Text = "　　インポート完了";
                        this.buttonCancel.Text = "終了(&X)";
                        toolTipInfo = this.ultraToolTipManagerBase.GetUltraToolTip(buttonCancel);
                        toolTipInfo.ToolTipTitle = "終了";
                        toolTipInfo.ToolTipText = "インポートを終了します";
                        this.buttonNext.Hide();
                        this.buttonBack.Hide();

                        userControl7_2.Visible = true;
                        userControl7_2.Focus();

                        this.AcceptButton = this.buttonCancel;
                        this.CancelButton = this.dummyButton;
                        break;
                    // Reached when an existing pattern was used unchanged; only the pattern number
                    // is saved on Finish.
                    case 9:
                        this.ultraLabelMessage.Text = "　　インポート完了";
                        this.buttonCancel.Text = "終了(&X)";
                        toolTipInfo = this.ultraToolTipManagerBase.GetUltraToolTip(buttonCancel);
                        toolTipInfo.ToolTipTitle = "終了";
                        toolTipInfo.ToolTipText = "インポートを終了します";
                        this.buttonNext.Hide();
                        this.buttonBack.Hide();
                        this.ultraButton1.Hide();

                        userControl7.Visible = true;
                        userControl7.Focus();
                        this.AcceptButton = this.buttonCancel;
                        this.CancelButton = this.dummyButton;
                        break;
                    // Out-of-range pages leave every step hidden, but the step labels were still
                    // reset above.
                    default:
                        break;
                }
			}
			catch
			{
			}
		}

		/// <summary>
		/// The five header labels form a sliding window over the steps. Each call first greys all
		/// five, then highlights one and refills their texts from GetTitle. Example: page 4
		/// highlights ultraLabel3 and shows titles 2, 3, 4, 5 and 6.
		/// </summary>
		private void StepLabelColorSet(int pageNo_)
		{
			try
			{
				// Resets all labels to the grey, non-bold style so only the label picked below
				// stays green.
				this.ultraLabel1.Appearance.BackColor = Color.DimGray;
				this.ultraLabel1.Appearance.BackColor2 = Color.Silver;
				this.ultraLabel1.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;

				this.ultraLabel2.Appearance.BackColor = Color.DimGray;
				this.ultraLabel2.Appearance.BackColor2 = Color.Silver;
				this.ultraLabel2.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;

				this.ultraLabel3.Appearance.BackColor = Color.DimGray;
				this.ultraLabel3.Appearance.BackColor2 = Color.Silver;
				this.ultraLabel3.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;

				this.ultraLabel4.Appearance.BackColor = Color.DimGray;
				this.ultraLabel4.Appearance.BackColor2 = Color.Silver;
				this.ultraLabel4.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;

				this.ultraLabel5.Appearance.BackColor = Color.DimGray;
				this.ultraLabel5.Appearance.BackColor2 = Color.Silver;
				this.ultraLabel5.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;

				// Page 1 and page 2 highlight the first two labels with titles 1 to 5. Pages 3 to
				// 5 keep the current step in the middle label; page 6 moves to the fourth label;
				// pages 7 to 9 use the last label.
				switch (pageNo_.ToString())
				{
					case "1":

						this.ultraLabel1.Appearance.BackColor = Color.ForestGreen;
						this.ultraLabel1.Appearance.BackColor2 = Color.Lime;
						this.ultraLabel1.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

						this.ultraLabel1.Text = GetTitle(1);
						this.ultraLabel2.Text = GetTitle(2);
						this.ultraLabel3.Text = GetTitle(3);
						this.ultraLabel4.Text = GetTitle(4);
						this.ultraLabel5.Text = GetTitle(5);
						break;
					case "2":
						this.ultraLabel2.Appearance.BackColor = Color.ForestGreen;
						this.ultraLabel2.Appearance.BackColor2 = Color.Lime;
						this.ultraLabel2.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

						this.ultraLabel1.Text = GetTitle(1);
						this.ultraLabel2.Text = GetTitle(2);
						this.ultraLabel3.Text = GetTitle(3);
						this.ultraLabel4.Text = GetTitle(4);
						this.ultraLabel5.Text = GetTitle(5);
						break;
					// Centered window: page 5 shows titles 3 to 7, where 7 is the completion
					// title.
					case "3":
					case "4":
					case "5":
						this.ultraLabel3.Appearance.BackColor = Color.ForestGreen;
						this.ultraLabel3.Appearance.BackColor2 = Color.Lime;
						this.ultraLabel3.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

						this.ultraLabel1.Text = GetTitle(pageNo_ - 2);
						this.ultraLabel2.Text = GetTitle(pageNo_ - 1);
						this.ultraLabel3.Text = GetTitle(pageNo_);
						this.ultraLabel4.Text = GetTitle(pageNo_ + 1);
						this.ultraLabel5.Text = GetTitle(pageNo_ + 2);
						break;
					// Fixed window of titles 3 to 7 with step 6 in the fourth position, so the
					// completion step stays visible as the next label.
					case "6":
						this.ultraLabel4.Appearance.BackColor = Color.ForestGreen;
						this.ultraLabel4.Appearance.BackColor2 = Color.Lime;
						this.ultraLabel4.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

						this.ultraLabel1.Text = GetTitle(3);
						this.ultraLabel2.Text = GetTitle(4);
						this.ultraLabel3.Text = GetTitle(5);
						this.ultraLabel4.Text = GetTitle(6);
						this.ultraLabel5.Text = GetTitle(7);
						break;
					// All finishing pages show titles 3 to 6 plus the completion title, which
					// GetTitle gives the same text for 7, 8 and 9.
					case "7":
					case "8":
					case "9":
						this.ultraLabel5.Appearance.BackColor = Color.ForestGreen;
						this.ultraLabel5.Appearance.BackColor2 = Color.Lime;
						this.ultraLabel5.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

						this.ultraLabel1.Text = GetTitle(3);
						this.ultraLabel2.Text = GetTitle(4);
						this.ultraLabel3.Text = GetTitle(5);
						this.ultraLabel4.Text = GetTitle(6);
						this.ultraLabel5.Text = GetTitle(pageNo_);
						break;
				}
			}
			catch
			{
			}
		}

		// タイトル取得
		private string GetTitle(int pageNo_)
		{
			// Returns a two-line label caption for a step number, with Environment.NewLine
			// splitting it. Numbers outside 1 to 9 return an empty string.
			string str = "";
			switch (pageNo_.ToString())
			{
				// Steps 1 to 4 differ by import type because the salary/bonus route inserts the
				// file-format step first, shifting file, pattern and header steps one place later.
				case "1":
                    if (textImportManager.ImportType == TextImportManager.InputType.給与データ
                        || textImportManager.ImportType == TextImportManager.InputType.賞与データ)
					{
                        str = "ファイル" + Environment.NewLine + "形式の選択";
                    }
                    else
                    {
                        str = "ファイル" + Environment.NewLine + "の指定";
                    }
					break;
				case "2":
                    if (textImportManager.ImportType == TextImportManager.InputType.給与データ
                        || textImportManager.ImportType == TextImportManager.InputType.賞与データ)
					{
                        str = "ファイル" + Environment.NewLine + "の指定";
                    }
                    else
                    {
                        str = "インポート" + Environment.NewLine + "形式の選択";
                    }
					break;
				case "3":
                    if (textImportManager.ImportType == TextImportManager.InputType.給与データ
                        || textImportManager.ImportType == TextImportManager.InputType.賞与データ)
					{
                        str = "インポート" + Environment.NewLine + "形式の選択";
                    }
                    else
                    {
                        str = "見出し行" + Environment.NewLine + "の指定";
                    }
					break;
				case "4":
                    if (textImportManager.ImportType == TextImportManager.InputType.給与データ
                        || textImportManager.ImportType == TextImportManager.InputType.賞与データ)
					{
                        str = "見出し行" + Environment.NewLine + "の指定";
                    }
                    else
                    {
                        str = "入力形式" + Environment.NewLine + "の選択";
                    }
					break;
				// Steps 5 and 6 have the same captions on both routes.
				case "5":
					str = "データ範囲" + Environment.NewLine + "の指定";
					break;
				case "6":
					str = "項目の" + Environment.NewLine + "割り当て";
					break;
				case "7":
				case "8":
				case "9":
					str = "インポート" + Environment.NewLine + "完了";
					break;
				// Leaves the empty string, which blanks the label.
				default:
					break;
			}
			return str;
		}
		#endregion

		#region 各イベントハンドラ

		// 入力チェック
		bool CheckInputData(short pagelNo_)
		{
			// Validates the given page through its step control and returns whether Next may
			// advance. On success it also calls ShowInitialPanel on the control for the following
			// page, before PageNO changes and SetVisibleControl shows it. Pages 7 to 9 and unknown
			// pages always pass; any exception returns false.
			bool rtn;
			try
			{
				switch (pagelNo_)
				{
					// home
					case 1:
                        // Salary/bonus: after the file-format step passes, prepares the salary
                        // file control (userControl8) or bonus file control (userControl9) for
                        // page 2.
                        if (textImportManager.ImportType == TextImportManager.InputType.給与データ
                            || textImportManager.ImportType == TextImportManager.InputType.賞与データ)
                        {
                            if (userControl10.CheckInputData())
                            {
                                if (textImportManager.ImportType == TextImportManager.InputType.給与データ)
                                {
                                    userControl8.ShowInitialPanel();
                                }
                                else
                                {
                                    userControl9.ShowInitialPanel();
                                }
                                rtn = true;
                            }
                            else
                            {
                                rtn = false;
                            }
                        }
                        else
                        {
                            // Other types: after file selection, prepares pattern selection and
                            // enables the pattern-check button only if that control reports it
                            // should be.
                            if (userControl1.CheckInputData())
                            {
                                userControl2.ShowInitialPanel();
                                this.ultraButton1.Enabled = userControl2.GetIsKeishikiButton();

                                rtn = true;
                            }
                            else
                            {
                                rtn = false;
                            }
                        }
						break;
					// Salary/bonus file selection leads to pattern selection here, so the check
					// button's enabled state is refreshed the same way as in the step 1 path for
					// other types.
					case 2:
                        if (textImportManager.ImportType == TextImportManager.InputType.給与データ
                            || textImportManager.ImportType == TextImportManager.InputType.賞与データ)
						{
							if (textImportManager.ImportType == TextImportManager.InputType.給与データ)
							{
								if (userControl8.CheckInputData())
								{
                                    userControl2.ShowInitialPanel();
                                    this.ultraButton1.Enabled = userControl2.GetIsKeishikiButton();
									rtn = true;
								}
								else
								{
									rtn = false;
								}
							}
							else
							{
								if (userControl9.CheckInputData())
								{
                                    userControl2.ShowInitialPanel();
                                    this.ultraButton1.Enabled = userControl2.GetIsKeishikiButton();
									rtn = true;
								}
								else
								{
									rtn = false;
								}
							}
						}
						else
						{
							if (userControl2.CheckInputData())
							{
								userControl4.ShowInitialPanel();
								rtn = true;
							}
							else
							{
								rtn = false;
							}
						}
						break;
					// Salary/bonus: pattern selection then the header-row step. Other types:
					// header-row step then input format.
					case 3:
                        if (textImportManager.ImportType == TextImportManager.InputType.給与データ
                             || textImportManager.ImportType == TextImportManager.InputType.賞与データ)
						{
							// 給与明細
							if (userControl2.CheckInputData())
							{
								userControl4.ShowInitialPanel();
								rtn = true;
							}
							else
							{
								rtn = false;
							}
						}
						else
						{
							if (userControl4.CheckInputData())
							{
								userControl3.ShowInitialPanel();
								rtn = true;
							}
							else
							{
								rtn = false;
							}
						}
						break;
					// Both routes prepare the data-range control (userControl6) here.
					case 4:
                        if (textImportManager.ImportType == TextImportManager.InputType.給与データ
                             || textImportManager.ImportType == TextImportManager.InputType.賞与データ)
						{
							// 給与明細
							if (userControl4.CheckInputData())
							{
								userControl6.ShowInitialPanel();
								rtn = true;
							}
							else
							{
								rtn = false;
							}
						}
						else
						{
							if (userControl3.CheckInputData())
							{
								userControl6.ShowInitialPanel();
								rtn = true;
							}
							else
							{
								rtn = false;
							}
						}
						break;
					// Data range passes, so the mapping control for step 6 is prepared.
					case 5:
						if (userControl6.CheckInputData())
						{
							userControl5.ShowInitialPanel();
							rtn = true;
						}
						else
						{
							rtn = false;
						}
						break;
					// Has three outcomes. If the data passes, the finishing page is prepared. If a
					// new pattern fails, page 7 is prepared in "save pattern" mode. If an existing
					// pattern fails, the form closes and false stops Next.
					case 6:
                        // Moves focus away from the mapping control before its checks run.
                        this.buttonNext.Focus();
                        // Cleared on every attempt so a previous failure does not change page 7's
                        // heading.
                        _isImportErrorFirst = false;
						// Key mapping must pass before the data check; if it fails, the wizard
						// stays on step 6.
						if (userControl5.CheckKeyMapping())
						{
                            if (userControl5.CheckInputData())
                            {
                                // Redraws the main window's MDI children once the data check
                                // passes.
                                mainForm.RedrawMDIChildren();

                                // InputPatern 0 means a new pattern, so page 7 is prepared with
                                // the target slot. An existing pattern prepares page 8 only if
                                // IsChangePattern reports a difference; otherwise page 9 needs no
                                // preparation. buttonNext_Click repeats the same three-way test to
                                // pick the page.
                                if (textImportManager.InputPatern == 0)
                                {
                                    userControl7_1.ShowInitialPanel(NewSaveimportPattern);
                                }
                                else if (IsChangePattern())
                                {
                                    userControl7_2.ShowInitialPanel();
                                }
                                rtn = true;
                            }
                            else if (textImportManager.InputPatern == 0)
                            {
                                // Even on failure a new pattern still advances, to page 7, so the
                                // user can store it.
                                _isImportErrorFirst = true;
                                userControl7_1.ShowInitialPanel(NewSaveimportPattern);
                                rtn = true;
                            }
                            else
                            {
                                // Closes inside the check, and the false result then prevents any
                                // page change.
                                this.Close();
                                rtn = false;
                            }
						}
						else
						{
							rtn = false;
						}
						break;
					// Finishing pages have nothing to validate.
					case 7:
						rtn = true;
						break;
					case 8:
						rtn = true;
						break;
					case 9:
						rtn = true;
						break;
					default:
						rtn = true;
						break;
				}
			}
			catch
			{
				// Any exception from a step control blocks advancing instead of propagating.
				rtn = false;
			}
			return rtn;
		}

        /// <summary>
        /// Clears the file names held by the salary and bonus file controls; exceptions, such as
        /// null controls after the parameterless constructor, are ignored.
        /// </summary>
        public void ClearFileNames()
        {
            try
            {
                userControl8.ClearFileNames();
                userControl9.ClearFileNames();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Picks the config slot that a new pattern is saved into, from the import type and
        /// NewSaveimportPattern. Example: 社員情報 with NewSaveimportPattern 2 returns
        /// HoteiSetting.Syain2. A slot other than 1 to 3, a type not listed, or an exception yields
        /// the fresh pattern created first.
        /// </summary>
        HoteiImportPattern GetNewSavePattern()
        {
            HoteiImportPattern rtn = new HoteiImportPattern();

            try
            {
                switch (textImportManager.ImportType)
                {
                    case TextImportManager.InputType.社員情報:
                        // The slot number is matched as text, so only the exact values 1, 2 and 3
                        // select a stored pattern.
                        switch (NewSaveimportPattern.ToString())
                        {
                            case "1":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Syain1;
                                break;
                            case "2":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Syain2;
                                break;
                            case "3":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Syain3;
                                break;
                            // Unrecognized slot numbers fall back to a new empty pattern instead
                            // of a stored one.
                            default:
                                rtn = new HoteiImportPattern();
                                break;
                        }
                        break;
                    case TextImportManager.InputType.市町村情報:
                        switch (NewSaveimportPattern.ToString())
                        {
                            case "1":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Sityou1;
                                break;
                            case "2":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Sityou2;
                                break;
                            case "3":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Sityou3;
                                break;
                            default:
                                rtn = new HoteiImportPattern();
                                break;
                        }
                        break;
                    case TextImportManager.InputType.受給者情報:
                        switch (NewSaveimportPattern.ToString())
                        {
                            case "1":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Jukyu1;
                                break;
                            case "2":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Jukyu2;
                                break;
                            case "3":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Jukyu3;
                                break;
                            default:
                                rtn = new HoteiImportPattern();
                                break;
                        }
                        break;
                    case TextImportManager.InputType.賞与データ:
                        switch (NewSaveimportPattern.ToString())
                        {
                            case "1":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo1;
                                break;
                            case "2":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo2;
                                break;
                            case "3":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo3;
                                break;
                            default:
                                rtn = new HoteiImportPattern();
                                break;
                        }
                        break;
                    case TextImportManager.InputType.給与データ:
                        switch (NewSaveimportPattern.ToString())
                        {
                            case "1":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo1;
                                break;
                            case "2":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo2;
                                break;
                            case "3":
                                rtn = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo3;
                                break;
                            default:
                                rtn = new HoteiImportPattern();
                                break;
                        }
                        break;
                }
            }
            catch
            {
            }
            return rtn;
        }

		// 選択したパターンに変更があるかないか
		bool IsChangePattern()
		{
			// Compares the stored config pattern with the one edited in the wizard and returns
			// true at the first difference. It checks the scalar settings first, then the mapping
			// item count, then each item's Index, ColumnIndex and ColumnName in order.
			try
			{
				// Baseline read from config through textImportManager, as opposed to ImportPatern,
				// which holds the wizard's current edits.
				HoteiImportPattern oldImportPattern = textImportManager.GetConfigImportPatern();

				// 新旧比較
				if (oldImportPattern.StartRowIndex != textImportManager.ImportPatern.StartRowIndex)
				{
					return true;
				}
				if (oldImportPattern.TitleRowIndex != textImportManager.ImportPatern.TitleRowIndex)
				{
					return true;
				}
				if (oldImportPattern.Shimei != textImportManager.ImportPatern.Shimei)
				{
					return true;
				}
				if (oldImportPattern.Furigana != textImportManager.ImportPatern.Furigana)
				{
					return true;
				}
				if (oldImportPattern.Address != textImportManager.ImportPatern.Address)
				{
					return true;
				}
				if (oldImportPattern.Yubin != textImportManager.ImportPatern.Yubin)
				{
					return true;
				}
                if (oldImportPattern.Date != textImportManager.ImportPatern.Date)
                {
                    return true;
                }
                if (oldImportPattern.IsGokeiRow != textImportManager.ImportPatern.IsGokeiRow)
                {
                    return true;
                }
                // A different item count already counts as a change, so the loop below only runs
                // on lists of equal length.
                if (oldImportPattern.MappingData.Items.Count != textImportManager.ImportPatern.MappingData.Items.Count)
                {
                    return true;
                }
				// Items are compared by position, so the same mappings in a different order count
				// as a change.
				for (int i = 0; i < oldImportPattern.MappingData.Items.Count; i++)
				{
					MappingItem oldItem = (MappingItem)oldImportPattern.MappingData.Items[i];
					if (textImportManager.ImportPatern.MappingData.Items.Count > i)
					{
						MappingItem newItem = (MappingItem)textImportManager.ImportPatern.MappingData.Items[i];
						if (oldItem.Index != newItem.Index)
						{
							return true;
						}
						if (oldItem.ColumnIndex != newItem.ColumnIndex)
						{
							return true;
						}
						if (oldItem.ColumnName != newItem.ColumnName)
						{
							return true;
						}
					}
					else
					{
						return true;
					}
				}
			}
			catch
			{
				// If the comparison fails, the pattern is treated as changed, which routes to page
				// 8 and its save choice rather than page 9.
				return true;
			}
			return false;
		}

		// 形式の確認(一覧表示)
		private void ultraButton1_Click(object sender, EventArgs e)
		{
			// Opens the pattern list dialog so the user can inspect registered patterns, and
			// adopts the one active when the dialog closes as InputPatern.
			try
			{
                // Stores the selection made in userControl2 before the dialog opens with the
                // current InputPatern.
                userControl2.SetSelectPattern();

				// The dialog is disposed on leaving the using block, after its active item has
				// been read.
				using (FormImportType win = new FormImportType(textImportManager, M, textImportManager.InputPatern))
				{
					win.ShowDialog();
					// Only list positions 1, 2 and 3 change InputPatern; position 0 or any other
					// index keeps the previous value. A missing active item throws and is
					// swallowed by the catch below.
					switch (win.ListView_ImportItem.ActiveItem.Index.ToString())
					{
						case "1": textImportManager.InputPatern = 1; break;
						case "2": textImportManager.InputPatern = 2; break;
						case "3": textImportManager.InputPatern = 3; break;
					}
					// Refreshes the pattern step and the check button so they reflect the pattern
					// that may have changed.
					userControl2.ShowInitialPanel();
					this.ultraButton1.Enabled = userControl2.GetIsKeishikiButton();
				}
			}
			catch
			{
			}
		}

		// 戻る
		private void buttonBack_Click(object sender, EventArgs e)
		{
			// Moves back one step, but only from pages 2 to 8, so page 1 never goes below the
			// minimum.
			try
			{
				// The visible step's checks run first so its entries are stored. Their results are
				// ignored, so going back is never blocked by invalid input.
				if ((PageNO > MIN_PAGENO) && (PageNO < MAX_PAGENO))
				{
					if (userControl3.Visible)
					{
						userControl3.CheckInputData();
					}
					if (userControl4.Visible)
					{
						userControl4.CheckInputData();
					}
					if (userControl5.Visible)
					{
                        // Focus leaves the mapping control before its pre-back check runs.
                        this.buttonBack.Focus();
						userControl5.CheckInputDataBefore();
					}
					if (userControl6.Visible)
					{
						userControl6.CheckInputData();
					}
					// Going through PageNO redraws the previous page.
					PageNO--;
				}
			}
			catch
			{
			}
		}

		// 次へ
		private void buttonNext_Click(object sender, EventArgs e)
		{
			// Advances only when the current page passes CheckInputData; exceptions are swallowed
			// and leave the page unchanged.
			try
			{
				// Validation also prepares the next page's control, so it must run before PageNO
				// changes.
				if (CheckInputData(PageNO))
				{
					if (PageNO < MAX_PAGENO)
					{
                        // Step 6 jumps to one finishing page: 7 for a new pattern (InputPatern 0),
                        // 8 for a changed pattern and 9 for an unchanged one.
                        if (PageNO == 6)
                        {
                            if (textImportManager.InputPatern == 0)
                            {
                                PageNO = 7;
                            }
                            else if (IsChangePattern())
                            {
                                PageNO = 8;
                            }
                            else
                            {
                                PageNO = 9;
                            }
                        }
                        else
                        {
                            // Pages 1 to 5 simply step forward; a page at the maximum does not
                            // advance.
                            PageNO += 1;
                        }
					}
				}
			}
			catch
			{
			}
		}

		// キャンセル or 終了
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Before page 7 it acts as Cancel and only closes. On the finishing pages it acts as
			// Finish, saving first according to the page, and always closes afterwards, even when
			// the page check fails and nothing is saved.
			if (PageNO == 7)
			{
				// New pattern: saved to the slot that GetNewSavePattern picks, then the slot
				// number is recorded through Save2.
				if (userControl7_1.CheckInputData())
				{
					Save(GetNewSavePattern());
				}
			}
			else if (PageNO == 8)
			{
				if (userControl7_2.CheckInputData())
				{
					// Changed pattern: the first option passes null to SaveConfig; the other
					// option records the pattern number through Save2 without calling SaveConfig.
					if (userControl7_2.radioButton1.Checked)
					{
						Save(null);
					}
					else
					{
						Save2();
					}
				}
			}
			else if (PageNO == 9)
			{
				// Unchanged pattern: only the pattern number is recorded.
				Save2();
			}

			this.Close();
		}
		#endregion

		#region 画面共通イベントハンドラ

		#region キー押下
		// F1 ヘルプ
		private void FormTextIO2_KeyDown(object sender, KeyEventArgs e)
		{
			// F1 opens the same help as the help button.
			if (e.KeyCode == Keys.F1)
			{
				buttonHelp_Click(sender, new System.EventArgs());
			}
		}

		// ヘルプ
		private void buttonHelp_Click(object sender, EventArgs e)
		{
			try
			{
				// Help is looked up by this form's Name; failures are ignored.
				HoteiHelp.HelpMain(this.Name, 0);
			}
			catch
			{
			}
		}
		#endregion
		#endregion
        
        #region 保存メソッド
        /// <summary>
        /// Writes the pattern to config, then records the pattern number through Save2. If
        /// SaveConfig throws, Save2 is skipped and the error is ignored.
        /// </summary>
        void Save(HoteiImportPattern importPattern_)
        {
            try
            {
                // Receives null from the changed-pattern path on page 8 and a slot pattern from
                // GetNewSavePattern on page 7.
                textImportManager.SaveConfig(importPattern_);
                Save2();
            }
            catch
            {
                // エラーは無視
            }
        }

        void Save2()
        {
            // 呼び出したフォームのパッターンに保存
            switch (textImportManager.ImportType)
            {
                case TextImportManager.InputType.社員情報:
                    // Writes InputPatern first, then overwrites it with the slot number when
                    // InputPatern is 0; every case below follows the same two-step rule.
                    this.D[TextImportManager.TSYAIN].I = textImportManager.InputPatern;
                    if (textImportManager.InputPatern == 0)
                    {
                        this.D[TextImportManager.TSYAIN].I = NewSaveimportPattern;
                    }
                    break;
                case TextImportManager.InputType.市町村情報:
                    this.D[TextImportManager.TSITYO].I = textImportManager.InputPatern;
                    if (textImportManager.InputPatern == 0)
                    {
                        this.D[TextImportManager.TSITYO].I = NewSaveimportPattern;
                    }
                    break;
                case TextImportManager.InputType.受給者情報:
                    this.D[TextImportManager.TJUKYU].I = textImportManager.InputPatern;
                    if (textImportManager.InputPatern == 0)
                    {
                        this.D[TextImportManager.TJUKYU].I = NewSaveimportPattern;
                    }
                    break;
                case TextImportManager.InputType.給与データ:
                    this.D[TextImportManager.TKYUYO].I = textImportManager.InputPatern;
                    if (textImportManager.InputPatern == 0)
                    {
                        this.D[TextImportManager.TKYUYO].I = NewSaveimportPattern;
                    }
                    break;
                case TextImportManager.InputType.賞与データ:
                    this.D[TextImportManager.TSYOYO].I = textImportManager.InputPatern;
                    if (textImportManager.InputPatern == 0)
                    {
                        this.D[TextImportManager.TSYOYO].I = NewSaveimportPattern;
                    }
                    break;
            }
        }
        #endregion

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// Container the designer registers components such as imageList1 into, so Dispose can
		/// release them together.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private Infragistics.Win.Misc.UltraButton buttonNext;
		private Infragistics.Win.Misc.UltraButton buttonBack;
		protected Infragistics.Win.Misc.UltraButton buttonHelp;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelMessage;
		private System.Windows.Forms.Panel panelCenter;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private System.Windows.Forms.PictureBox pictureBox4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private System.Windows.Forms.PictureBox pictureBox3;
		/// <summary>
		/// The pattern-check button. SetVisibleControl shows it only on the pattern-selection page,
		/// and CheckInputData and its click handler set whether it is enabled.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton ultraButton1;

		/// <summary>
		/// Disposes the designer container, which includes imageList1, before the base form cleans
		/// up its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the bottom button bar, the top strip of step labels with arrow images, the
		/// message banner and panelCenter, which fills the remaining space and receives the step
		/// controls. It also sets buttonNext and buttonCancel as the initial Accept and Cancel
		/// buttons, which the finishing pages later replace.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTextIO3));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonNext = new Infragistics.Win.Misc.UltraButton();
			this.buttonBack = new Infragistics.Win.Misc.UltraButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelMessage = new Infragistics.Win.Misc.UltraLabel();
			this.panelCenter = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.Images.AddRange(new System.Drawing.Image[] { global::Hand.Fendevio.Hotei27.Properties.Resources.right, global::Hand.Fendevio.Hotei27.Properties.Resources.right });
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "次へ.png");
			this.imageList1.Images.SetKeyName(1, "戻る.png");
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
			this.ultraGroupBox1.Controls.Add(this.ultraButton1);
			this.ultraGroupBox1.Controls.Add(this.buttonHelp);
			this.ultraGroupBox1.Controls.Add(this.buttonCancel);
			this.ultraGroupBox1.Controls.Add(this.buttonNext);
			this.ultraGroupBox1.Controls.Add(this.buttonBack);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 491);
			this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(764, 50);
			this.ultraGroupBox1.TabIndex = 2;
			// 
			// ultraButton1
			// 
			this.ultraButton1.AutoSize = true;
			this.ultraButton1.Location = new System.Drawing.Point(65, 10);
			this.ultraButton1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(103, 32);
			this.ultraButton1.TabIndex = 1;
			this.ultraButton1.Text = "形式の確認(&C)";
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// buttonHelp
			// 
			appearance1.ImageBackground = global::Hand.Fendevio.Hotei27.Properties.Resources.help2;
			this.buttonHelp.Appearance = appearance1;
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			appearance2.ImageBackground = global::Hand.Fendevio.Hotei27.Properties.Resources.helpHot;
			this.buttonHelp.HotTrackAppearance = appearance2;
			this.buttonHelp.Location = new System.Drawing.Point(12, 8);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.ShapeImage = global::Hand.Fendevio.Hotei27.Properties.Resources.help2;
			this.buttonHelp.ShowFocusRect = false;
			this.buttonHelp.ShowOutline = false;
			this.buttonHelp.Size = new System.Drawing.Size(37, 37);
			this.buttonHelp.TabIndex = 0;
			ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
			ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
			this.buttonHelp.UseAppStyling = false;
			this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(624, 10);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 30);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.Image = "次へ.png";
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
			this.buttonNext.Appearance = appearance3;
			this.buttonNext.ImageList = this.imageList1;
			this.buttonNext.ImageSize = new System.Drawing.Size(24, 24);
			this.buttonNext.Location = new System.Drawing.Point(492, 10);
			this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(105, 30);
			this.buttonNext.TabIndex = 3;
			this.buttonNext.Text = "次へ(&N)";
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonBack
			// 
			this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance4.Image = "戻る.png";
			this.buttonBack.Appearance = appearance4;
			this.buttonBack.ImageList = this.imageList1;
			this.buttonBack.ImageSize = new System.Drawing.Size(24, 24);
			this.buttonBack.Location = new System.Drawing.Point(381, 10);
			this.buttonBack.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(105, 30);
			this.buttonBack.TabIndex = 2;
			this.buttonBack.Text = "戻る(&B)";
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ultraGroupBox2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(764, 77);
			this.panel1.TabIndex = 3;
			// 
			// ultraGroupBox2
			// 
			appearance5.BackColor = System.Drawing.Color.Gainsboro;
			appearance5.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGroupBox2.Appearance = appearance5;
			this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
			this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
			this.ultraGroupBox2.Controls.Add(this.pictureBox3);
			this.ultraGroupBox2.Controls.Add(this.pictureBox4);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
			this.ultraGroupBox2.Controls.Add(this.pictureBox2);
			this.ultraGroupBox2.Controls.Add(this.pictureBox1);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(764, 77);
			this.ultraGroupBox2.TabIndex = 15;
			// 
			// ultraLabel5
			// 
			appearance6.BackColor = System.Drawing.Color.ForestGreen;
			appearance6.BackColor2 = System.Drawing.Color.Lime;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
			appearance6.FontData.SizeInPoints = 10F;
			appearance6.ForeColor = System.Drawing.Color.White;
			appearance6.TextHAlignAsString = "Center";
			appearance6.TextVAlignAsString = "Middle";
			this.ultraLabel5.Appearance = appearance6;
			this.ultraLabel5.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel5.Location = new System.Drawing.Point(641, 7);
			this.ultraLabel5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(100, 57);
			this.ultraLabel5.TabIndex = 18;
			this.ultraLabel5.Tag = "";
			this.ultraLabel5.Text = "データ範囲の指定";
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.ErrorImage = null;
			this.pictureBox3.Image = global::Hand.Fendevio.Hotei27.Properties.Resources.right;
			this.pictureBox3.Location = new System.Drawing.Point(597, 14);
			this.pictureBox3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(35, 45);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox3.TabIndex = 17;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox4.ErrorImage = null;
			this.pictureBox4.Image = global::Hand.Fendevio.Hotei27.Properties.Resources.right;
			this.pictureBox4.Location = new System.Drawing.Point(441, 14);
			this.pictureBox4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(35, 45);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox4.TabIndex = 16;
			this.pictureBox4.TabStop = false;
			// 
			// ultraLabel4
			// 
			appearance7.BackColor = System.Drawing.Color.ForestGreen;
			appearance7.BackColor2 = System.Drawing.Color.Lime;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
			appearance7.FontData.SizeInPoints = 10F;
			appearance7.ForeColor = System.Drawing.Color.White;
			appearance7.TextHAlignAsString = "Center";
			appearance7.TextVAlignAsString = "Middle";
			this.ultraLabel4.Appearance = appearance7;
			this.ultraLabel4.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel4.Location = new System.Drawing.Point(488, 7);
			this.ultraLabel4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(100, 57);
			this.ultraLabel4.TabIndex = 15;
			this.ultraLabel4.Tag = "";
			this.ultraLabel4.Text = "データ形式の選択";
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.ErrorImage = null;
			this.pictureBox2.Image = global::Hand.Fendevio.Hotei27.Properties.Resources.right;
			this.pictureBox2.Location = new System.Drawing.Point(284, 14);
			this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(35, 45);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox2.TabIndex = 13;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.ErrorImage = null;
			this.pictureBox1.Image = global::Hand.Fendevio.Hotei27.Properties.Resources.right;
			this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
			this.pictureBox1.Location = new System.Drawing.Point(128, 14);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(35, 45);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 12;
			this.pictureBox1.TabStop = false;
			// 
			// ultraLabel3
			// 
			appearance8.BackColor = System.Drawing.Color.DimGray;
			appearance8.BackColor2 = System.Drawing.Color.Silver;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
			appearance8.FontData.SizeInPoints = 10F;
			appearance8.ForeColor = System.Drawing.Color.White;
			appearance8.TextHAlignAsString = "Center";
			appearance8.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance8;
			this.ultraLabel3.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel3.Location = new System.Drawing.Point(331, 7);
			this.ultraLabel3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(100, 57);
			this.ultraLabel3.TabIndex = 11;
			this.ultraLabel3.Tag = "";
			this.ultraLabel3.Text = "見出し行の指定";
			// 
			// ultraLabel1
			// 
			appearance9.BackColor = System.Drawing.Color.DimGray;
			appearance9.BackColor2 = System.Drawing.Color.Silver;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
			appearance9.FontData.SizeInPoints = 10F;
			appearance9.ForeColor = System.Drawing.Color.White;
			appearance9.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance9.TextHAlignAsString = "Center";
			appearance9.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance9;
			this.ultraLabel1.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraLabel1.Location = new System.Drawing.Point(17, 7);
			this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(100, 57);
			this.ultraLabel1.TabIndex = 8;
			this.ultraLabel1.Text = "ファイルの指定";
			// 
			// ultraLabel2
			// 
			appearance10.BackColor = System.Drawing.Color.DimGray;
			appearance10.BackColor2 = System.Drawing.Color.Silver;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
			appearance10.FontData.SizeInPoints = 10F;
			appearance10.ForeColor = System.Drawing.Color.White;
			appearance10.TextHAlignAsString = "Center";
			appearance10.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance10;
			this.ultraLabel2.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraLabel2.Location = new System.Drawing.Point(174, 7);
			this.ultraLabel2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(100, 57);
			this.ultraLabel2.TabIndex = 9;
			this.ultraLabel2.Text = "インポート形式";
			// 
			// ultraLabelMessage
			// 
			appearance11.BackColor = System.Drawing.Color.Navy;
			appearance11.BackColor2 = System.Drawing.Color.MidnightBlue;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
			appearance11.FontData.BoldAsString = "False";
			appearance11.FontData.SizeInPoints = 14F;
			appearance11.ForeColor = System.Drawing.Color.White;
			appearance11.TextVAlignAsString = "Middle";
			this.ultraLabelMessage.Appearance = appearance11;
			this.ultraLabelMessage.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabelMessage.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ultraLabelMessage.Location = new System.Drawing.Point(0, 77);
			this.ultraLabelMessage.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabelMessage.Name = "ultraLabelMessage";
			this.ultraLabelMessage.Size = new System.Drawing.Size(764, 40);
			this.ultraLabelMessage.TabIndex = 18;
			this.ultraLabelMessage.Text = "インポートファイルの指定";
			this.ultraLabelMessage.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// panelCenter
			// 
			this.panelCenter.AutoScroll = true;
			this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCenter.Location = new System.Drawing.Point(0, 117);
			this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.panelCenter.Name = "panelCenter";
			this.panelCenter.Size = new System.Drawing.Size(764, 374);
			this.panelCenter.TabIndex = 0;
			// 
			// FormTextIO3
			// 
			this.AcceptButton = this.buttonNext;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(764, 541);
			this.Controls.Add(this.panelCenter);
			this.Controls.Add(this.ultraLabelMessage);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ultraGroupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(780, 580);
			this.Name = "FormTextIO3";
			this.Text = "テキストファイルの読込";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTextIO2_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
    }
}
