/*
 * Base form for the per-report print dialogs: a printer choice and copy count sit above a panel
 * that each subclass fills, with page-setup and header/footer tabs beside them. Setting PrintMode
 * creates the PrinterManager and loads the printer list; Shown does this for NORMAL if the caller
 * did not. Printing runs SaveInjiSettei, MessageShowCautionPrint and then OnPrintOut once per set,
 * with the printer's copy count changed only for the run. _isChange records any printer,
 * adjustment or setting that was saved, and on closing turns DialogResult into OK only if
 * something changed.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using Hand.Fendevio.FendevioCommon2;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinTabControl;

	/// <summary>
	/// 印刷のダイアログの基底です。左のタブ「印刷」「ページ設定」「Excel出力」「ヘッダー・フッター」、
	/// 印刷のページの上にプリンターと部数（panel2）、その下に帳票ごとの内容（panel3）、下にボタンの並びを置きます。
	/// 印刷ボタンで SaveInjiSettei → MessageShowCautionPrint → 部数分の OnPrintOut を呼びます。
	/// </summary>
	public class HandPrintDialogBase : FormBase
	{
		#region 定数

		/// <summary>印刷を中断</summary>
		public const int PRINT_ABORT = -1;
		/// <summary>データ無し</summary>
		public const int PRINT_NONE = -2;
		/// <summary>正常終了</summary>
		public const int PRINT_OK = 0;

		#endregion

		#region フィールド

		private DataManager _dataManager;
		private PrintMode _printMode;
		private PrinterManager _printer;
		/// <summary>
		/// Set when the printer, the print-position adjustment or a settings page was saved.
		/// FormClosing reads it to choose the result.
		/// </summary>
		private bool _isChange;

		/// <summary>メインの画面</summary>
		protected FormMainBase formMainBase;

		/// <summary>タブ（印刷・ページ設定・Excel出力・ヘッダー・フッター）</summary>
		protected UltraTabControl tabPrint;
		/// <summary>印刷のページ</summary>
		protected UltraTabPageControl tabPagePrint;
		/// <summary>ページ設定のページ</summary>
		protected UltraTabPageControl tabPageLayout;
		/// <summary>Excel 出力のページ</summary>
		protected UltraTabPageControl tabPageExcel;
		/// <summary>ヘッダー・フッターのページ</summary>
		protected UltraTabPageControl tabPageHeaderFooter;
		/// <summary>帳票ごとの内容を置く場所</summary>
		protected Panel panel3;
		/// <summary>プリンターと部数の場所</summary>
		protected Panel panel2;
		/// <summary>プリンターの場所</summary>
		protected Panel panelPrinter;
		/// <summary>プリンターの選択</summary>
		protected ComboBox comboBoxPrinters;
		/// <summary>印字位置調整</summary>
		protected UltraButton buttonAdjust;
		/// <summary>部数</summary>
		protected UltraGroupBox groupBoxCopies;
		/// <summary>部数の入力</summary>
		protected HandNumericEditor numericUpDownCopies;
		/// <summary>部単位で印刷</summary>
		protected CheckBox checkBoxUnit;
		/// <summary>ボタンの並び</summary>
		protected Panel panelButtons;
		/// <summary>印刷</summary>
		protected UltraButton buttonPrintOut;
		/// <summary>閉じる</summary>
		protected UltraButton buttonClose;
		/// <summary>ヘルプ</summary>
		protected UltraButton buttonHelp;
		/// <summary>全選択</summary>
		protected UltraButton buttonAllSelect;
		/// <summary>控用選択</summary>
		protected UltraButton buttonHikaeSelect;
		/// <summary>提出用選択</summary>
		protected UltraButton buttonTeishutsuSelect;
		/// <summary>ページ設定</summary>
		protected HandPageSettings PageSettings;
		/// <summary>ヘッダー・フッター</summary>
		public HandHeaderFooter HeaderFooter;
		private Label labelStatus;

		#endregion

		#region コンストラクタ

		/// <summary>作ります。</summary>
		public HandPrintDialogBase()
		{
			InitializeComponent();
		}

		#endregion

		#region プロパティ

		/// <summary>データ（メッセージもデータのものを使います）</summary>
		public DataManager DataManager
		{
			get { return _dataManager; }
			set
			{
				_dataManager = value;
				// The message manager is taken from the data, so later messages use the data's
				// MessageMan.
				if (_dataManager != null) MessageMan = _dataManager.MessageMan;
			}
		}

		/// <summary>印刷の種類（プリンターの設定を読み直します）</summary>
		public PrintMode PrintMode
		{
			get { return _printMode; }
			set
			{
				_printMode = value;
				// Each assignment throws away any earlier PrinterManager or printer choice and
				// reloads the default for that mode.
				_printer = new PrinterManager(value);
				comboBoxPrinters.Items.Clear();
				foreach (string name in PrinterSettings.InstalledPrinters)
				{
					comboBoxPrinters.Items.Add(name);
				}
				comboBoxPrinters.Text = _printer.PrinterName;
				labelStatus.Text = "状態: " + _printer.PrinterStatus;
				// Passing the mode on makes the page-setup and header/footer pages load that
				// mode's settings.
				PageSettings.PrintMode = value;
				HeaderFooter.PrintMode = value;
			}
		}

		/// <summary>選んだプリンター</summary>
		public PrinterManager Printer
		{
			get { return _printer; }
			set { _printer = value; }
		}

		/// <summary>メインの画面</summary>
		public FormMainBase FormMainBase
		{
			get { return formMainBase; }
			set { formMainBase = value; }
		}

		#endregion

		#region 仮想メソッド

		/// <summary>印刷の前の確認（続けるなら true）</summary>
		protected virtual bool MessageShowCautionPrint()
		{
			return true;
		}

		/// <summary>印刷するときに印字の設定を保存します。</summary>
		protected virtual void SaveInjiSettei()
		{
		}

		/// <summary>1 部を印刷します（PRINT_OK・PRINT_ABORT・PRINT_NONE）。</summary>
		protected virtual int OnPrintOut()
		{
			return PRINT_OK;
		}

		/// <summary>印字位置調整のテスト印刷の文書を返します。</summary>
		protected virtual PrintDocument OnGetTestDocument()
		{
			return null;
		}

		#endregion

		#region イベント

		private void HandPrintDialogBase_Shown(object sender, EventArgs e)
		{
			tabPrint.SelectedTab = tabPagePrint.Tab;
			// Setting PrintMode here builds _printer only when the caller has set neither
			// PrintMode nor Printer.
			if (_printer == null) PrintMode = PrintMode.NORMAL;
			// The adjust button is hidden for the NORMAL, PLAIN and LIST modes and shown for all
			// others.
			buttonAdjust.Visible = PrintMode != PrintMode.NORMAL && PrintMode != PrintMode.PLAIN && PrintMode != PrintMode.LIST;
			buttonPrintOut.Select();
		}

		private void comboBoxPrinters_SelectionChangeCommitted(object sender, EventArgs e)
		{
			string name = comboBoxPrinters.SelectedItem as string;
			// Picking the current printer again does nothing and does not count as a change.
			if (name == null || _printer == null || name == _printer.PrinterName) return;
			if (_printer.IsValid(name))
			{
				_printer.PrinterName = name;
				labelStatus.Text = "状態: " + _printer.PrinterStatus;
				_isChange = true;
			}
			else
			{
				// When the printer is not valid, _printer keeps its old name while the list shows
				// the new one. The print button checks the list's text, so printing then stops
				// with M75.
				MessageMan.MessageShow("M74");
			}
		}

		/// <summary>印字位置調整: テスト印刷の文書を見ながら左右・上下のずれ（mm）を入れ、OK でプリンターの設定に保存します。</summary>
		private void buttonAdjust_Click(object sender, EventArgs e)
		{
			HandDocument doc = OnGetTestDocument() as HandDocument;
			if (doc == null || _printer == null) return;
			using (HandPrinterAdjustOldDialog d = new HandPrinterAdjustOldDialog())
			{
				d.Printer = _printer;
				d.MessageMan = MessageMan;
				d.Document = doc;
				d.Caption = doc.DocumentName;
				if (d.ShowDialog(this) != DialogResult.OK) return;
			}
			// ページ設定のページにも保存した値を出す
			PageSettings.PrintMode = _printMode;
			_isChange = true;
		}

		/// <summary>印刷ボタン: 部数分 OnPrintOut を呼びます。</summary>
		private void buttonPrintOut_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				if (_printer == null || !_printer.IsValid(comboBoxPrinters.Text))
				{
					throw new Exception("プリンタ無効");
				}
				// Settings are saved before the confirmation, so they are kept even when the user
				// declines to print.
				SaveInjiSettei();
				if (!MessageShowCautionPrint()) return;
				short copies = _printer.PrinterSettings.Copies;
				int sets = 1;
				// Example with 3 copies: when checked, Copies is 1 and OnPrintOut runs three
				// times. Otherwise Copies is 3 and it runs once.
				if (checkBoxUnit.Checked)
				{
					_printer.PrinterSettings.Copies = 1;
					sets = Convert.ToInt32(numericUpDownCopies.Value);
				}
				else
				{
					_printer.PrinterSettings.Copies = Convert.ToInt16(numericUpDownCopies.Value);
				}
				SaveConfigValue();
				for (int i = 0; i < sets; i++)
				{
					int rtn = OnPrintOut();
					if (rtn == PRINT_ABORT) MessageMan.MessageShow("M91");
					if (rtn == PRINT_NONE) MessageMan.MessageShow("M92");
					// The first result that is not PRINT_OK stops the remaining sets.
					if (rtn != PRINT_OK) break;
				}
				_printer.PrinterSettings.Copies = copies;
			}
			catch (Exception)
			{
				// Any exception, including an invalid printer, shows M75.
				MessageMan.MessageShow("M75");
			}
			finally
			{
				Cursor = Cursors.Default;
				// Focus moves to Close after every attempt, so Enter or Esc then closes the form.
				buttonClose.Select();
			}
		}

		private void HandPrintDialogBase_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Close is the cancel button but carries OK, so both it and Esc reach the save. A
			// close any other way skips it.
			if (DialogResult != DialogResult.OK || _printer == null) return;
			try
			{
				_printer.Save(comboBoxPrinters.Text);
				SaveConfigValue();
				// The caller gets OK only if something was saved during the dialog, and Cancel
				// otherwise.
				DialogResult = _isChange ? DialogResult.OK : DialogResult.Cancel;
			}
			catch (Exception)
			{
				// When saving fails, M73 is shown and the result stays OK.
				MessageMan.MessageShow("M73");
			}
		}

		/// <summary>ページ設定とヘッダー・フッターを、変えたときだけ保存します。</summary>
		private void SaveConfigValue()
		{
			if (PageSettings.IsChange) { PageSettings.Save(); _isChange = true; }
			if (HeaderFooter.IsChange) { HeaderFooter.Save(); _isChange = true; }
		}

		private void tabPrint_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			// The print button appears only on the 印刷 tab, so the other tabs offer only saving
			// through Close.
			buttonPrintOut.Visible = tabPrint.SelectedTab == tabPagePrint.Tab;
		}

		#endregion

		#region InitializeComponent

		private void InitializeComponent()
		{
			UltraTab ultraTab1 = new UltraTab();
			UltraTab ultraTab2 = new UltraTab();
			UltraTab ultraTab3 = new UltraTab();
			UltraTab ultraTab4 = new UltraTab();
			this.tabPrint = new UltraTabControl();
			this.tabPagePrint = new UltraTabPageControl();
			this.tabPageLayout = new UltraTabPageControl();
			this.tabPageExcel = new UltraTabPageControl();
			this.tabPageHeaderFooter = new UltraTabPageControl();
			this.panel3 = new Panel();
			this.panel2 = new Panel();
			this.panelPrinter = new Panel();
			this.comboBoxPrinters = new ComboBox();
			this.buttonAdjust = new UltraButton();
			this.labelStatus = new Label();
			this.groupBoxCopies = new UltraGroupBox();
			this.numericUpDownCopies = new HandNumericEditor();
			this.checkBoxUnit = new CheckBox();
			this.panelButtons = new Panel();
			this.buttonPrintOut = new UltraButton();
			this.buttonClose = new UltraButton();
			this.buttonHelp = new UltraButton();
			this.buttonAllSelect = new UltraButton();
			this.buttonHikaeSelect = new UltraButton();
			this.buttonTeishutsuSelect = new UltraButton();
			this.PageSettings = new HandPageSettings();
			this.HeaderFooter = new HandHeaderFooter();
			this.SuspendLayout();
			//
			// tabPrint
			//
			this.tabPrint.Controls.Add(this.tabPagePrint);
			this.tabPrint.Controls.Add(this.tabPageLayout);
			this.tabPrint.Controls.Add(this.tabPageExcel);
			this.tabPrint.Controls.Add(this.tabPageHeaderFooter);
			this.tabPrint.Dock = DockStyle.Fill;
			this.tabPrint.Name = "tabPrint";
			this.tabPrint.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
			this.tabPrint.TabPadding = new Size(20, 6);
			ultraTab1.TabPage = this.tabPagePrint;
			ultraTab1.Text = "印刷";
			ultraTab2.TabPage = this.tabPageLayout;
			ultraTab2.Text = "ページ設定";
			ultraTab3.TabPage = this.tabPageExcel;
			ultraTab3.Text = "Excel出力";
			ultraTab3.Visible = false;
			ultraTab4.TabPage = this.tabPageHeaderFooter;
			ultraTab4.Text = "ヘッダー・フッター";
			this.tabPrint.Tabs.AddRange(new UltraTab[] { ultraTab1, ultraTab2, ultraTab3, ultraTab4 });
			this.tabPrint.SelectedTabChanged += new SelectedTabChangedEventHandler(this.tabPrint_SelectedTabChanged);
			//
			// tabPagePrint
			//
			this.tabPagePrint.Controls.Add(this.panel3);
			this.tabPagePrint.Controls.Add(this.panel2);
			this.tabPagePrint.Name = "tabPagePrint";
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Name = "panel3";
			this.panel2.Controls.Add(this.panelPrinter);
			this.panel2.Controls.Add(this.groupBoxCopies);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(618, 110);
			this.panelPrinter.Controls.Add(this.comboBoxPrinters);
			this.panelPrinter.Controls.Add(this.buttonAdjust);
			this.panelPrinter.Controls.Add(this.labelStatus);
			this.panelPrinter.Dock = DockStyle.Fill;
			this.panelPrinter.Name = "panelPrinter";
			this.comboBoxPrinters.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxPrinters.Location = new Point(12, 12);
			this.comboBoxPrinters.Name = "comboBoxPrinters";
			this.comboBoxPrinters.Size = new Size(317, 28);
			this.comboBoxPrinters.SelectionChangeCommitted += new EventHandler(this.comboBoxPrinters_SelectionChangeCommitted);
			this.labelStatus.AutoSize = true;
			this.labelStatus.Location = new Point(12, 48);
			this.labelStatus.Name = "labelStatus";
			this.buttonAdjust.Location = new Point(12, 72);
			this.buttonAdjust.Name = "buttonAdjust";
			this.buttonAdjust.Size = new Size(316, 30);
			this.buttonAdjust.Text = "印字位置調整(&A)";
			this.buttonAdjust.Click += new EventHandler(this.buttonAdjust_Click);
			this.groupBoxCopies.Controls.Add(this.numericUpDownCopies);
			this.groupBoxCopies.Controls.Add(this.checkBoxUnit);
			this.groupBoxCopies.Dock = DockStyle.Right;
			this.groupBoxCopies.Name = "groupBoxCopies";
			this.groupBoxCopies.Size = new Size(160, 110);
			this.groupBoxCopies.Text = "部数";
			this.numericUpDownCopies.Location = new Point(12, 24);
			this.numericUpDownCopies.Minimum = 1;
			this.numericUpDownCopies.Name = "numericUpDownCopies";
			this.numericUpDownCopies.Size = new Size(80, 26);
			this.numericUpDownCopies.Value = 1;
			this.checkBoxUnit.AutoSize = true;
			this.checkBoxUnit.Location = new Point(12, 60);
			this.checkBoxUnit.Name = "checkBoxUnit";
			this.checkBoxUnit.Text = "部単位で印刷";
			//
			// tabPageLayout / tabPageHeaderFooter
			//
			this.tabPageLayout.Controls.Add(this.PageSettings);
			this.PageSettings.Dock = DockStyle.Fill;
			this.PageSettings.Name = "PageSettings";
			this.tabPageHeaderFooter.Controls.Add(this.HeaderFooter);
			this.HeaderFooter.Dock = DockStyle.Fill;
			this.HeaderFooter.Name = "HeaderFooter";
			//
			// panelButtons
			//
			this.panelButtons.Controls.Add(this.buttonHelp);
			this.panelButtons.Controls.Add(this.buttonHikaeSelect);
			this.panelButtons.Controls.Add(this.buttonTeishutsuSelect);
			this.panelButtons.Controls.Add(this.buttonAllSelect);
			this.panelButtons.Controls.Add(this.buttonPrintOut);
			this.panelButtons.Controls.Add(this.buttonClose);
			this.panelButtons.Dock = DockStyle.Bottom;
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new Size(764, 50);
			this.buttonHelp.Location = new Point(12, 9);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new Size(100, 32);
			this.buttonHelp.Text = "ヘルプ";
			this.buttonHikaeSelect.Location = new Point(185, 9);
			this.buttonHikaeSelect.Name = "buttonHikaeSelect";
			this.buttonHikaeSelect.Size = new Size(110, 32);
			this.buttonHikaeSelect.Text = "控用選択(&H)";
			this.buttonTeishutsuSelect.Location = new Point(300, 9);
			this.buttonTeishutsuSelect.Name = "buttonTeishutsuSelect";
			this.buttonTeishutsuSelect.Size = new Size(110, 32);
			this.buttonTeishutsuSelect.Text = "提出用選択(&T)";
			this.buttonAllSelect.Location = new Point(415, 9);
			this.buttonAllSelect.Name = "buttonAllSelect";
			this.buttonAllSelect.Size = new Size(110, 32);
			this.buttonAllSelect.Text = "全選択(&A)";
			this.buttonPrintOut.Location = new Point(530, 9);
			this.buttonPrintOut.Name = "buttonPrintOut";
			this.buttonPrintOut.Size = new Size(110, 32);
			this.buttonPrintOut.Text = "印刷(&P)";
			this.buttonPrintOut.Click += new EventHandler(this.buttonPrintOut_Click);
			this.buttonClose.DialogResult = DialogResult.OK;
			this.buttonClose.Location = new Point(645, 9);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new Size(110, 32);
			this.buttonClose.Text = "閉じる(&C)";
			//
			// HandPrintDialogBase
			//
			this.CancelButton = this.buttonClose;
			this.ClientSize = new Size(764, 542);
			this.Controls.Add(this.tabPrint);
			this.Controls.Add(this.panelButtons);
			this.Font = new Font("メイリオ", 9F);
			this.KeyPreview = true;
			this.Name = "HandPrintDialogBase";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "印刷";
			this.FormClosing += new FormClosingEventHandler(this.HandPrintDialogBase_FormClosing);
			this.Shown += new EventHandler(this.HandPrintDialogBase_Shown);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
