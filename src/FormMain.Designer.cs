namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinToolbars;
	using Hand.Fendevio.Lambda;

	partial class FormMain
	{
		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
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
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.TreeTyohyo = new System.Windows.Forms.TreeView();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.UCDataListRecentOpen = new Hand.Fendevio.Lambda.UCDataList();
			this.MynumberIDList = new System.Collections.Generic.List<string>();
			this.cautionIDList = new System.Collections.Generic.List<string>();
			this.mainMenuDataSet = new System.Data.DataSet();
			this.messageManagerKobetu = new Hand.Fendevio.FendevioCommon2.MessageManager(this.components);
			this.messageButton1 = new Hand.Fendevio.Lambda.MessageButton(this.components);
			this.messageButton2 = new Hand.Fendevio.Lambda.MessageButton(this.components);
			this.messageButton3 = new Hand.Fendevio.Lambda.MessageButton(this.components);
			this.messageButton4 = new Hand.Fendevio.Lambda.MessageButton(this.components);
			this.messageButton5 = new Hand.Fendevio.Lambda.MessageButton(this.components);
			this.messageButton6 = new Hand.Fendevio.Lambda.MessageButton(this.components);
			this.messageSetting1 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting2 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting3 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting5 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting6 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting10 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting11 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting12 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting16 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting17 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting18 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting19 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting20 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting21 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting22 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting23 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting24 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting25 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting27 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting29 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting31 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting32 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting34 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting35 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting36 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting37 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting43 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting53 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting54 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			this.messageSetting55 = new Hand.Fendevio.Lambda.MessageSetting(this.components);
			PopupMenuTool popupFile = new PopupMenuTool("ファイル");
			PopupMenuTool popupText = new PopupMenuTool("テキストファイルの読込・出力");
			PopupMenuTool popupList = new PopupMenuTool("一覧");
			PopupMenuTool popupPrint = new PopupMenuTool("印刷");
			PopupMenuTool popupOption = new PopupMenuTool("オプション");
			PopupMenuTool popupWindow = new PopupMenuTool("ウィンドウ");
			PopupMenuTool popupHelp = new PopupMenuTool("ヘルプ");
			ButtonTool buttonNew = new ButtonTool("新規作成");
			ButtonTool buttonOpen = new ButtonTool("開く");
			ButtonTool buttonSave = new ButtonTool("保存");
			ButtonTool buttonSaveAs = new ButtonTool("別名で保存する");
			ButtonTool buttonCarry = new ButtonTool("データ繰越");
			ButtonTool buttonSearch = new ButtonTool("データ検索");
			ButtonTool buttonExit = new ButtonTool("終了");
			ButtonTool buttonRead = new ButtonTool("読込");
			ButtonTool buttonWrite = new ButtonTool("出力");
			ButtonTool buttonNofuKanri = new ButtonTool("源泉所得税納付管理表");
			ButtonTool buttonSetting = new ButtonTool("設定");
			ButtonTool buttonClose = new ButtonTool("閉じる");
			StateButtonTool stateTabView = new StateButtonTool("タブ表示");
			ButtonTool buttonHelp = new ButtonTool("ヘルプ表示");
			UltraToolbar toolbarMenu = new UltraToolbar("MainMenuBar");
			UltraToolbar toolbarStandard = new UltraToolbar("標準");
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainMenuDataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DockWithinContainer = this;
			popupFile.SharedProps.Caption = "ファイル(&F)";
			popupText.SharedProps.Caption = "テキストファイルの読込・出力(&T)";
			popupList.SharedProps.Caption = "一覧(&L)";
			popupPrint.SharedProps.Caption = "印刷(&P)";
			popupOption.SharedProps.Caption = "オプション(&O)";
			popupWindow.SharedProps.Caption = "ウィンドウ(&W)";
			popupHelp.SharedProps.Caption = "ヘルプ(&H)";
			buttonNew.SharedProps.Caption = "新規作成(&N)";
			buttonNew.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			buttonOpen.SharedProps.Caption = "開く(&O)...";
			buttonOpen.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			buttonSave.SharedProps.Caption = "保存(&S)";
			buttonSave.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			buttonSaveAs.SharedProps.Caption = "別名で保存する(&A)...";
			buttonCarry.SharedProps.Caption = "データ繰越";
			buttonCarry.SharedProps.Visible = false;
			buttonSearch.SharedProps.Caption = "データ検索(&E)...";
			buttonExit.SharedProps.Caption = "終了(&X)";
			buttonRead.SharedProps.Caption = "読込(&R)...";
			buttonWrite.SharedProps.Caption = "出力(&W)...";
			buttonNofuKanri.SharedProps.Caption = "源泉所得税納付管理表";
			buttonSetting.SharedProps.Caption = "設定(&S)...";
			buttonClose.SharedProps.Caption = "閉じる(&Q)";
			stateTabView.SharedProps.Caption = "タブ表示(&T)";
			buttonHelp.SharedProps.Caption = "ヘルプ(&H)";
			buttonHelp.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] {
				popupFile, popupText, popupList, popupPrint, popupOption, popupWindow, popupHelp,
				buttonNew, buttonOpen, buttonSave, buttonSaveAs, buttonCarry, buttonSearch, buttonExit,
				buttonRead, buttonWrite, buttonNofuKanri, buttonSetting, buttonClose, stateTabView, buttonHelp});
			popupFile.Tools.AddRange(new ToolBase[] { buttonNew, buttonOpen, buttonSave, buttonSaveAs, buttonCarry, buttonSearch, popupPrint, buttonExit });
			popupText.Tools.AddRange(new ToolBase[] { buttonRead, buttonWrite });
			popupList.Tools.AddRange(new ToolBase[] { buttonNofuKanri });
			popupOption.Tools.AddRange(new ToolBase[] { buttonSetting });
			popupWindow.Tools.AddRange(new ToolBase[] { buttonClose, stateTabView });
			popupHelp.Tools.AddRange(new ToolBase[] { buttonHelp });
			toolbarMenu.IsMainMenuBar = true;
			toolbarMenu.Tools.AddRange(new ToolBase[] { popupFile });
			toolbarStandard.Tools.AddRange(new ToolBase[] { buttonNew, buttonOpen, buttonSave });
			this.ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { toolbarMenu, toolbarStandard });
			// 
			// TreeTyohyo
			// 
			this.TreeTyohyo.Dock = System.Windows.Forms.DockStyle.Left;
			this.TreeTyohyo.Name = "TreeTyohyo";
			this.TreeTyohyo.Width = 230;
			this.TreeTyohyo.HideSelection = false;
			this.TreeTyohyo.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeTyohyo_NodeMouseDoubleClick);
			this.TreeTyohyo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeTyohyo_KeyDown);
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Left;
			// 
			// UCDataListRecentOpen
			// 
			this.UCDataListRecentOpen.Name = "UCDataListRecentOpen";
			// 
			// mainMenuDataSet
			// 
			this.mainMenuDataSet.DataSetName = "MenuData";
			// 
			// messageButton1 - 6
			// 
			this.messageButton1.Buttons = System.Windows.Forms.MessageBoxButtons.OK;
			this.messageButton2.Buttons = System.Windows.Forms.MessageBoxButtons.OKCancel;
			this.messageButton3.Buttons = System.Windows.Forms.MessageBoxButtons.YesNo;
			this.messageButton4.Buttons = System.Windows.Forms.MessageBoxButtons.YesNoCancel;
			this.messageButton5.Buttons = System.Windows.Forms.MessageBoxButtons.RetryCancel;
			this.messageButton6.Buttons = System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore;
			// 
			// messageSetting1
			// 
			this.messageSetting1.MessageID = "HOTEI001";
			this.messageSetting1.Message = "選択しているデータを削除します。\n削除したデータは元に戻せません。よろしいですか？";
			this.messageSetting1.MessageButton = this.messageButton2;
			this.messageSetting1.Icon = System.Windows.Forms.MessageBoxIcon.Question;
			// 
			// messageSetting2
			// 
			this.messageSetting2.MessageID = "HOTEI002";
			this.messageSetting2.Message = "先頭まで検索しましたが、該当する{0}は見つかりませんでした。";
			this.messageSetting2.MessageButton = this.messageButton1;
			this.messageSetting2.Icon = System.Windows.Forms.MessageBoxIcon.Information;
			// 
			// messageSetting3
			// 
			this.messageSetting3.MessageID = "HOTEI003";
			this.messageSetting3.Message = "最後まで検索しましたが、該当する{0}は見つかりませんでした。";
			this.messageSetting3.MessageButton = this.messageButton1;
			this.messageSetting3.Icon = System.Windows.Forms.MessageBoxIcon.Information;
			// 
			// messageSetting5
			// 
			this.messageSetting5.MessageID = "HOTEI005";
			this.messageSetting5.Message = "保険料控除申告書を使用する設定に変更します。\n保険料控除等は保険料控除申告書の入力内容から計算され、個別入力の「保険料控除等」に入力した内容は使用されなくなります。\nよろしいですか？";
			this.messageSetting5.MessageButton = this.messageButton2;
			this.messageSetting5.Icon = System.Windows.Forms.MessageBoxIcon.Question;
			// 
			// messageSetting6
			// 
			this.messageSetting6.MessageID = "HOTEI006";
			this.messageSetting6.Message = "支払毎入力を行う設定に変更します。\n報酬・料金等の支払調書と納付書の金額は、支払毎入力の内容から集計されるようになります。\n続けて集計方法を設定しますか？";
			this.messageSetting6.MessageButton = this.messageButton2;
			this.messageSetting6.Icon = System.Windows.Forms.MessageBoxIcon.Question;
			// 
			// messageSetting10
			// 
			this.messageSetting10.MessageID = "HOTEI010";
			this.messageSetting10.Message = "選択している社員を削除します。\nこの社員の個別入力（年末調整）および給与・賞与明細のデータもすべて削除され、元に戻せません。\nよろしいですか？";
			this.messageSetting10.MessageButton = this.messageButton2;
			this.messageSetting10.Icon = System.Windows.Forms.MessageBoxIcon.Warning;
			// 
			// messageSetting11
			// 
			this.messageSetting11.MessageID = "HOTEI011";
			this.messageSetting11.Message = "選択している受給者を削除します。\nこの受給者の支払毎入力のデータと支払調書もすべて削除され、元に戻せません。\nよろしいですか？";
			this.messageSetting11.MessageButton = this.messageButton2;
			this.messageSetting11.Icon = System.Windows.Forms.MessageBoxIcon.Warning;
			// 
			// messageSetting12
			// 
			this.messageSetting12.MessageID = "HOTEI012";
			this.messageSetting12.Message = "地方税の電子的提出（eLTAX）を利用する設定に変更します。\n市町村情報・個別入力・総括表の画面を閉じ、市町村情報の画面を開きます。\n市町村情報の内容を確認してください。よろしいですか？";
			this.messageSetting12.MessageButton = this.messageButton2;
			this.messageSetting12.Icon = System.Windows.Forms.MessageBoxIcon.Question;
			// 
			// messageSetting16
			// 
			this.messageSetting16.MessageID = "HOTEI016";
			this.messageSetting16.Message = "地方税の電子的提出（eLTAX）を利用しない設定に変更します。\n市町村情報・個別入力・総括表の画面を閉じます。入力済みのeLTAX用の内容はデータに残りますが、画面には表示されなくなります。\nよろしいですか？";
			this.messageSetting16.MessageButton = this.messageButton2;
			this.messageSetting16.Icon = System.Windows.Forms.MessageBoxIcon.Warning;
			// 
			// messageSetting17
			// 
			this.messageSetting17.MessageID = "HOTEI017";
			this.messageSetting17.Message = "前回提出分の入力を行う設定にします。\nこの設定は後から解除できません。よろしいですか？";
			this.messageSetting17.MessageButton = this.messageButton2;
			this.messageSetting17.Icon = System.Windows.Forms.MessageBoxIcon.Warning;
			// 
			// messageSetting18
			// 
			this.messageSetting18.MessageID = "HOTEI018";
			this.messageSetting18.Message = "テキストファイルを出力できませんでした。\n出力先のファイルまたはフォルダへのアクセス権がありません。\n{0}\n\n詳細：\n{1}";
			this.messageSetting18.MessageButton = this.messageButton1;
			this.messageSetting18.Icon = System.Windows.Forms.MessageBoxIcon.Error;
			// 
			// messageSetting19
			// 
			this.messageSetting19.MessageID = "HOTEI019";
			this.messageSetting19.Message = "テキストファイルを出力できませんでした。\n出力先のファイルが他のアプリケーションで使用されています。ファイルを閉じてからもう一度実行してください。\n{0}\n\n詳細：\n{1}";
			this.messageSetting19.MessageButton = this.messageButton1;
			this.messageSetting19.Icon = System.Windows.Forms.MessageBoxIcon.Error;
			// 
			// messageSetting20
			// 
			this.messageSetting20.MessageID = "HOTEI020";
			this.messageSetting20.Message = "テキストファイルを出力できませんでした。\n出力先のフォルダが見つかりません。\n{0}\n\n詳細：\n{1}";
			this.messageSetting20.MessageButton = this.messageButton1;
			this.messageSetting20.Icon = System.Windows.Forms.MessageBoxIcon.Error;
			// 
			// messageSetting21
			// 
			this.messageSetting21.MessageID = "HOTEI021";
			this.messageSetting21.Message = "テキストファイルを出力できませんでした。\n出力先のディスクに書き込めません（空き容量不足または書き込み禁止）。\n{0}\n\n詳細：\n{1}";
			this.messageSetting21.MessageButton = this.messageButton1;
			this.messageSetting21.Icon = System.Windows.Forms.MessageBoxIcon.Error;
			// 
			// messageSetting22
			// 
			this.messageSetting22.MessageID = "HOTEI022";
			this.messageSetting22.Message = "テキストファイルの出力中にエラーが発生したため、出力を中止しました。\n{0}\n\n詳細：\n{1}";
			this.messageSetting22.MessageButton = this.messageButton1;
			this.messageSetting22.Icon = System.Windows.Forms.MessageBoxIcon.Error;
			// 
			// messageSetting23
			// 
			this.messageSetting23.MessageID = "HOTEI023";
			this.messageSetting23.Message = "テキストファイルの出力が完了しました。\n出力ファイル：{0}\n出力先フォルダ：{1}";
			this.messageSetting23.MessageButton = this.messageButton1;
			this.messageSetting23.Icon = System.Windows.Forms.MessageBoxIcon.Information;
			// 
			// messageSetting24
			// 
			this.messageSetting24.MessageID = "HOTEI024";
			this.messageSetting24.Message = "出力先フォルダ「{1}」に{0}が既に存在します。\n上書きしますか？";
			this.messageSetting24.MessageButton = this.messageButton4;
			this.messageSetting24.Icon = System.Windows.Forms.MessageBoxIcon.Question;
			// 
			// messageSetting25
			// 
			this.messageSetting25.MessageID = "HOTEI025";
			this.messageSetting25.Message = "処理の対象となるデータが選択されていません。\n読込・出力するデータを選択してください。";
			this.messageSetting25.MessageButton = this.messageButton1;
			this.messageSetting25.Icon = System.Windows.Forms.MessageBoxIcon.Warning;
			// 
			// messageSetting27
			// 
			this.messageSetting27.MessageID = "HOTEI027";
			this.messageSetting27.Message = "この市町村を提出先に設定している社員がいます。\n市町村名を削除すると、該当する社員の提出市町村の設定が解除されます。\nよろしいですか？";
			this.messageSetting27.MessageButton = this.messageButton2;
			this.messageSetting27.Icon = System.Windows.Forms.MessageBoxIcon.Warning;
			// 
			// messageSetting29
			// 
			this.messageSetting29.MessageID = "HOTEI029";
			this.messageSetting29.Message = "支払毎入力の内容が変更されました。\n支払毎入力のデータを並べ替えますか？";
			this.messageSetting29.MessageButton = this.messageButton2;
			this.messageSetting29.Icon = System.Windows.Forms.MessageBoxIcon.Question;
			// 
			// messageSetting31
			// 
			this.messageSetting31.MessageID = "HOTEI031";
			this.messageSetting31.Message = "異動（追加・訂正・無効）があった法定調書がないため、表示する帳票がありません。";
			this.messageSetting31.MessageButton = this.messageButton1;
			this.messageSetting31.Icon = System.Windows.Forms.MessageBoxIcon.Information;
			// 
			// messageSetting32
			// 
			this.messageSetting32.MessageID = "HOTEI032";
			this.messageSetting32.Message = "テキストファイルの読込中にエラーが発生したため、読込を中止しました。\n{0}\n\n詳細：\n{1}";
			this.messageSetting32.MessageButton = this.messageButton1;
			this.messageSetting32.Icon = System.Windows.Forms.MessageBoxIcon.Error;
			// 
			// messageSetting34
			// 
			this.messageSetting34.MessageID = "HOTEI034";
			this.messageSetting34.Message = "テキストファイルの読込が完了しました。\n読込ファイル：{0}\n読込元フォルダ：{1}";
			this.messageSetting34.MessageButton = this.messageButton1;
			this.messageSetting34.Icon = System.Windows.Forms.MessageBoxIcon.Information;
			// 
			// messageSetting35
			// 
			this.messageSetting35.MessageID = "HOTEI035";
			this.messageSetting35.Message = "指定されたフォルダ「{0}」が見つかりません。\nフォルダを確認してください。";
			this.messageSetting35.MessageButton = this.messageButton1;
			this.messageSetting35.Icon = System.Windows.Forms.MessageBoxIcon.Warning;
			// 
			// messageSetting36
			// 
			this.messageSetting36.MessageID = "HOTEI036";
			this.messageSetting36.Message = "読込対象のファイルが指定されたフォルダに見つかりません。\nフォルダとファイルを確認してください。";
			this.messageSetting36.MessageButton = this.messageButton1;
			this.messageSetting36.Icon = System.Windows.Forms.MessageBoxIcon.Warning;
			// 
			// messageSetting37
			// 
			this.messageSetting37.MessageID = "HOTEI037";
			this.messageSetting37.Message = "退職年月日が入力されたため、住民税の徴収方法を「普通徴収」にしました。\nこの社員の源泉徴収の区分を「甲欄（年調なし）」に変更して、年末調整の対象外にしますか？";
			this.messageSetting37.MessageButton = this.messageButton3;
			this.messageSetting37.Icon = System.Windows.Forms.MessageBoxIcon.Question;
			// 
			// messageSetting43
			// 
			this.messageSetting43.MessageID = "HOTEI043";
			this.messageSetting43.Message = "必須項目（★）に対応する項目が選択されていません。\n★の付いた項目には、インポートファイルの項目を選択してください。";
			this.messageSetting43.MessageButton = this.messageButton1;
			this.messageSetting43.Icon = System.Windows.Forms.MessageBoxIcon.Warning;
			// 
			// messageSetting53
			// 
			this.messageSetting53.MessageID = "HOTEI053";
			this.messageSetting53.Message = "訂正分のデータでは、平成28年分以降の年分は指定できません。\n平成27年分以前の年分を入力してください。";
			this.messageSetting53.MessageButton = this.messageButton1;
			this.messageSetting53.Icon = System.Windows.Forms.MessageBoxIcon.Warning;
			// 
			// messageSetting54
			// 
			this.messageSetting54.MessageID = "HOTEI054";
			this.messageSetting54.Message = "年分を平成27年分以前に変更します。\n源泉徴収票の摘要等は平成27年分以前の入力文字数の上限に合わせて切り詰められ、上限を超えた文字は削除されます。\nよろしいですか？";
			this.messageSetting54.MessageButton = this.messageButton2;
			this.messageSetting54.Icon = System.Windows.Forms.MessageBoxIcon.Warning;
			// 
			// messageSetting55
			// 
			this.messageSetting55.MessageID = "HOTEI055";
			this.messageSetting55.Message = "同じ市町村名が既に登録されています。\n市町村名を確認してください。";
			this.messageSetting55.MessageButton = this.messageButton1;
			this.messageSetting55.Icon = System.Windows.Forms.MessageBoxIcon.Warning;
			// 
			// messageManagerKobetu
			// 
			this.messageManagerKobetu.MessageSettings.AddRange(new Hand.Fendevio.Lambda.MessageSetting[] {
				this.messageSetting1,
				this.messageSetting2,
				this.messageSetting3,
				this.messageSetting5,
				this.messageSetting6,
				this.messageSetting10,
				this.messageSetting11,
				this.messageSetting12,
				this.messageSetting16,
				this.messageSetting17,
				this.messageSetting18,
				this.messageSetting19,
				this.messageSetting20,
				this.messageSetting21,
				this.messageSetting22,
				this.messageSetting23,
				this.messageSetting24,
				this.messageSetting25,
				this.messageSetting27,
				this.messageSetting29,
				this.messageSetting31,
				this.messageSetting32,
				this.messageSetting34,
				this.messageSetting35,
				this.messageSetting36,
				this.messageSetting37,
				this.messageSetting43,
				this.messageSetting53,
				this.messageSetting54,
				this.messageSetting55});
			// 
			// FormMain
			// 
			this.ClientSize = new System.Drawing.Size(1024, 720);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.TreeTyohyo);
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.Shown += new System.EventHandler(this.FormMain_Shown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainMenuDataSet)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Splitter splitter1;
	}

	partial class FormMain
	{
		#region ツールバーとツリー

		/// <summary>
		/// ツールバーの版の追加をし、トップメニューの各グループのメニューとツリーを MainMenu から作ります。
		/// </summary>
		private void ToolBarInitialize()
		{
			ToolBarVersionUp();

			UltraToolbar bar = this.Toolbars.Toolbars["MainMenuBar"];
			while (bar.Tools.Count > 1) bar.Tools.Remove(bar.Tools[1]);
			this.TreeTyohyo.Nodes.Clear();
			for (int i = 0; i < TOP_MENU_DATA.GetLength(0); i++)
			{
				SetMenuList(TOP_MENU_DATA[i, 0], TOP_MENU_DATA[i, 1]);
				// 一覧の帳票は「一覧」ツールのほか、ファイルの「印刷」にも置きます
				bar.Tools.AddTool(TOP_MENU_DATA[i, 0] == "ITIRAN" ? "一覧" : TOP_MENU_DATA[i, 0]);
			}
			PopupMenuTool print = (PopupMenuTool)this.Toolbars.Tools["印刷"];
			while (print.Tools.Count > 0) print.Tools.Remove(print.Tools[0]);
			foreach (DataRow r in MainMenuRows("ITIRAN")) print.Tools.AddTool(r["KEY"] + "_ITIRAN");
			bar.Tools.AddRange(new ToolBase[] {
				this.Toolbars.Tools["テキストファイルの読込・出力"], this.Toolbars.Tools["オプション"],
				this.Toolbars.Tools["ウィンドウ"], this.Toolbars.Tools["ヘルプ"] });
			this.TreeTyohyo.ExpandAll();
		}

		/// <summary>
		/// 新しいデータの単一項目の既定値です（納期の特例は上期・下期とも「無」）。
		/// </summary>
		protected override Dictionary<string, string> DefaultItems
		{
			get { return new Dictionary<string, string> { { "KKIHON_T_1_1_6", "1" }, { "KKIHON_T_1_1_18", "1" } }; }
		}

		/// <summary>
		/// マイナンバーの情報を初期化します。
		/// </summary>
		private void InitMynumberInfo()
		{
			// マイナンバーの ID を持つ項目（使われなくなったマイナンバーを取り除くときに使います）
			_dataManager.CipherD.MynumberIDList = this.MynumberIDList;
		}

		/// <summary>
		/// データの一覧から削除できないテーブルを返します。
		/// </summary>
		private List<string> NotDeleteListItems()
		{
			return new List<string> { "MainMenu", DataManager.ITEMS };
		}

		/// <summary>
		/// ツリーで Enter が押されたら項目を開きます。
		/// </summary>
		private void TreeTyohyo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && this.TreeTyohyo.SelectedNode != null && this.TreeTyohyo.SelectedNode.Parent != null)
			{
				MainMenuExecute(this.TreeTyohyo.SelectedNode.Name);
			}
		}

		#endregion

		#region 起動時のデータ

		/// <summary>起動時に開くデータファイル（コマンドラインの引数）</summary>
		public string OpenAtStart { get; set; }

		/// <summary>
		/// メニューと題名を合わせ、起動時に開くデータファイルがあれば開いてから Shown を起こします。
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			// コンストラクタが付けた題名を製品名にします（データのファイル名はこの後ろに付けます）
			FormBase.ProductName = this.Text;
			if (_isStartCheckOK)
			{
				DataChanged();
				if (!string.IsNullOrEmpty(OpenAtStart))
				{
					try
					{
						FileOpenProc(OpenAtStart);
					}
					catch (Exception ex)
					{
						Hand.Fendevio.FendevioCommon2.MessageManager.ShowProc(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			base.OnShown(e);
		}

		#endregion

		#region ツールのクリック

		/// <summary>
		/// メイン画面のツールのクリックを処理します。
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			try
			{
				switch (e.Tool.Key)
				{
					case "新規作成":
						if (!CloseDataConfirm()) return;
						NewData();
						// 電子提出区分は基本情報では切り替えられないので、データを作るときに選びます
						if (Hand.Fendevio.FendevioCommon2.MessageManager.ShowProc("訂正分のデータとして作成しますか？\n（作成しないときは新規分のデータです）", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							_dataManager["KKIHON_T_1_1_7"].I = 1;
							_dataManager.Modified = false;
						}
						break;
					case "開く":
						if (!CloseDataConfirm()) return;
						using (OpenFileDialog ofd = new OpenFileDialog())
						{
							ofd.Filter = DataFileFilter;
							if (ofd.ShowDialog(this) == DialogResult.OK) FileOpenProc(ofd.FileName);
						}
						break;
					case "保存":
						FileSave(_dataManager.FilePath);
						break;
					case "別名で保存する":
						FileSave("");
						break;
					case "データを閉じる":
						if (!CloseDataConfirm()) return;
						NewData();
						break;
					case "データ繰越B":
						DataCarryOver();
						break;
					case "データ検索":
						if (!CloseDataConfirm()) return;
						using (FormSearch fs = new FormSearch(false))
						{
							if (fs.ShowDialog(this) == DialogResult.OK) FileOpenProc(fs.FileName);
						}
						break;
					case "メモ":
						MemoEdit();
						break;
					case "設定":
						using (FormSetting f = new FormSetting()) f.ShowDialog(this);
						break;
					case "終了":
						Close();
						break;
					case "閉じる":
						if (this.ActiveMdiChild != null) this.ActiveMdiChild.Close();
						break;
					case "タブ表示":
						TabViewChanged();
						break;
					case "ヘルプ表示":
						ShowHelp.Open();
						break;
					case "読込":
						using (FormTextIO f = new FormTextIO(this, FormTextIO.TextIO.読込, _dataManager, messageManagerKobetu, _dataManager.CalcManager)) f.ShowDialog(this);
						break;
					case "出力":
						using (FormTextIO f = new FormTextIO(this, FormTextIO.TextIO.出力, _dataManager, messageManagerKobetu, _dataManager.CalcManager)) f.ShowDialog(this);
						break;
					case "市町村情報":
						using (FormTextIO3 f = new FormTextIO3(TextImportManager.InputType.市町村情報, _dataManager, messageManagerKobetu, this)) f.ShowDialog(this);
						break;
					case "社員情報":
						using (FormTextIO3 f = new FormTextIO3(TextImportManager.InputType.社員情報, _dataManager, messageManagerKobetu, this)) f.ShowDialog(this);
						break;
					case "受給者(報酬料金等)情報":
						using (FormTextIO3 f = new FormTextIO3(TextImportManager.InputType.受給者情報, _dataManager, messageManagerKobetu, this)) f.ShowDialog(this);
						break;
					case "給与データ":
						using (FormTextIO3 f = new FormTextIO3(TextImportManager.InputType.給与データ, _dataManager, messageManagerKobetu, this)) f.ShowDialog(this);
						break;
					case "賞与データ":
						using (FormTextIO3 f = new FormTextIO3(TextImportManager.InputType.賞与データ, _dataManager, messageManagerKobetu, this)) f.ShowDialog(this);
						break;
					case "源泉所得税納付管理表":
						new PrintHotei(_dataManager).Preview(PrintNofuKanri.NKANRI, -1, null);
						break;
					case "報酬等の源泉所得税納付管理表":
						new PrintHotei(_dataManager).Preview(PrintNofuKanri.HKANRI, -1, null);
						break;
					default:
						MainMenuExecute(e.Tool.Key);
						break;
				}
			}
			catch (Exception ex)
			{
				Hand.Fendevio.FendevioCommon2.MessageManager.ShowProc(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 新しい空のデータにします。
		/// </summary>
		private void NewData()
		{
			this.mainMenuDataSet.Clear();
			DataSetNewProc();
			DefaultValueSet();
			_dataManager.FilePath = "";
			_dataManager.Modified = false;
			DataChanged();
		}

		/// <summary>データファイルの選択に使う絞り込み</summary>
		private const string DataFileFilter = "データファイル (*" + LambdaStorage.Extension + ")|*" + LambdaStorage.Extension + "|すべてのファイル (*.*)|*.*";

		/// <summary>
		/// データファイルを開きます。読めなければ今のデータのままです。
		/// </summary>
		private void FileOpenProc(string fileName)
		{
			AllChildFormClose();
			_dataManager.StorageForLoad = lambdaStorage;
			lambdaStorage.Load(_dataManager, fileName);
			ListManager.AddRecent(fileName);
			DataChanged();
		}

		/// <summary>
		/// データを保存します。fileName が空なら保存先を尋ねます。保存しなければ false です。
		/// </summary>
		private bool FileSave(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
			{
				using (SaveFileDialog sfd = new SaveFileDialog())
				{
					sfd.Filter = DataFileFilter;
					sfd.DefaultExt = LambdaStorage.Extension;
					if (sfd.ShowDialog(this) != DialogResult.OK) return false;
					fileName = sfd.FileName;
				}
			}
			this.Validate();
			_dataManager.StorageForSave.Save(_dataManager, fileName);
			ListManager.AddRecent(fileName);
			DataChanged();
			return true;
		}

		/// <summary>
		/// 今のデータを閉じてよいかを確かめます（変更があれば保存を尋ねます）。画面はすべて閉じます。
		/// </summary>
		private bool CloseDataConfirm()
		{
			AllChildFormClose();
			if (this.MdiChildren.Length > 0) return false;
			if (!_dataManager.Modified) return true;
			switch (Hand.Fendevio.FendevioCommon2.MessageManager.ShowProc("データが変更されています。保存しますか？", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
			{
				case DialogResult.Yes:
					return FileSave(_dataManager.FilePath);
				case DialogResult.No:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// データが替わったときに、メニュー、ツリーと題名を合わせます。
		/// </summary>
		private void DataChanged()
		{
			this.Toolbars.BeginUpdate();
			try
			{
				ToolBarInitialize();
			}
			finally
			{
				this.Toolbars.EndUpdate();
			}
			this.Text = FormBase.ProductName
				+ (string.IsNullOrEmpty(_dataManager.FilePath) ? "" : " - " + System.IO.Path.GetFileName(_dataManager.FilePath));
		}

		/// <summary>繰越で引き継ぐテーブル（社員、市町村、受給者と扶養親族、そのマイナンバー）</summary>
		private static readonly string[] CarryOverTables = { "KSYAIN1", "KSITYO1", "KJUKYU1", "KFUDOU1", "KOBETU2", Hand.Fendevio.Lambda.Print.CipherDataManager.NUMBER1, "MainMenu", DataManager.ITEMS };

		/// <summary>
		/// 今のデータを翌年分に繰り越します。社員・市町村・受給者の情報と基本情報を引き継ぎ、
		/// 年ごとの金額のデータを消して年分を 1 つ進めた、名前のない新しいデータにします。
		/// 社員には、新しい社員と同じく個別入力と給与明細の行を、受給者には支払調書の行を作り直します。
		/// </summary>
		private void DataCarryOver()
		{
			if (Hand.Fendevio.FendevioCommon2.MessageManager.ShowProc(_dataManager["X_NENBUN"].I + "年分のデータを翌年分に繰り越します。\n社員・市町村・受給者の情報と基本情報を引き継ぎ、金額などの年ごとのデータは消去します。\nよろしいですか？",
				this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
			if (!CloseDataConfirm()) return;
			foreach (DataTable dt in _dataManager.T.Tables)
			{
				if (Array.IndexOf(CarryOverTables, dt.TableName) < 0) dt.Clear();
			}
			// 引き継がない人（退職所得など）のマイナンバーは残しません
			_dataManager.CipherD.RemoveUnusedNumbers();
			foreach (DataRow syain in _dataManager.T.Tables["KSYAIN1"].Rows)
			{
				HoteiUtility.CreateSyainDetailRows(_dataManager, Convert.ToInt32(syain["C1"]), Convert.ToInt32(syain["VIEWIDX"]));
			}
			foreach (DataRow jukyu in _dataManager.T.Tables["KJUKYU1"].Rows)
			{
				_dataManager.T.Tables["HOUSYU1"].Rows.Add(Table_KJUKYU.NewHousyuRow(_dataManager, Convert.ToInt32(jukyu["C1"])));
			}
			_dataManager["X_NENBUN"].I = _dataManager["X_NENBUN"].I + 1;
			// 配偶者（C420～）と扶養親族（C440 + 20n～）の年齢・区分を、新しい年分で個別入力と同じく計算し直します。
			// 生年月日のある人だけ、所得の入力と同じ計算にして、入力した同居はそのままにします
			foreach (DataRow k2 in _dataManager.T.Tables["KOBETU2"].Rows)
			{
				for (int c = 420; c <= 620; c += 20)
				{
					if (k2["C" + (c + 3)].ToString() != "") Table_KOBETU.InputCalc(_dataManager, k2, k2["C" + (c + 7)].ToString(), "KOBETU_D_2_C" + (c + 7));
				}
			}
			_dataManager.FilePath = "";
			_dataManager.Modified = true;
			CalculateMain.AllExecute(_dataManager, EventArgs.Empty);
			DataChanged();
		}

		/// <summary>
		/// データのメモ（単一項目 X_MEMO）を編集します。
		/// </summary>
		private void MemoEdit()
		{
			using (Form f = new Form())
			{
				TextBox text = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Text = _dataManager["X_MEMO"].S };
				FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
				Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
				buttons.Controls.AddRange(new Control[] { cancel, ok });
				f.Text = "メモ";
				f.ClientSize = new System.Drawing.Size(420, 260);
				f.StartPosition = FormStartPosition.CenterParent;
				f.Controls.AddRange(new Control[] { text, buttons });
				f.AcceptButton = null;
				f.CancelButton = cancel;
				if (f.ShowDialog(this) == DialogResult.OK && text.Text != _dataManager["X_MEMO"].S) _dataManager["X_MEMO"].S = text.Text;
			}
		}

		/// <summary>
		/// 閉じるときに、変更されたデータの保存を尋ねます。
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (_isStartCheckOK && e.CloseReason == CloseReason.UserClosing && !CloseDataConfirm()) e.Cancel = true;
			base.OnFormClosing(e);
		}

		#endregion
	}

	partial class FormMain
	{
		#region 画面の作成

		/// <summary>
		/// 画面以外のメニュー項目（MainMenu の KIND が PRINT, DIALOG のもの）を実行します。
		/// </summary>
		protected override void MenuItemExecute(string key, string group, string caption, string kind)
		{
			switch (key)
			{
				case "HAKUSI":
					using (PrintHakushiDialog d = new PrintHakushiDialog()) { d.DataManager = _dataManager; d.FormMainBase = this; ShowPrintDialog(d); }
					break;
				case "HAKUST":
					using (PrintHakushiDialogTeisei d = new PrintHakushiDialogTeisei()) { d.DataManager = _dataManager; d.FormMainBase = this; ShowPrintDialog(d); }
					break;
				case "OCRGKH":
					using (PrintOCRDialog d = new PrintOCRDialog()) { d.DataManager = _dataManager; d.FormMainBase = this; ShowPrintDialog(d); }
					break;
				case "OCRGKT":
					using (PrintOCRDialogTeisei d = new PrintOCRDialogTeisei()) { d.DataManager = _dataManager; d.FormMainBase = this; ShowPrintDialog(d); }
					break;
				case "ATENAP":
					using (PrintAtenaDialog d = new PrintAtenaDialog()) { d.DataManager = _dataManager; d.FormMainBase = this; ShowPrintDialog(d); }
					break;
				case "MYNUMB":
					using (MyNumberInputDialogHotei2 f = new MyNumberInputDialogHotei2(_dataManager))
					{
						// 家族の個人番号（マイナンバーの ID）は年末調整が源泉徴収票の欄に写すため、計算し直します
						if (f.ShowDialog(this) == DialogResult.OK) _dataManager.ForcedInvokeCalculate("KOBETU");
					}
					break;
			}
		}

		/// <summary>
		/// 印刷のダイアログを表示します。開くときに書く設定は、データの変更としません（MDIFormShow と同じ）。
		/// </summary>
		private void ShowPrintDialog(Form d)
		{
			bool modified = _dataManager.Modified;
			d.Load += delegate { _dataManager.Modified = modified; };
			d.ShowDialog(this);
		}

		/// <summary>
		/// メニューとツリーのキー（KEY）の画面 Table_KEY を作ります。画面のないキーは null です。
		/// _0（新規分）と _1（訂正分）のあるキーは、電子提出区分が訂正分なら _1 です。
		/// 市町村情報は、地方税 eLTAX を利用するときだけ eLTAX の項目のある _0 です。支払毎入力の _1 は一人別入力のダイアログです。
		/// </summary>
		protected override Form CreateMDIForm(string key, string group)
		{
			bool teisei = key == "KSITYO"
				? !Table_KKIHON.IsUseELTax(_dataManager)
				: key != "GOTRAN" && Table_KKIHON.GetDenshiTeisyutuKubun(_dataManager) == Table_KKIHON.DenshiTeisyutuKubun.訂正分;
			Type type = null;
			foreach (string name in teisei ? new[] { "_1", "_0", "" } : new[] { "_0", "", "_1" })
			{
				type = type ?? Type.GetType("Hand.Fendevio.Hotei27.Table_" + key + name);
			}
			return type == null ? null : (Form)Activator.CreateInstance(type, _dataManager);
		}

		#endregion
	}
}
