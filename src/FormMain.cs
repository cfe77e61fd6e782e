/*
 * Sets up the main window for the 法定調書 product. The constructor points the shared DataManager at
 * the CalculateMain and ConvertMain routines and fills the ID lists. ThreadProc then builds the
 * blank dataset from embedded resources, and FormMain_Load moves older settings forward, records
 * the ban as "27" and builds the toolbar. ToolBarVersionUp changes an existing toolbar layout,
 * adding the text-import menu only when it is not already there. Three groups of properties
 * (employee, recipient, KFUDOU) keep each search's last location, item index and condition string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Hand.Fendevio.Lambda2;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 法廷調書の画面です。
	/// </summary>
	public partial class FormMain : FormMainBase
	{
		#region TopMenuのデフォルト値定義

		/// <summary>VW_TOP_MENUテーブルの列名定義</summary>
		public string[,] TOP_MENU_DATA = new string[9, 2] {
            { "KIHON", "基本情報" },
            { "NENTYO", "年末調整" },
            { "TYOSYO", "支払調書" },
            { "GOKEI", "合計表" },
            { "NOFU", "納付書" },
            { "HAITO", "配当" },
            { "ITIRAN", "一覧" },
            { "DENSHI", "電子申告" },
            { "MYNUM", "マイナンバー" }
        };
		#endregion

		#region 各フィールド設定フラグ
		/// <summary>
		/// Each flag starts true; setting it back to true through its property also resets the
		/// matching location to (0,0).
		/// </summary>
		private bool _isFirstEmployeeSerch = true;
		private bool _isFirstRecipientSerch = true;
		private bool _isFirstKFUDOUSearch = true;
		#endregion

		#region 各フィールドの表示位置
		/// <summary>
		/// (0,0) is both the starting value and the value restored when the matching IsFirst flag
		/// is set to true.
		/// </summary>
		private Point _employeeSerchLocation = new Point(0, 0);
		private Point _recipientSerchLocation = new Point(0, 0);
		private Point _KFUDOUSearchLocation = new Point(0, 0);
		#endregion
		
		#region 各フィールド項目ポイント
		/// <summary>
		/// -1 is the starting value until an item index is stored through the matching property.
		/// </summary>
		private int _employeeSerchItem = -1;
		private int _recipientSerchItem = -1;
		private int _KFUDOUSearchItem = -1;
		#endregion

		#region 各フィールド条件
		/// <summary>
		/// An empty string is the starting condition for each search kind.
		/// </summary>
		private string _employeeSerchJyoken = "";
		private string _recipientSerchJyoken = "";
		private string _KFUDOUSearchJyoken = "";
		#endregion

		#region スキーマチェック
		private SchemaClass _schemaClass;
		private SchemaIkkatsuCheck _schemaIkkatsu;
		#endregion

		#region コントロール
		private System.ComponentModel.IContainer components;
		private UCSchemaError ucSchemaError;
		private MessageButton messageButton1;
		private MessageButton messageButton2;
		private MessageButton messageButton3;
		private MessageButton messageButton4;
		private MessageButton messageButton5;
		private MessageButton messageButton6;
		private MessageSetting messageSetting1;
		private MessageSetting messageSetting2;
		private MessageSetting messageSetting3;
		private MessageSetting messageSetting4;
		private MessageSetting messageSetting5;
		private MessageSetting messageSetting6;
		private MessageSetting messageSetting7;
		private MessageSetting messageSetting8;
		private MessageSetting messageSetting9;
		private MessageSetting messageSetting10;
		private MessageSetting messageSetting11;
		private MessageSetting messageSetting12;
		private MessageSetting messageSetting13;
		private MessageSetting messageSetting14;
		private MessageSetting messageSetting15;
		private MessageSetting messageSetting16;
		private MessageSetting messageSetting17;
		private MessageSetting messageSetting18;
		private MessageSetting messageSetting19;
		private MessageSetting messageSetting20;
		private MessageSetting messageSetting21;
		private MessageSetting messageSetting22;
		private MessageSetting messageSetting23;
		private MessageSetting messageSetting24;
		private MessageSetting messageSetting25;
		private MessageSetting messageSetting26;
		private MessageSetting messageSetting27;
		private MessageSetting messageSetting28;
		private MessageSetting messageSetting29;
		private MessageSetting messageSetting30;
		private MessageSetting messageSetting31;
		private MessageSetting messageSetting32;
		private MessageSetting messageSetting33;
		private MessageSetting messageSetting34;
		private MessageSetting messageSetting35;
		private MessageSetting messageSetting36;
		private MessageSetting messageSetting37;
		private MessageSetting messageSetting38;
		private MessageSetting messageSetting39;
		private MessageSetting messageSetting40;
		private MessageSetting messageSetting41;
		private MessageSetting messageSetting42;
		private MessageSetting messageSetting43;
		private MessageSetting messageSetting44;
		private MessageSetting messageSetting45;
		private MessageSetting messageSetting46;
		private MessageSetting messageSetting47;
		private MessageSetting messageSetting48;
		private MessageSetting messageSetting49;
		private MessageSetting messageSetting50;
		private MessageSetting messageSetting51;
		private MessageSetting messageSetting52;
		private MessageSetting messageSetting53;
		private MessageSetting messageSetting54;
		private MessageSetting messageSetting55;
		#endregion

		#region プロパティ
		public bool IsFirstEmployeeSerch
		{
			get { return _isFirstEmployeeSerch; }
			// Only a true value resets the location. Setting false keeps whatever location was
			// stored: a stored (120,40) survives IsFirstEmployeeSerch = false.
			set
			{
				_isFirstEmployeeSerch = value;
				if (value)
				{
					EmployeeSerchLocation = new Point(0, 0);
				}
			}
		}

		public Point EmployeeSerchLocation
		{
			get { return _employeeSerchLocation; }
			set { _employeeSerchLocation = value; }
		}

		public int EmployeeSerchItem
		{
			get { return _employeeSerchItem; }
			set { _employeeSerchItem = value; }
		}

		public string EmployeeSerchJyoken
		{
			get { return _employeeSerchJyoken; }
			set { _employeeSerchJyoken = value; }
		}

		public bool IsFirstRecipientSerch
		{
			get { return _isFirstRecipientSerch; }
			// Works like IsFirstEmployeeSerch: true also sets RecipientSerchLocation back to
			// (0,0).
			set
			{
				_isFirstRecipientSerch = value;
				if (value)
				{
					RecipientSerchLocation = new Point(0, 0);
				}
			}
		}

		public Point RecipientSerchLocation
		{
			get { return _recipientSerchLocation; }
			set { _recipientSerchLocation = value; }
		}

		public int RecipientSerchItem
		{
			get { return _recipientSerchItem; }
			set { _recipientSerchItem = value; }
		}

		public string RecipientSerchJyoken
		{
			get { return _recipientSerchJyoken; }
			set { _recipientSerchJyoken = value; }
		}

		public bool IsFirstKFUDOUSearch
		{
			get { return _isFirstKFUDOUSearch; }
			// Works like IsFirstEmployeeSerch: true also sets KFUDOUSearchLocation back to (0,0).
			set
			{
				_isFirstKFUDOUSearch = value;
				if (value)
				{
					KFUDOUSearchLocation = new Point(0, 0);
				}
			}
		}
		public Point KFUDOUSearchLocation
		{
			get { return _KFUDOUSearchLocation; }
			set { _KFUDOUSearchLocation = value; }
		}

		public int KFUDOUSearchItem
		{
			get { return _KFUDOUSearchItem; }
			set { _KFUDOUSearchItem = value; }
		}

		public string  KFUDOUSearchJyoken
		{
			get { return _KFUDOUSearchJyoken; }
			set { _KFUDOUSearchJyoken = value; }
		}

		#endregion

		/// <summary>
		/// 法廷調書の画面を初期化します。
		/// </summary>
		public FormMain()
		{
			// Runs first so the designer-created controls and lists exist before the handlers and
			// list setup below use them.
			InitializeComponent();

			this.Text = "魔法陣 法定調書･年末調整 平成27年改訂版";

			// Sends toolbar clicks to ultraToolbarsManager1_ToolClick. OpeningPageShow also calls
			// that handler directly to start 新規作成.
			base.Toolbars.ToolClick
				+= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ultraToolbarsManager1_ToolClick);

			LambdaMainProperty.ProductType = ProductType.Hotei;

			// FormMain_Load compares Version with the stored list version to decide whether lists
			// need updating.
			_dataManager.Product = ProductType.Hotei;
			_dataManager.Edition = 2015;
			_dataManager.Version = "2.0";
			
            #region ばん情報追加
			_dataManager.Ban = "27";
            #endregion
			
            // These delegates let the shared DataManager call the calculation and list routines in
            // CalculateMain without referring to that class itself.
            _dataManager.getListNameProc
				= new DataManager.GetListNameProc(CalculateMain.GetListName);
			_dataManager.getDenshiListProc
				= new DataManager.GetDenshiListProc(CalculateMain.GetDenshiList);
			_dataManager.getDenshiListViewProc
				= new DataManager.GetDenshiListViewProc(CalculateMain.GetDenshiListView);

			_dataManager.notDeleteListItems
				= new DataManager.NotDeleteListItems(NotDeleteListItems);
			_dataManager.listDeleteClickAfter
				= new DataManager.ListDeleteClickAfter(CalculateMain.ListDeleteClickAfter);

			_dataManager.calculateAllExecute
				= new DataManager.CalculateAllExecute(CalculateMain.AllExecute);
            _dataManager.calculatePartExecute
                = new DataManager.CalculatePartExecute(CalculateMain.ZeirishiCalcExecute);

			// Load hooks: ConvertMain.BeforeLoadProc before a file is read and ConvertMain.Open
			// after it.
			_dataManager.beforeLoadProc
				= new DataManager.BeforeLoadProc(ConvertMain.BeforeLoadProc);
			_dataManager.afterLoadProc
				= new DataManager.AfterLoadProc(ConvertMain.Open);

			_dataManager.OldTSetVersionUpType = OldTSetVersionUpType.KyuTekiyouShotokuKibanZeigakuFix;

			// The same LambdaStorage instance is used for saving here and for loading in
			// OpeningPageShow.
			lambdaStorage = new LambdaStorage();
			_dataManager.StorageForSave = lambdaStorage;
            
            #region 所得の種類,区分,金額リストを設定
            
            HoteiUtility.SetHoteiDataList(UCDataListRecentOpen, false);

            #endregion

            #region マイナンバーの本人住民IDリストを設定
            
            HoteiUtility.SetMynumberIDList(MynumberIDList);

            #endregion

            #region 注意箇所IDリストを設定
            HoteiUtility.SetCautionIDList(cautionIDList);
            #endregion

		}

		/// <summary>
		/// 初期データ作成処理をします。
		/// </summary>
		private void DataSetNewProc()
		{
			// Starts a fresh DB, then reads the menu XML and the 2015 schema from resources
			// embedded in this assembly. Change events are registered only after the schema has
			// created the tables.
			_dataManager.DataSet = new DB();

            System.Reflection.Assembly ass = System.Reflection.Assembly.GetExecutingAssembly();
            System.IO.Stream st = ass.GetManifestResourceStream("Hand.Fendevio.Hotei27.MenuData.xml");

            // Both resources are read as UTF-8 so their Japanese table and menu text loads
            // correctly.
            StreamReader sr = new StreamReader(st, Encoding.GetEncoding("UTF-8"));
            mainMenuDataSet.ReadXml(sr);
            st = ass.GetManifestResourceStream("Hand.Fendevio.Hotei27." + "Hotei2015.xsd");

            sr = new StreamReader(st, Encoding.GetEncoding("UTF-8"));
            _dataManager.T.ReadXmlSchema(sr);
            _dataManager.DBChangeEventEntry();

            // A DataTable can belong to only one DataSet, so a copy of MainMenu is added to T
            // rather than the table from mainMenuDataSet.
            _dataManager.T.Tables.Add(mainMenuDataSet.Tables["MainMenu"].Copy());
        }

        /// <summary>
        /// 開始したスレッドの行う処理です。
        /// </summary>
		protected override void ThreadProc()
		{
			// The order matters: CalculateMain is built from _dataManager, so DataSetNewProc must
			// have filled the DataSet before the constructor runs.
			base.ThreadProc();

			DataSetNewProc();
            InstanceOfCalcManager = new CalculateMain(_dataManager);
		}

        /// <summary>
		/// 読み込み時に行う動作をします。
		/// </summary>
		private void FormMain_Load(object sender, EventArgs e)
		{
			// If the start check failed, none of the setup below runs.
			if (!_isStartCheckOK)
			{
				return;
			}

            #region ばんが27以外での処理
            // Runs when the stored ban is not "27", for settings left by an earlier edition.
            if (this.configManager.Setting.Ban != "27")
            {
                // 旧バージョンに残っている設定を 27年用に変換する (部分的な更新をおこなったデータを表示させようとしたときに辻褄があう)
                this.configManager.Setting.OldConfigFix();

                try
                {
                    // For bans below 27, every mapping index above 5 moves up by 2: index 6
                    // becomes 8 and index 5 stays 5. A ban that is not a number makes
                    // Convert.ToInt32 throw, and the catch then leaves the mappings unchanged. The
                    // same shift is repeated for Syain1, Syain2 and Syain3.
                    if (Convert.ToInt32(this.configManager.Setting.Ban) < 27)
                    {
                        for (int i = 0; i < this.configManager.Setting.HoteiSetting.Syain1.MappingData.Items.Count; i++)
                        {
                            MappingItem mi = (MappingItem)this.configManager.Setting.HoteiSetting.Syain1.MappingData.Items[i];
                            if (mi.Index > 5)
                                mi.Index += 2;    // マイナンバーと本人/住民IDリストが最後に２つ増えたのでその分をずらしている
                        }
                        for (int i = 0; i < this.configManager.Setting.HoteiSetting.Syain2.MappingData.Items.Count; i++)
                        {
                            MappingItem mi = (MappingItem)this.configManager.Setting.HoteiSetting.Syain2.MappingData.Items[i];
                            if (mi.Index > 5)
                                mi.Index += 2;    // マイナンバーと本人/住民IDリストが最後に２つ増えたのでその分をずらしている
                        }
                        for (int i = 0; i < this.configManager.Setting.HoteiSetting.Syain3.MappingData.Items.Count; i++)
                        {
                            MappingItem mi = (MappingItem)this.configManager.Setting.HoteiSetting.Syain3.MappingData.Items[i];
                            if (mi.Index > 5)
                                mi.Index += 2;    // マイナンバーと本人/住民IDリストが最後に２つ増えたのでその分をずらしている
                        }
                    }

                }
                catch
                {
                    // 設定ファイルがない場合など、変換に失敗してもそのままでも問題ないので何もしない
                }
            }

            #endregion

			// Set only after the migration block above has read the previously stored ban.
			configManager.ProductType = ProductType.Hotei;
            
            #region ばんを27に設定
            configManager.Ban = "27";
            #endregion

			#region マイナンバー用暗号化キー設定

			MynumberConfigManager.GetInstance().ProductType = ProductType.Hotei;

			#endregion

			_dataManager.MessageManKobetu = messageManagerKobetu;

			// EndUpdate sits in finally, so both controls resume drawing even if ToolBarInitialize
			// throws.
			Toolbars.BeginUpdate();
			this.TreeTyohyo.BeginUpdate();

			try
			{
				ToolBarInitialize();
			}
			finally
			{
				Toolbars.EndUpdate();
				this.TreeTyohyo.EndUpdate();
			}

			//ヘルプひらくよう
			ShowHelp.pdfName = "Hotei27.pdf";

			// Lists the MainMenu table and the X_STATUS tree entry for the DataManager's save-file
			// checks.
			_dataManager.CheckSaveFileDBList = new List<string>();
			_dataManager.CheckSaveFileDBList.Add("MainMenu");

			_dataManager.CheckSaveFileTreeList = new List<string>();
			_dataManager.CheckSaveFileTreeList.Add("X_STATUS");

            #region リストのバージョンアップ処理を追加
            // With Version "2.0", a stored ListVersion of any other value triggers UpdateListInfo.
            // The finally records "2.0" even when the update throws, so the update is not tried
            // again on the next start.
            if (configManager.Setting.ListVersion != _dataManager.Version.ToString())
            {
                try
                {
                    ListManager.UpdateListInfo();
                }
                catch { }
                finally
                {
                    configManager.Setting.ListVersion = _dataManager.Version.ToString();
                }
            }
            #endregion
        }

		/// <summary>
		/// デフォルトの値を入力します。
		/// </summary>
		protected override void DefaultValueSet()
		{
			base.DefaultValueSet();

			// Applies defaults to the MainMenu table after the base defaults have been set,
			// passing null as the second argument.
			DefaultValueSetProc(_dataManager.T.Tables["MainMenu"], null);
		}

		/// <summary>
		/// ToolBarに追加分のバージョンアップ作業をします。
		/// </summary>
		protected override void ToolBarVersionUp()
		{
			// Adds データ繰越B to the ファイル menu next to データ繰越. The buttons that follow are added to 一覧
			// and ファイル the same way.
			UtilityToolbar.MakeNewToolButton(
				Toolbars,
				"データ繰越B",
				"データ繰越(&W)",
				"",
				"ファイル",
				"データ繰越",
				true);

			UtilityToolbar.MakeNewToolButton(
                Toolbars,
				"報酬等の源泉所得税納付管理表",
				"報酬等の源泉所得税納付管理表",
				"",
				"一覧",
				"源泉所得税納付管理表",
				true);

			UtilityToolbar.MakeNewToolButton(
				Toolbars,
				"データを閉じる",
				"データを閉じる(&Q)",
				"現在開いているデータを閉じます",
				"ファイル",
				"別名で保存する",
				false);

			// Uses ultraToolbarsManager1 and the Prev variant, unlike the three calls above, for
			// the メモ button under オプション.
			UtilityToolbar.MakeNewToolButtonPrev(
				this.ultraToolbarsManager1,
				"メモ",
				"メモ(&M)",
				"メモの編集を行います",
				"オプション",
				"設定",
				false);

			#region 「閉じる」の表示名が「閉じる(&Q)」以外の場合は「閉じる(&Q)」に変更する

			// 変更対象ツールバーメニュー名
			PopupMenuTool tw = this.Toolbars.Tools["ウィンドウ"] as PopupMenuTool;

			// Forces the caption so that & marks Q as the access key, whatever caption an older
			// saved layout had.
			if (tw.Tools["閉じる"].SharedProps.Caption != "閉じる(&Q)")
			{
				tw.Tools["閉じる"].SharedProps.Caption = "閉じる(&Q)";
			}

			#endregion

			#region 旧「合計表」の名称変更
			// Removes the tool from older layouts that carry the previous 合計表等 name.
			if (this.Toolbars.Tools.Exists("合計表等"))
			{
				Toolbars.Tools.Remove(Toolbars.Tools["合計表等"]);
			}
			#endregion 旧「合計表」の名称変更

			// TextMenuAdd runs before InitMynumberInfo and completes the text-import menu.
			TextMenuAdd();

			InitMynumberInfo();
		}

        /// <summary>
		/// 「テキストファイル読込」の「社員情報」を追加します。
		/// </summary>
		private void TextMenuAdd()
		{
			// If 読込2 is missing, this builds it as a popup with five buttons. Each button is added
			// to the root tool collection and then to the popup. Any exception is swallowed, which
			// leaves the menu as far as it was built.
			try
			{
				if (!UtilityToolbar.IsContainTool(this.Toolbars, "読込2"))
				{
					#region placeToolを作成（parent）

					PopupMenuTool placeTool = new PopupMenuTool("読込2");
	
					placeTool.SharedProps.Caption = "読込(&R)";
					placeTool.SharedProps.ToolTipText = "テキストファイルの読込をします";
					placeTool.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;

					#endregion placeToolを作成（parent）

					#region//市町村情報メニュー追加
					ButtonTool bt = new ButtonTool("市町村情報");
					bt.SharedProps.Caption = "市町村情報(&C)";
					bt.SharedProps.ToolTipText = "市町村情報の読込をします";

					// 変更対象ツールバーメニュー名
					Toolbars.Tools.Add(bt);
					placeTool.Tools.Add(bt);
					#endregion

					#region//社員情報メニュー追加
					bt = new ButtonTool("社員情報");
					bt.SharedProps.Caption = "社員情報(&E)";
					bt.SharedProps.ToolTipText = "社員情報の読込をします";

					// 変更対象ツールバーメニュー名
					Toolbars.Tools.Add(bt);
					placeTool.Tools.Add(bt);
					#endregion

					#region//受給者(報酬料金等)情報メニュー追加

					bt = new ButtonTool("受給者(報酬料金等)情報");
					bt.SharedProps.Caption = "受給者(報酬料金等)情報(&J)";
					bt.SharedProps.ToolTipText = "受給者(報酬料金等)情報の読込をします";

					// 変更対象ツールバーメニュー名
					Toolbars.Tools.Add(bt);
					placeTool.Tools.Add(bt);

					#endregion

					#region//給与データ追加

					bt = new ButtonTool("給与データ");
					bt.SharedProps.Caption = "給与データ(&K)";
					bt.SharedProps.ToolTipText = "給与データの読込をします";

					// 変更対象ツールバーメニュー名
					Toolbars.Tools.Add(bt);
					placeTool.Tools.Add(bt);

					#endregion

					#region//賞与データ追加

					bt = new ButtonTool("賞与データ");
					bt.SharedProps.Caption = "賞与データ(&S)";
					bt.SharedProps.ToolTipText = "賞与データの読込をします";

					// 変更対象ツールバーメニュー名
					Toolbars.Tools.Add(bt);
					placeTool.Tools.Add(bt);

					#endregion

					#region placeToolをアタッチ

					this.Toolbars.Tools.Add(placeTool);

					#endregion placeToolをアタッチ

					#region「読込」の位置にplaceToolを挿入

					// Inserts 読込2 at the current index of 読込 inside テキストファイルの読込・出力, so 読込 moves
					// down by one. This assumes both tools exist.
					PopupMenuTool temp = (this.Toolbars.Tools["テキストファイルの読込・出力"] as PopupMenuTool);

					int index = temp.Tools["読込"].Index;

					temp.Tools.InsertTool(index, "読込2");

					#endregion 「読込」の位置にplaceToolを挿入
				}
				else
				{
					// Changes a layout that already has 読込2 but still holds the old 受給者情報 button.
					// The old button is removed and the 報酬料金等 version is registered. That version
					// is then inserted at the position of 給与データ, just before it.
					if (this.Toolbars.Tools.Exists("受給者情報"))
					{
						this.Toolbars.Tools.Remove(this.Toolbars.Tools["受給者情報"]);

						PopupMenuTool tw = (this.Toolbars.Tools["読込2"] as PopupMenuTool);

						ButtonTool bt = new ButtonTool("受給者(報酬料金等)情報");
						bt.SharedProps.Caption = "受給者(報酬料金等)情報(&J)";
						bt.SharedProps.ToolTipText = "受給者(報酬料金等)情報の読込をします";
						// 変更対象ツールバーメニュー名
						this.Toolbars.Tools.Add(bt);

						int index = tw.Tools["給与データ"].Index;
						tw.Tools.InsertTool(index, "受給者(報酬料金等)情報");					
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Shown時に動作します。
		/// </summary>
		private void FormMain_Shown(object sender, EventArgs e)
		{
			// The toolbar is made visible only once the form is shown.
			this.Toolbars.Visible = true;

			if (this.configManager.Setting.IsStartPageShow)
			{
				OpeningPageShow();
			}
		}

		/// <summary>
		/// 会社データが読み込まれていない場合、開始画面を表示する処理です。
		/// </summary>
		private void OpeningPageShow()
		{
			// Skips the start page when a file path is already set, so data opened at launch is
			// not interrupted by the dialog.
			if (!string.IsNullOrEmpty(_dataManager.FilePath)) return; //OPENDATAファイルから立ち上がった場合はStartPageをスキップし社員情報を取得するため

			try
			{
				using (FormOpening fo = new FormOpening())
				{
					_dataManager.StorageForLoad = lambdaStorage;
					fo.DataManager = _dataManager;
					fo.ShowDialog();

					// "New" acts as a click on 新規作成; any other non-empty name is opened as a file.
					// An empty name means the dialog closed without a choice, and nothing happens.
					if (fo.FileName == "New")
					{
						this.ultraToolbarsManager1_ToolClick(
							this,
							new ToolClickEventArgs(Toolbars.Tools["新規作成"], null));
					}
					else if (fo.FileName != "")
					{
						FileOpenProc(fo.FileName);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// ライブラリのバージョンをチェックして、
		/// 最新バージョンが入っていなければ、使用できない旨返します。
		/// </summary>
		protected override string DLLVersionCheck()
		{
			// Returns an empty string when every library reports its exact expected version
			// string. Otherwise each mismatch adds "name , ": if Lambda2 and SchemaCheck differ,
			// the result is "Lambda2.dll , SchemaCheck.dll".
			string mes = "";

			try
			{
                if (Hand.Fendevio.Lambda2.VersionClass.GetVersion() != "2.0.11.0")
				{
					mes += "Lambda2.dll , ";
				}
				if (Hand.Fendevio.FendevioCommon2.VersionClass.GetVersion() != "2.0.8.0")
				{
					mes += "FendevioCommon2.dll , ";
				}
                if (Hand.Fendevio.FendevioShared27.VersionClass.GetVersion() != "1.0.2.0")
				{
					mes += "FendevioShared27.dll , ";
				}
                if (Hand.Fendevio.Athena.DenshiMaster2.VersionClass.GetVersion() != "4.0.0.0")
				{
					mes += "DenshiMaster2.dll , ";
				}
                if (Hand.Fendevio.SchemaCheck.VersionClass.GetVersion() != "1.0.4.0")
				{
					mes += "SchemaCheck.dll , ";
				}

				// Removes the trailing three-character separator left by the last name that was
				// added.
				if (mes.EndsWith(" , "))
					mes = mes.Remove(mes.Length - 3);
			}
			catch (Exception)
			{
				// Any exception while reading versions replaces the partial list with a single
				// failure message.
				mes = "バージョンチェック失敗";
			}

			return mes;
		}
	}
}
