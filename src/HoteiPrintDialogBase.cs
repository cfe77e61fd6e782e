/*
 * A Windows Forms print dialog base: it lets the user pick an installed printer and a copy count,
 * and edit page, header/footer and OCR settings on side tabs, then prints through overridable
 * hooks. Setting PrintMode builds the PrinterManager, fills the printer list and passes the mode
 * to the three settings pages, so it must be set before the dialog is used. The print, adjust and
 * property actions each check the chosen printer first; on failure they show a message and fall
 * back to the system default printer. IsChange gathers every change, and closing with OK saves
 * everything and turns the result into OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Hotei27.Properties;
using UltraWinTabControl = Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// Subclasses override OnPrintOut to print and return a PRINT_ code, and OnGetTestDocument to
	/// supply the position adjustment sheet. MessageShowCautionPrint, SaveInjiSettei and onCheck
	/// are optional hooks.
	/// </summary>
	public class HoteiPrintDialogBase:FormBase
	{
		/// <summary>
		/// 印刷を中断
		/// </summary>
		public const int PRINT_ABORT = -1;
		/// <summary>
		/// データ無し
		/// </summary>
		public const int PRINT_NONE = -2;
		/// <summary>
		/// 正常終了
		/// </summary>
		public const int PRINT_OK = 0;

		#region アプリケーションに依存するメンバー変数
		protected FormMainBase formMainBase;
		/// <summary>
		/// GetCaption reads DataManager.Product, so this must be set before position adjustment in
		/// DETAIL, DARC or FORM_D mode.
		/// </summary>
		private DataManager dataManager;
		#endregion

		private PrintMode   pmPrintMode;
		/// <summary>
		/// Null until PrintMode is assigned; every printer handler in this class relies on it.
		/// </summary>
		private PrinterManager pmPrinter;
		private string printDataDll;

		/// <summary>
		/// Set by the print loop and true only on the last pass, so subclasses can tell the final
		/// copy from earlier ones.
		/// </summary>
		private bool isCheckOff;
		/// <summary>
		/// Raised by a printer switch, a property change, an adjustment or any settings save, and
		/// never cleared. FormClosing reads it to choose between OK and Cancel.
		/// </summary>
		private bool IsChange;
		
		private System.ComponentModel.IContainer components;

		protected UltraWinTabControl.UltraTabControl tabPrint;
		private UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private System.Windows.Forms.Panel panel2;
		private UltraWinTabControl.UltraTabPageControl tabPageLayout;
		private HandPageSettings PageSettings;
		private UltraWinTabControl.UltraTabPageControl tabPageOption;
		private UltraWinTabControl.UltraTabPageControl tabPageHeaderFooter;
		protected UltraWinTabControl.UltraTabPageControl tabPagePrint;
		protected Infragistics.Win.Misc.UltraButton buttonPrintOut;
		protected System.Windows.Forms.Panel panel3;
		private UltraWinTabControl.UltraTabControl tabPrintList;
		private UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
		protected Infragistics.Win.Misc.UltraButton buttonClose;
		private HandOCROption OCROption;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxButtons;
		protected Infragistics.Win.Misc.UltraButton buttonAllSelect;
		protected Infragistics.Win.Misc.UltraButton buttonHelp;

		public HandHeaderFooter HeaderFooter;

		private CheckBox checkBox1;


		public DataManager DataManager
		{
			get
			{
				return dataManager;
			}
			set
			{
				dataManager=value;

				// Assigning null keeps the base MessageMan unchanged.
				if(dataManager!=null)
				{
					base.MessageMan=dataManager.MessageMan;
				}
			}
		}

		public bool IsZeirishi
		{
			// Write-only; it forwards straight to the header/footer page.
			set
			{
				HeaderFooter.IsZeirishi=value;
			}
		}
		public PrintMode PrintMode
		{
			get
			{
				return pmPrintMode;
			}
			set
			{
				SetPrintMode(value);
			}
		}

		public PrinterManager Printer
		{
			get
			{
				return pmPrinter;
			}
			set
			{
				pmPrinter=value;
			}
		}

		public FormMainBase FormMainBase
		{
			get
			{
				return formMainBase;
			}
			set
			{
				formMainBase=value;
			}
		}

		protected string PRINTDATADLL
		{
			get
			{
				return printDataDll;
			}
			set
			{
				printDataDll=value;
			}
		}

		protected bool IsCheckOff
		{
			get
			{
				return isCheckOff;
			}
			set
			{
				isCheckOff=value;
			}
		}

		public HoteiPrintDialogBase()
		{
			InitializeComponent();

			SetTooltip(buttonAdjust,"印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください","印字位置調整");
			SetTooltip(comboBoxPrinters,"使用するプリンタを選択してください","使用するプリンタ");
			SetTooltip(buttonProperty,"プリンタの設定を行います","プリンタプロパティ");
			SetTooltip(buttonHelp,"ヘルプを表示します","ヘルプ");
			SetTooltip(buttonAllSelect,"入力のある全ての帳票を選択します","全選択");

			SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
		}

		/// <summary>
		/// Disables the form while the printer list is built. The finally block re-enables and
		/// activates it even when an exception is rethrown.
		/// </summary>
		private void SetPrintMode(PrintMode value_)
		{
			try
			{
				Enabled=false;

				pmPrintMode=value_;

				pmPrinter=new PrinterManager(value_);

				foreach(string sPrtinterName in PrinterSettings.InstalledPrinters)
				{
					comboBoxPrinters.Items.Add(sPrtinterName);
				}
				// With a DropDownList style combo, setting Text selects the matching installed
				// printer entry.
				comboBoxPrinters.Text=pmPrinter.PrinterName;

				labelStatus.Text=pmPrinter.PrinterStatus;
				labelName.Text=pmPrinter.PrinterDriver;
				labelPort.Text=pmPrinter.PrinterPort;

				// Tag keeps the selected index; SelectionChangeCommitted updates it again after
				// each successful switch.
				comboBoxPrinters.Tag=comboBoxPrinters.SelectedIndex;

				// The settings pages get the mode only after pmPrinter exists, so they all share
				// the same mode.
				PageSettings.PrintMode=this.PrintMode;
				HeaderFooter.PrintMode=this.PrintMode;
				OCROption.PrintMode=this.PrintMode;

			}
			catch
			{
				throw;
			}
			finally
			{
				Enabled=true;
				Activate();
			}

		}

		private void HandPrintDialogBase_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Opens on the print tab. NORMAL, PLAIN and LIST have no adjustment, so the button is
		/// hidden and the status labels move up.
		/// </summary>
		private void HandPrintDialogBase_Shown(object sender, System.EventArgs e)
		{
			tabPrint.SelectedTab=tabPagePrint.Tab;

			switch(PrintMode)
			{
			case PrintMode.NORMAL:
			case PrintMode.PLAIN:
			case PrintMode.LIST:
				buttonAdjust.Visible=false;
				// With the designer's combo at Y 8 and height 28, the computed Y is 8 + 28 + 20 =
				// 56.
				labelStatus.Location=new Point(labelStatus.Location.X,comboBoxPrinters.Location.Y+comboBoxPrinters.Size.Height+20);
				labelName.Location=new Point(labelName.Location.X,labelStatus.Location.Y+(labelPort.Location.Y-labelStatus.Location.Y)/2);
				break;
			default:
				buttonAdjust.Visible=true;
				break;
			}

			// The designer gives the form a wait cursor; it is cleared only here, once the dialog
			// is on screen.
			Cursor=Cursors.Default;

			Activate();

			this.buttonPrintOut.Select();
			
		}

		/// <summary>
		/// Only the OK result, which the Close button sets (it is also the CancelButton), saves the
		/// printer and the page settings.
		/// </summary>
		private void HandPrintDialogBase_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(DialogResult.Equals(DialogResult.OK))
			{
				Cursor=Cursors.WaitCursor;

				try
				{
					pmPrinter.Save(comboBoxPrinters.Text);

					//印刷設定を保存
					SaveConfigValue();

					// Tells the caller whether anything changed: OK if IsChange was raised during
					// the session, otherwise Cancel.
					DialogResult=IsChange ? DialogResult.OK : DialogResult.Cancel;
				}
				catch
				{
					// A failed save shows M73 but does not cancel the close.
					MessageMan.MessageShow("M73");
				}
			}
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 印刷設定を保存
		/// </summary>
		private void SaveConfigValue()
		{
			// Each page is saved only if it reports a change, in the order layout, header/footer,
			// OCR. A throw stops the saves that remain.
			if(PageSettings.IsChange)
			{
				PageSettings.Save();

				IsChange=true;
			}

			if(HeaderFooter.IsChange)
			{
				HeaderFooter.Save();

				IsChange=true;
			}

			if(OCROption.IsChange)
			{
				OCROption.Save();

				IsChange=true;
			}

		}

		/// <summary>
		/// ドライバのエラーの場合、デフォルトプリンタを使用するようにする
		/// </summary>
		private void DefaultPrinter()
		{
			try
			{
				// A new PrinterSettings holds the system default printer's name.
				PrinterSettings ps = new PrinterSettings();

				foreach(string Printer in comboBoxPrinters.Items)
				{
					// Only a default printer that is also in the combo list is adopted; the labels
					// are refreshed to match it.
					if(Printer.Equals(ps.PrinterName))
					{
						pmPrinter.PrinterName=ps.PrinterName;
						comboBoxPrinters.Text=ps.PrinterName;
						labelStatus.Text=pmPrinter.PrinterStatus;
						labelName.Text=pmPrinter.PrinterDriver;
						labelPort.Text=pmPrinter.PrinterPort;
						return;
					}
				}
				throw new Exception("デフォルトプリンタがありません。");

			}
			catch
			{
				// Reached when no list entry matches or anything throws: the dialog closes with
				// Abort.
				DialogResult=DialogResult.Abort;
				Close();
			}
		}

		/// <summary>
		/// プリンタ選択が変更された時
		/// </summary>
		private void comboBoxPrinters_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			Cursor=Cursors.WaitCursor;

			try
			{
				string sPrinterName=comboBoxPrinters.Items[comboBoxPrinters.SelectedIndex].ToString();

				// Re-choosing the current printer does nothing.
				if(pmPrinter.PrinterName!=sPrinterName)
				{
					try
					{
						if(pmPrinter.IsValid(sPrinterName))
						{
							//プリンター情報を退避（用紙のみ）
							PaperSize sizePaper=pmPrinter.PrinterSettings.DefaultPageSettings.PaperSize;
							// The Landscape flag is kept in isPortrait and written back unchanged.
							// With the paper size and source, it carries over to the new printer.
							bool isPortrait=pmPrinter.PrinterSettings.DefaultPageSettings.Landscape;
							PaperSource sizePaperSource=pmPrinter.PrinterSettings.DefaultPageSettings.PaperSource;

							//プリンター変更
							pmPrinter.PrinterName=sPrinterName;

							labelStatus.Text=pmPrinter.PrinterStatus;
							labelName.Text=pmPrinter.PrinterDriver;
							labelPort.Text=pmPrinter.PrinterPort;

							comboBoxPrinters.Tag=comboBoxPrinters.SelectedIndex;

							//プリンター情報を戻す（用紙のみ）
							pmPrinter.PrinterSettings.DefaultPageSettings.PaperSize=sizePaper;
							pmPrinter.PrinterSettings.DefaultPageSettings.Landscape=isPortrait;
							pmPrinter.PrinterSettings.DefaultPageSettings.PaperSource=sizePaperSource;

							//変更フラグON
							IsChange=true;

						}
						else
						{
							// An invalid printer is routed to the catch, which shows M74 and falls
							// back to the default printer.
							throw new Exception("プリンタ無効");
						}
					}
					catch
					{
						MessageMan.MessageShow("M74");

						//デフォルトプリンタを使用するようにする
						DefaultPrinter();
					}
				}
			}
			finally
			{
				Cursor=Cursors.Default;
			}
		}

		private void buttonProperty_Click(object sender, System.EventArgs e)
		{
			Cursor=Cursors.WaitCursor;

			try
			{
				// ShowProperty reports whether the user changed the printer properties; only then
				// is IsChange raised.
				if(pmPrinter.ShowProperty(Handle,comboBoxPrinters.Text))
				{
					IsChange=true;
				}
			}
			catch
			{
				MessageMan.MessageShow("M74");

				//デフォルトプリンタを使用するようにする
				DefaultPrinter();
			}
			finally
			{
				Cursor=Cursors.Default;
			}
		}

		private void buttonAdjust_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Settings are saved before the adjustment dialog opens, so the test sheet uses
				// the current values. Copies is forced to 1 for the test sheet.
				if(pmPrinter.IsValid(comboBoxPrinters.Text))
				{
					//Adjustを行う前に設定を保存
					SaveConfigValue();

					//印刷部数を１にする
					pmPrinter.Copies=1;

					switch(PrintMode)
					{
						case PrintMode.FORM_D:
							// FORM_D uses the A3 adjustment dialog, and its caption comes from the
							// document name.
							using(HandPrinterAdjustOldA3Dialog dialog = new HandPrinterAdjustOldA3Dialog())
							{
								dialog.Printer=pmPrinter;
								dialog.MessageMan=this.MessageMan;

								dialog.Document=OnGetTestDocument();
								dialog.Caption=GetCaption(dialog.Document.DocumentName);

								if(dialog.ShowDialog()==DialogResult.OK)
								{
									IsChange=true;
								}
							}
							break;

						default:
							using(HandPrinterAdjustOldDialog dialog = new HandPrinterAdjustOldDialog())
							{
								dialog.Printer=pmPrinter;
								dialog.MessageMan=this.MessageMan;

								// Other modes expect a HandDocument; its first DrawClass supplies
								// the caption ID and is marked as a test print.
								dialog.Document=(HandDocument)OnGetTestDocument();
								dialog.Caption=GetCaption(((DrawClass)dialog.Document.DrawClassList[0]).ID);

								((DrawClass)dialog.Document.DrawClassList[0]).IsTest=true;
								((DrawClass)dialog.Document.DrawClassList[0]).TargetFlags=PrintMode==PrintMode.DETAIL || PrintMode==PrintMode.DARC
									? 8
									: 1;
              
								
								if(dialog.ShowDialog()==DialogResult.OK)
								{
									IsChange=true;
								}

								((DrawClass)dialog.Document.DrawClassList[0]).IsTest=false;
							}
							break;
					}
				}
				else
				{
					throw new Exception("プリンタ無効");
				}
			}
			catch
			{
				MessageMan.MessageShow("M74");

				//デフォルトプリンタを使用するようにする
				DefaultPrinter();
			}
		}

		/// <summary>
		/// 印字位置調整用シートキャプションを取得
		/// </summary>
		/// <param name="ID_"></param>
		/// <returns></returns>
		private string GetCaption(string ID_)
		{
			// Stays empty for modes other than DETAIL, DARC and FORM_D, and for HOTEI_G or
			// unlisted products.
			string Caption=string.Empty;

			switch(PrintMode)
			{
				case PrintMode.DETAIL:
				case PrintMode.DARC:
				case PrintMode.FORM_D:
					switch(DataManager.Product)
					{
						case ProductType.TOKUREI:
							Caption="概況書\n表面";
							break;
						case ProductType.TOKUREI_G:
							Caption="合計表";
							break;
						case ProductType.HOTEI:

							switch(PrintMode)
							{
								case PrintMode.DETAIL:
								case PrintMode.DARC:

									// For example, HOTEI in DETAIL mode with ID "KOA241" gives
									// "青色決算書\n農業用一頁"; any ID not in the list gives "計算書".
									switch(ID_)
									{
										case "KOP001" : Caption="申告書\n第一表A";break;
										case "KOP011" : Caption="申告書\n第一表B";break;
										case "KOA211" : Caption="青色決算書\n一般用一頁";break;
										case "KOA241" : Caption="青色決算書\n農業用一頁";break;
										case "KOA221" : Caption="青色決算書\n不動産用一頁";break;
										case "KOA111" : Caption="収支内訳書\n一般用一頁";break;
										case "KOA121" : Caption="収支内訳書\n農業用一頁";break;
										case "KOA131" : Caption="収支内訳書\n不動産用一頁";break;
										case "KOB131" : Caption="計算書";break;
										default:Caption="計算書";break;
									}

									break;

								case PrintMode.FORM_D:
								default:

									// FORM_D passes the document name, which is searched for 農業
									// and then 不動産; anything else is the general sheet. ID_ must
									// not be null here.
									if(ID_.IndexOf("農業")!=-1)
									{
										Caption="青色決算書\n農業用";
										break;
									}
									else if(ID_.IndexOf("不動産")!=-1)
									{
										Caption="青色決算書\n不動産用";
										break;
									}
									else
									{
										Caption="青色決算書\n一般用";
										break;
									}
							}

							break;

						case ProductType.KANPU:
							Caption="納付書";
							break;
						case ProductType.HOTEI_G:
							break;
						default:
							break;

					}
					break;

				default:
					break;
			}


			return Caption;
		}

		/// <summary>
		/// 必要なら継承して使用して下さい。印刷の前にいったん保存する時に使用。
		/// </summary>
		protected virtual bool MessageShowCautionPrint()
		{
			// Returning false cancels printing before any printer setting is touched; the finally
			// block still re-enables the form.
			return true;
		}

		/// <summary>
		/// 必要なら継承して使用して下さい。印刷を実行するときにのみ保存する時に使用。
		/// </summary>
		protected virtual void SaveInjiSettei()
		{
		}

		/// <summary>
		/// 印刷ボタンクリック時
		/// </summary>
		private void buttonPrintOut_Click(object sender, System.EventArgs e)
		{
			Cursor=Cursors.WaitCursor;

			Enabled=false;

			try
			{
				if(pmPrinter.IsValid(comboBoxPrinters.Text))
				{
					// Runs before the caution hook, so it saves even if printing is then
					// cancelled.
					SaveInjiSettei();

					if(!MessageShowCautionPrint())
					{
						return;
					}

					//印刷情報の退避
					short sCopies=pmPrinter.PrinterSettings.Copies;
					bool isCollate=pmPrinter.PrinterSettings.Collate;

					int iPrintMaisu = 1;
					// Unit mode prints whole sets one at a time. For example, 3 copies sets the
					// printer to 1 copy and calls OnPrintOut three times. Otherwise the printer
					// gets 3 copies and OnPrintOut runs once.
					if(checkBoxUnit.Checked)
					{
						//部単位が指定されたら印刷部数＝１
						pmPrinter.PrinterSettings.Copies=1;
						// The editor limits the value to 1–9999, so Convert.ToInt16 below cannot
						// overflow.
						iPrintMaisu=Convert.ToInt32(numericUpDownCopies.Value);
					}
					else
					{
						//複数の場合は指定部数
						pmPrinter.PrinterSettings.Copies=Convert.ToInt16(numericUpDownCopies.Value);
					}
					pmPrinter.PrinterSettings.Collate=false;

					//印刷設定を保存
					SaveConfigValue();

					//部数分印刷
					for(int ii=0;ii<iPrintMaisu;ii++)
					{
						// With 3 passes, ii runs 0, 1, 2, and IsCheckOff is true only at 2.
						IsCheckOff = ((ii+1)==iPrintMaisu);

						int iRtn = OnPrintOut();
						switch(iRtn)
						{
							case PRINT_ABORT://情報流し込みの中断

								MessageMan.MessageShow("M91");

								break;

							case PRINT_NONE://印刷情報なし

								MessageMan.MessageShow("M92");

								break;

							default:
								break;
						}

						// M91 and M92 cover PRINT_ABORT and PRINT_NONE. Any other non-zero code
						// stops the loop without a message.
						if(iRtn!=PRINT_OK)
						{
							break;
						}
					}

					//印刷情報を戻す
					pmPrinter.PrinterSettings.Collate=isCollate;
					pmPrinter.PrinterSettings.Copies=sCopies;
				}
				else
				{
					throw new Exception("プリンタ無効");
				}
			}
			catch
			{
				// Any failure, including an invalid printer, shows M75 and falls back to the
				// default printer.
				MessageMan.MessageShow("M75");

				//デフォルトプリンタを使用するようにする
				DefaultPrinter();
			}
			finally
			{
				Enabled=true;
				this.Select();

				// Focus moves to Close after printing, so Enter next closes and saves.
				this.buttonClose.Select();

				Cursor=Cursors.Default;
			}
		}

		protected virtual int OnPrintOut()
		{
			// The base prints nothing and reports success.
			return PRINT_OK;
		}

		protected virtual PrintDocument OnGetTestDocument()
		{
			// The base only shows a notice and returns null, so adjustment needs a subclass
			// override.
			MessageBox.Show("OnGetTestDocument()を実装してください。","印字調整用ドキュメント作成",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);

			return null;
		}

		protected bool PrinterIsValid()
		{
			// The same validity check the handlers use, on the printer named in the combo, exposed
			// for subclasses.
			if(Printer.IsValid(comboBoxPrinters.Text))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		private void tabPrint_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// The print button shows only on the print tab.
			buttonPrintOut.Visible=tabPrint.SelectedTab==tabPagePrint.Tab;
		}


		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxUnit;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private void checkBoxUnit_CheckedChanged(object sender, System.EventArgs e)
		{
			// The old image is disposed before the swap. copy1 matches the checked default set in
			// the designer.
			pictureBoxCopies.Image.Dispose();

			if(checkBoxUnit.Checked)
			{
				pictureBoxCopies.Image=Properties.Resources.copy1;
			}
			else
			{
				pictureBoxCopies.Image=Properties.Resources.copy2;
			}

		}

		protected void buttonHelp_Click(object sender, System.EventArgs e)
		{
		}

		private void numericUpDownCopies_Leave(object sender, System.EventArgs e)
		{

		}

		private Infragistics.Win.Misc.UltraButton buttonProperty;
		private Infragistics.Win.Misc.UltraButton buttonAdjust;
		protected Infragistics.Win.Misc.UltraGroupBox groupBoxCopies;

		private HandNumericEditor numericUpDownCopies;
		private PictureBox pictureBoxCopies;
			
		/// <summary>
		/// Called with checkBox1's state whenever it changes.
		/// </summary>
		public virtual void onCheck(bool Check_)
		{

		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			onCheck(checkBox1.Checked);
		}

		protected void CheckBoxVisible(bool Flg_)
		{
			checkBox1.Visible = Flg_;
		}

		/// <summary>
		/// Setting a different value raises CheckedChanged, which calls onCheck.
		/// </summary>
		protected void IsCheck(bool IsCheck_)
		{
			checkBox1.Checked = IsCheck_;
		}

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel5;
		protected System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox comboBoxPrinters;
		private Infragistics.Win.Misc.UltraLabel labelPort;
		private Infragistics.Win.Misc.UltraLabel labelName;
		private Infragistics.Win.Misc.UltraLabel labelStatus;
		private Infragistics.Win.Misc.UltraLabel labelPortTitle;
		private Infragistics.Win.Misc.UltraLabel labelNameTitle;
		private Infragistics.Win.Misc.UltraLabel labelStatusTitle;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose, not from a finalizer.
			if(disposing && components!=null)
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoteiPrintDialogBase));
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceImageButton = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceImageButton2 = new Infragistics.Win.Appearance();
			this.tabPagePrint = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.labelPort = new Infragistics.Win.Misc.UltraLabel();
			this.labelName = new Infragistics.Win.Misc.UltraLabel();
			this.labelStatus = new Infragistics.Win.Misc.UltraLabel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.labelPortTitle = new Infragistics.Win.Misc.UltraLabel();
			this.labelNameTitle = new Infragistics.Win.Misc.UltraLabel();
			this.labelStatusTitle = new Infragistics.Win.Misc.UltraLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.comboBoxPrinters = new System.Windows.Forms.ComboBox();
			this.buttonProperty = new Infragistics.Win.Misc.UltraButton();
			this.buttonAdjust = new Infragistics.Win.Misc.UltraButton();
			this.groupBoxCopies = new Infragistics.Win.Misc.UltraGroupBox();
			this.numericUpDownCopies = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
			this.pictureBoxCopies = new System.Windows.Forms.PictureBox();
			this.checkBoxUnit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.tabPageLayout = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.PageSettings = new Hand.Fendevio.Lambda.Print.HandPageSettings();
			this.tabPageHeaderFooter = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.HeaderFooter = new Hand.Fendevio.Lambda.Print.HandHeaderFooter();
			this.tabPageOption = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.OCROption = new Hand.Fendevio.Lambda.Print.HandOCROption();
			this.tabPrint = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.buttonPrintOut = new Infragistics.Win.Misc.UltraButton();
			this.buttonClose = new Infragistics.Win.Misc.UltraButton();
			this.tabPrintList = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.groupBoxButtons = new Infragistics.Win.Misc.UltraGroupBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.buttonAllSelect = new Infragistics.Win.Misc.UltraButton();
			this.tabPagePrint.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
			this.groupBoxCopies.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxUnit)).BeginInit();
			this.tabPageLayout.SuspendLayout();
			this.tabPageHeaderFooter.SuspendLayout();
			this.tabPageOption.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
			this.tabPrint.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxButtons)).BeginInit();
			this.groupBoxButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPagePrint
			// 
			this.tabPagePrint.Controls.Add(this.panel3);
			this.tabPagePrint.Controls.Add(this.panel2);
			this.tabPagePrint.Location = new System.Drawing.Point(141, 1);
			this.tabPagePrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPagePrint.Name = "tabPagePrint";
			this.tabPagePrint.Padding = new System.Windows.Forms.Padding(2);
			this.tabPagePrint.Size = new System.Drawing.Size(622, 491);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(2, 197);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(618, 292);
			this.panel3.TabIndex = 1;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.ultraGroupBox2);
			this.panel2.Controls.Add(this.groupBoxCopies);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(2, 2);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.panel2.Size = new System.Drawing.Size(618, 195);
			this.panel2.TabIndex = 0;
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Controls.Add(this.panel4);
			this.ultraGroupBox2.Controls.Add(this.panel1);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
			this.ultraGroupBox2.HeaderAppearance = appearance1;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(465, 191);
			this.ultraGroupBox2.TabIndex = 2;
			this.ultraGroupBox2.Text = "使用するプリンタ";
			this.ultraGroupBox2.UseAppStyling = false;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.Transparent;
			this.panel4.Controls.Add(this.panel6);
			this.panel4.Controls.Add(this.panel5);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(3, 98);
			this.panel4.Name = "panel4";
			this.panel4.Padding = new System.Windows.Forms.Padding(5, 2, 0, 0);
			this.panel4.Size = new System.Drawing.Size(459, 90);
			this.panel4.TabIndex = 7;
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.Transparent;
			this.panel6.Controls.Add(this.labelPort);
			this.panel6.Controls.Add(this.labelName);
			this.panel6.Controls.Add(this.labelStatus);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(54, 2);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(405, 88);
			this.panel6.TabIndex = 9;
			// 
			// labelPort
			// 
			appearance32.BackColor = System.Drawing.Color.Transparent;
			this.labelPort.Appearance = appearance32;
			this.labelPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPort.Location = new System.Drawing.Point(0, 44);
			this.labelPort.Name = "labelPort";
			this.labelPort.Size = new System.Drawing.Size(405, 44);
			this.labelPort.TabIndex = 5;
			this.labelPort.Text = "あああああああああああああああああああああああああああああああああああああああああああああああ";
			this.labelPort.UseAppStyling = false;
			// 
			// labelName
			// 
			appearance33.BackColor = System.Drawing.Color.Transparent;
			this.labelName.Appearance = appearance33;
			this.labelName.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelName.Location = new System.Drawing.Point(0, 22);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(405, 22);
			this.labelName.TabIndex = 4;
			this.labelName.Text = "種類　 ：";
			this.labelName.UseAppStyling = false;
			// 
			// labelStatus
			// 
			appearance34.BackColor = System.Drawing.Color.Transparent;
			this.labelStatus.Appearance = appearance34;
			this.labelStatus.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelStatus.Location = new System.Drawing.Point(0, 0);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(405, 22);
			this.labelStatus.TabIndex = 3;
			this.labelStatus.Text = "状態　 ： ";
			this.labelStatus.UseAppStyling = false;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.Transparent;
			this.panel5.Controls.Add(this.labelPortTitle);
			this.panel5.Controls.Add(this.labelNameTitle);
			this.panel5.Controls.Add(this.labelStatusTitle);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel5.Location = new System.Drawing.Point(5, 2);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(49, 88);
			this.panel5.TabIndex = 8;
			// 
			// labelPortTitle
			// 
			appearance35.BackColor = System.Drawing.Color.Transparent;
			this.labelPortTitle.Appearance = appearance35;
			this.labelPortTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPortTitle.Location = new System.Drawing.Point(0, 44);
			this.labelPortTitle.Name = "labelPortTitle";
			this.labelPortTitle.Size = new System.Drawing.Size(49, 44);
			this.labelPortTitle.TabIndex = 5;
			this.labelPortTitle.Text = "場所：";
			this.labelPortTitle.UseAppStyling = false;
			// 
			// labelNameTitle
			// 
			appearance36.BackColor = System.Drawing.Color.Transparent;
			this.labelNameTitle.Appearance = appearance36;
			this.labelNameTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelNameTitle.Location = new System.Drawing.Point(0, 22);
			this.labelNameTitle.Name = "labelNameTitle";
			this.labelNameTitle.Size = new System.Drawing.Size(49, 22);
			this.labelNameTitle.TabIndex = 4;
			this.labelNameTitle.Text = "種類：";
			this.labelNameTitle.UseAppStyling = false;
			// 
			// labelStatusTitle
			// 
			appearance37.BackColor = System.Drawing.Color.Transparent;
			this.labelStatusTitle.Appearance = appearance37;
			this.labelStatusTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelStatusTitle.Location = new System.Drawing.Point(0, 0);
			this.labelStatusTitle.Name = "labelStatusTitle";
			this.labelStatusTitle.Size = new System.Drawing.Size(49, 22);
			this.labelStatusTitle.TabIndex = 3;
			this.labelStatusTitle.Text = "状態：";
			this.labelStatusTitle.UseAppStyling = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.comboBoxPrinters);
			this.panel1.Controls.Add(this.buttonProperty);
			this.panel1.Controls.Add(this.buttonAdjust);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(459, 74);
			this.panel1.TabIndex = 6;
			// 
			// comboBoxPrinters
			// 
			this.comboBoxPrinters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPrinters.FormattingEnabled = true;
			this.comboBoxPrinters.Location = new System.Drawing.Point(7, 8);
			this.comboBoxPrinters.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxPrinters.Name = "comboBoxPrinters";
			this.comboBoxPrinters.Size = new System.Drawing.Size(337, 28);
			this.comboBoxPrinters.TabIndex = 0;
			this.comboBoxPrinters.SelectionChangeCommitted += new System.EventHandler(this.comboBoxPrinters_SelectionChangeCommitted);
			// 
			// buttonProperty
			// 
			this.buttonProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonProperty.Location = new System.Drawing.Point(348, 7);
			this.buttonProperty.Margin = new System.Windows.Forms.Padding(0);
			this.buttonProperty.Name = "buttonProperty";
			this.buttonProperty.Size = new System.Drawing.Size(105, 30);
			this.buttonProperty.TabIndex = 1;
			this.buttonProperty.Text = "プロパティ(&R)...";
			this.buttonProperty.Click += new System.EventHandler(this.buttonProperty_Click);
			// 
			// buttonAdjust
			// 
			this.buttonAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAdjust.Location = new System.Drawing.Point(7, 40);
			this.buttonAdjust.Margin = new System.Windows.Forms.Padding(4);
			this.buttonAdjust.Name = "buttonAdjust";
			this.buttonAdjust.Size = new System.Drawing.Size(336, 30);
			this.buttonAdjust.TabIndex = 2;
			this.buttonAdjust.Text = "プリンタの印字位置を調整する";
			this.buttonAdjust.Click += new System.EventHandler(this.buttonAdjust_Click);
			// 
			// groupBoxCopies
			// 
			this.groupBoxCopies.Controls.Add(this.numericUpDownCopies);
			this.groupBoxCopies.Controls.Add(this.pictureBoxCopies);
			this.groupBoxCopies.Controls.Add(this.checkBoxUnit);
			this.groupBoxCopies.Controls.Add(this.ultraLabel5);
			this.groupBoxCopies.Dock = System.Windows.Forms.DockStyle.Right;
			appearance38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
			this.groupBoxCopies.HeaderAppearance = appearance38;
			this.groupBoxCopies.Location = new System.Drawing.Point(465, 0);
			this.groupBoxCopies.Name = "groupBoxCopies";
			this.groupBoxCopies.Size = new System.Drawing.Size(153, 191);
			this.groupBoxCopies.TabIndex = 3;
			this.groupBoxCopies.Text = "印刷部数";
			this.groupBoxCopies.UseAppStyling = false;
			// 
			// numericUpDownCopies
			// 
			this.numericUpDownCopies.AlwaysInEditMode = true;
			this.numericUpDownCopies.FormatString = "";
			this.numericUpDownCopies.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.numericUpDownCopies.Location = new System.Drawing.Point(75, 30);
			this.numericUpDownCopies.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			this.numericUpDownCopies.MaskInput = "nnnn";
			this.numericUpDownCopies.MaxValue = 9999;
			this.numericUpDownCopies.MinValue = 1;
			this.numericUpDownCopies.Name = "numericUpDownCopies";
			this.numericUpDownCopies.NullText = "1";
			this.numericUpDownCopies.PromptChar = ' ';
			this.numericUpDownCopies.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.numericUpDownCopies.Size = new System.Drawing.Size(70, 29);
			this.numericUpDownCopies.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.numericUpDownCopies.TabIndex = 1;
			this.numericUpDownCopies.Tag = "";
			this.numericUpDownCopies.UseAppStyling = false;
			this.numericUpDownCopies.Value = "1";
			this.numericUpDownCopies.Leave += new System.EventHandler(this.numericUpDownCopies_Leave);
			// 
			// pictureBoxCopies
			// 
			this.pictureBoxCopies.Image = Hand.Fendevio.Hotei27.Properties.Resources.copy1;
			this.pictureBoxCopies.Location = new System.Drawing.Point(19, 93);
			this.pictureBoxCopies.Name = "pictureBoxCopies";
			this.pictureBoxCopies.Size = new System.Drawing.Size(126, 69);
			this.pictureBoxCopies.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxCopies.TabIndex = 18;
			this.pictureBoxCopies.TabStop = false;
			// 
			// checkBoxUnit
			// 
			appearance39.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxUnit.Appearance = appearance39;
			this.checkBoxUnit.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxUnit.BackColorInternal = System.Drawing.Color.Transparent;
			this.checkBoxUnit.Checked = true;
			this.checkBoxUnit.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxUnit.Location = new System.Drawing.Point(12, 66);
			this.checkBoxUnit.Name = "checkBoxUnit";
			this.checkBoxUnit.Size = new System.Drawing.Size(141, 20);
			this.checkBoxUnit.TabIndex = 2;
			this.checkBoxUnit.Text = "部単位で印刷";
			this.checkBoxUnit.UseAppStyling = false;
			this.checkBoxUnit.CheckedChanged += new System.EventHandler(this.checkBoxUnit_CheckedChanged);
			// 
			// ultraLabel5
			// 
			appearance40.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel5.Appearance = appearance40;
			this.ultraLabel5.AutoSize = true;
			this.ultraLabel5.Location = new System.Drawing.Point(9, 32);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(32, 22);
			this.ultraLabel5.TabIndex = 0;
			this.ultraLabel5.Text = "部数";
			this.ultraLabel5.UseAppStyling = false;
			// 
			// tabPageLayout
			// 
			this.tabPageLayout.Controls.Add(this.PageSettings);
			this.tabPageLayout.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageLayout.Name = "tabPageLayout";
			this.tabPageLayout.Size = new System.Drawing.Size(622, 491);
			// 
			// PageSettings
			// 
			this.PageSettings.BackColor = System.Drawing.Color.Transparent;
			this.PageSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageSettings.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PageSettings.Location = new System.Drawing.Point(0, 0);
			this.PageSettings.Margin = new System.Windows.Forms.Padding(0);
			this.PageSettings.Name = "PageSettings";
			this.PageSettings.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.PageSettings.PageLocation = ((System.Drawing.PointF)(resources.GetObject("PageSettings.PageLocation")));
			this.PageSettings.PageScale = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.PageSettings.PrintMode = Hand.Fendevio.Lambda.Print.PrintMode.NORMAL;
			this.PageSettings.Size = new System.Drawing.Size(622, 491);
			this.PageSettings.TabIndex = 0;
			// 
			// tabPageHeaderFooter
			// 
			this.tabPageHeaderFooter.Controls.Add(this.HeaderFooter);
			this.tabPageHeaderFooter.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageHeaderFooter.Name = "tabPageHeaderFooter";
			this.tabPageHeaderFooter.Size = new System.Drawing.Size(622, 491);
			// 
			// HeaderFooter
			// 
			this.HeaderFooter.BackColor = System.Drawing.Color.Transparent;
			this.HeaderFooter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeaderFooter.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HeaderFooter.FooterAlign = System.Drawing.StringAlignment.Far;
			this.HeaderFooter.FooterText = "";
			this.HeaderFooter.HeaderAlign = System.Drawing.StringAlignment.Far;
			this.HeaderFooter.HeaderText = "";
			this.HeaderFooter.IsFooter = false;
			this.HeaderFooter.IsHeader = false;
			this.HeaderFooter.IsZeirishi = true;
			this.HeaderFooter.Location = new System.Drawing.Point(0, 0);
			this.HeaderFooter.Margin = new System.Windows.Forms.Padding(4);
			this.HeaderFooter.Name = "HeaderFooter";
			this.HeaderFooter.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.HeaderFooter.Size = new System.Drawing.Size(622, 491);
			this.HeaderFooter.TabIndex = 0;
			// 
			// tabPageOption
			// 
			this.tabPageOption.Controls.Add(this.OCROption);
			this.tabPageOption.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageOption.Name = "tabPageOption";
			this.tabPageOption.Size = new System.Drawing.Size(622, 491);
			// 
			// OCROption
			// 
			this.OCROption.BackColor = System.Drawing.Color.Transparent;
			this.OCROption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OCROption.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OCROption.Location = new System.Drawing.Point(0, 0);
			this.OCROption.Margin = new System.Windows.Forms.Padding(4);
			this.OCROption.Name = "OCROption";
			this.OCROption.OcrFontName = "OCR-B 申告書【＋,－】";
			this.OCROption.OcrMinusSign = "△";
			this.OCROption.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.OCROption.PrintMode = Hand.Fendevio.Lambda.Print.PrintMode.DETAIL;
			this.OCROption.Size = new System.Drawing.Size(622, 491);
			this.OCROption.TabIndex = 0;
			// 
			// tabPrint
			// 
			this.tabPrint.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabPrint.Controls.Add(this.tabPagePrint);
			this.tabPrint.Controls.Add(this.tabPageLayout);
			this.tabPrint.Controls.Add(this.tabPageOption);
			this.tabPrint.Controls.Add(this.tabPageHeaderFooter);
			this.tabPrint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPrint.Location = new System.Drawing.Point(0, 0);
			this.tabPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPrint.Name = "tabPrint";
			this.tabPrint.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabPrint.Size = new System.Drawing.Size(764, 493);
			this.tabPrint.TabIndex = 1;
			this.tabPrint.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
			this.tabPrint.TabPadding = new System.Drawing.Size(5, 1);
			appearance29.BackColor = System.Drawing.Color.Navy;
			appearance29.FontData.BoldAsString = "True";
			appearance29.ForeColor = System.Drawing.Color.White;
			ultraTab1.ActiveAppearance = appearance29;
			ultraTab1.TabPage = this.tabPagePrint;
			ultraTab1.Text = "印刷   ";
			appearance30.BackColor = System.Drawing.Color.Navy;
			appearance30.FontData.BoldAsString = "True";
			appearance30.ForeColor = System.Drawing.Color.White;
			ultraTab2.ActiveAppearance = appearance30;
			ultraTab2.TabPage = this.tabPageLayout;
			ultraTab2.Text = "ページ設定";
			appearance2.BackColor = System.Drawing.Color.Navy;
			appearance2.FontData.BoldAsString = "True";
			appearance2.ForeColor = System.Drawing.Color.White;
			ultraTab3.ActiveAppearance = appearance2;
			ultraTab3.TabPage = this.tabPageHeaderFooter;
			ultraTab3.Text = "ヘッダー／フッター";
			appearance31.BackColor = System.Drawing.Color.Navy;
			appearance31.FontData.BoldAsString = "True";
			appearance31.ForeColor = System.Drawing.Color.White;
			ultraTab4.ActiveAppearance = appearance31;
			ultraTab4.TabPage = this.tabPageOption;
			ultraTab4.Text = "オプション";
			this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
			this.tabPrint.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
			this.tabPrint.UseAppStyling = false;
			this.tabPrint.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
			this.tabPrint.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrint_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(622, 491);
			// 
			// buttonPrintOut
			// 
			this.buttonPrintOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonPrintOut.Location = new System.Drawing.Point(536, 10);
			this.buttonPrintOut.Margin = new System.Windows.Forms.Padding(5);
			this.buttonPrintOut.Name = "buttonPrintOut";
			this.buttonPrintOut.Size = new System.Drawing.Size(105, 30);
			this.buttonPrintOut.TabIndex = 1;
			this.buttonPrintOut.Text = "印刷(&P)";
			this.buttonPrintOut.Click += new System.EventHandler(this.buttonPrintOut_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.Location = new System.Drawing.Point(651, 10);
			this.buttonClose.Margin = new System.Windows.Forms.Padding(5);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(105, 30);
			this.buttonClose.TabIndex = 2;
			this.buttonClose.Text = "閉じる(&C)";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// tabPrintList
			// 
			this.tabPrintList.Location = new System.Drawing.Point(0, 0);
			this.tabPrintList.Name = "tabPrintList";
			this.tabPrintList.SharedControlsPage = this.ultraTabSharedControlsPage3;
			this.tabPrintList.Size = new System.Drawing.Size(200, 100);
			this.tabPrintList.TabIndex = 0;
			// 
			// ultraTabSharedControlsPage3
			// 
			this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(1, 20);
			this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
			this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(196, 77);
			// 
			// groupBoxButtons
			// 
			this.groupBoxButtons.Controls.Add(this.checkBox1);
			this.groupBoxButtons.Controls.Add(this.buttonHelp);
			this.groupBoxButtons.Controls.Add(this.buttonAllSelect);
			this.groupBoxButtons.Controls.Add(this.buttonPrintOut);
			this.groupBoxButtons.Controls.Add(this.buttonClose);
			this.groupBoxButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBoxButtons.Location = new System.Drawing.Point(0, 493);
			this.groupBoxButtons.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBoxButtons.Name = "groupBoxButtons";
			this.groupBoxButtons.Size = new System.Drawing.Size(764, 50);
			this.groupBoxButtons.TabIndex = 0;
			this.groupBoxButtons.UseAppStyling = false;
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(75, 14);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(314, 24);
			this.checkBox1.TabIndex = 4;
			this.checkBox1.Text = "異動があった法定調書とその合計表のみ表示する";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// buttonHelp
			// 
			appearanceImageButton.ImageBackground = Hand.Fendevio.Hotei27.Properties.Resources.help2;
			this.buttonHelp.Appearance = appearanceImageButton;
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			appearanceImageButton2.ImageBackground = Hand.Fendevio.Hotei27.Properties.Resources.helpHot;
			this.buttonHelp.HotTrackAppearance = appearanceImageButton2;
			this.buttonHelp.Location = new System.Drawing.Point(12, 7);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.ShapeImage = Hand.Fendevio.Hotei27.Properties.Resources.help2;
			this.buttonHelp.Size = new System.Drawing.Size(37, 37);
			this.buttonHelp.TabIndex = 3;
			this.buttonHelp.UseAppStyling = false;
			this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonAllSelect
			// 
			this.buttonAllSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAllSelect.Location = new System.Drawing.Point(421, 10);
			this.buttonAllSelect.Margin = new System.Windows.Forms.Padding(5);
			this.buttonAllSelect.Name = "buttonAllSelect";
			this.buttonAllSelect.Size = new System.Drawing.Size(105, 30);
			this.buttonAllSelect.TabIndex = 0;
			this.buttonAllSelect.Text = "全選択(&A)";
			this.buttonAllSelect.Visible = false;
			// 
			// HoteiPrintDialogBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(764, 543);
			this.Controls.Add(this.tabPrint);
			this.Controls.Add(this.groupBoxButtons);
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.IsAddProductNameInTitle = true;
			this.MinimumSize = new System.Drawing.Size(620, 420);
			this.Name = "HoteiPrintDialogBase";
			this.Text = "PrintFormBase";
			this.Shown += new System.EventHandler(this.HandPrintDialogBase_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandPrintDialogBase_FormClosing);
			this.tabPagePrint.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
			this.groupBoxCopies.ResumeLayout(false);
			this.groupBoxCopies.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxUnit)).EndInit();
			this.tabPageLayout.ResumeLayout(false);
			this.tabPageHeaderFooter.ResumeLayout(false);
			this.tabPageOption.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
			this.tabPrint.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxButtons)).EndInit();
			this.groupBoxButtons.ResumeLayout(false);
			this.groupBoxButtons.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion



	}
}
