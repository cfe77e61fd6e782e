/*
 * A print-preview dialog for reports picked by ID that adds a subtotal-settings button and a
 * print-settings button, rebuilding the previewed document when either settings dialog returns OK.
 * Both rebuild paths replace the Document's draw-class list and then invalidate the preview.
 * DataManager and ID are read by every handler, so they must be set before the buttons are used.
 * Printing goes through a separate dialog whose chosen printer is copied back into the preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

using Hashmap = System.Collections.Hashtable;

using Infragistics.Win;
using Infragistics.Win.Printing;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei27
{
	public partial class PrintPreviewDialog : HandPreviewDialog
	{
		Hand.Fendevio.Lambda.DataManager dataManager;
		public DataManager DataManager
		{
			get { return this.dataManager; }
			set { this.dataManager = value; }
		}

		public bool Option1
		{
			set
			{
				this.ButtonPrintOption1.Visible = value;
				this.ButtonPrintOption1.Enabled = value;
			}
		}

		public bool Option2
		{
			set
			{
				this.ButtonPrintOption2.Visible = value;
				this.ButtonPrintOption2.Enabled = value;
			}
		}

		/// <summary>
		/// Passed to SetSelectedItems when a SHUYOU or SOKATU report is rebuilt. It defaults to row
		/// 0.
		/// </summary>
		int camelRowIndex = 0;
		public int IsRowIndex
		{
			get { return this.camelRowIndex; }
			set { this.camelRowIndex = value; }
		}

		public PrintPreviewDialog()
		{
			InitializeComponent();

			this.ButtonPrintOut.Click += new EventHandler(this.ButtonPrintOut_Click);
			this.ButtonPrintOption1.Click += new EventHandler(this.ButtonPrintOption1_Click);
			this.ButtonPrintOption1.ToolTipText = "小計の設定をします";
			this.ButtonPrintOption1.Text = "小計の設定(&L)";
			this.ButtonPrintOption2.Click += new EventHandler(this.ButtonPrintOption2_Click);
			this.ButtonPrintOption2.ToolTipText = "印字設定をします";
			this.ButtonPrintOption2.Text = "印字設定(&Q)";

		}

		private void ButtonPrintOption1_Click(object sender, EventArgs e)
		{
			bool changed = false;

			using (FormSubTotalSettei f = new FormSubTotalSettei(this.DataManager))
			{
				changed = (f.ShowDialog() == DialogResult.OK);
			}

			if (changed)
			{
				this.PrintDocumentRefresh();
				this.PreviewControl.InvalidatePreview();
			}
		}

		/// <summary>
		/// Kept for the dialog's lifetime, so each time the CFMLST settings dialog opens it starts
		/// from the last choices. The four fields are copied back after ShowDialog whatever result
		/// it returns.
		/// </summary>
		InjiSetteiItemCFMLST injiItem = new InjiSetteiItemCFMLST();

		private void ButtonPrintOption2_Click(object sender, EventArgs e)
		{
			bool chenged = false;
			if (this.ID != "CFMLST")
			{
				using (FormPrintSetting f = new FormPrintSetting(this.DataManager, this.ID))
				{
					chenged = (f.ShowDialog() == DialogResult.OK);
				}
			}
			else
			{
				using (FormPrintSettingCFMLST f = new FormPrintSettingCFMLST(this.injiItem))
				{
					chenged = (f.ShowDialog() == DialogResult.OK);
					injiItem.InjiTarget = f.InjiItem.InjiTarget;
					injiItem.IsDuplicateError = f.InjiItem.IsDuplicateError;
					injiItem.IsNumberError = f.InjiItem.IsNumberError;
					injiItem.IsPrintMynumber = f.InjiItem.IsPrintMynumber;
				}
			}


			if (chenged)
			{
				// Only SHUYOU, SOKATU and KSYAIN IDs are rebuilt here. Other non-CFMLST IDs only
				// get the preview invalidated below.
				if (this.ID == "SHUYOU_1" || this.ID == "SHUYOU")
				{
					this.PrintDocumentRefresh();
				}

				if (this.ID == "SOKATU_1" || this.ID == "SOKATU")
				{
					this.PrintDocumentRefresh();
				}

				if (this.ID == "KSYAIN")
				{
					this.PrintDocumentRefresh();
				}
				if (this.ID== "CFMLST")
				{
					// The data set is copied from the first draw class before the list is cleared,
					// because Clear would drop the only source. This needs at least one draw class
					// to exist.
					DataSet ds = (((DrawClass)this.Document.DrawClassList[0])).DataSetManager.Copy();
					this.Document.DrawClassList.Clear();
					PrintClass p = PrintHotei.Load(this.ID, ds, this.DataManager, this.injiItem);
					this.Document.DrawClassList.AddRange(p.DrawClasses);
				}
				this.PreviewControl.InvalidatePreview();
			}
		}

		private void PrintPreviewDialog_Load(object sender, EventArgs e)
		{
			if (this.ID == "CFMLST")
			{
				this.ButtonPrintOption2.ToolTipText = "印刷の設定をします";
				this.ButtonPrintOption2.Text = "印刷の設定(&L)";
			}
			// Option2 is only ever turned on here, when PrintHotei reports that the ID has print
			// settings. Otherwise the button keeps its existing visibility.
			if (PrintHotei.IsInjiSettei(this.ID)) this.Option2 = true;

		}

		private void ButtonPrintOut_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.ButtonPrintOut.Enabled = false;

			try
			{
				#region MainBaseのメッセージ表示
				// formMainBase may be null, in which case no caution message is shown.
				if (this.formMainBase != null)
				{
					this.formMainBase.MessageShowCautionPrintPreview(this.ID);
				}
				#endregion

				using (PrintKobetsuDialog f = new PrintKobetsuDialog())
				{
					f.ID = this.ID;
					f.Printer = this.Printer;
					f.Document = this.Document;
					f.DataManager = this.DataManager;
					f.MessageMan = this.MessageMan;
					f.CurrentPageNo = this.CurrentPageNo;

					if (f.ShowDialog() == DialogResult.OK)
					{
						// The printer settings are adopted only when the dialog returns OK and the
						// chosen printer name is valid. Otherwise the preview keeps its old
						// printer.
						if (f.Printer.IsValid(f.Printer.PrinterName))
						{
							this.Printer = f.Printer;
							this.Document.PrinterSettings = f.Printer.PrinterSettings;
							this.Document.PrintableRect = f.Printer.PrintableRect;
							this.PreviewControl.InvalidatePreview();
						}
					}
				}
			}
			catch (Exception)
			{
				// Any exception from the dialogs shows message M64. The finally block re-enables
				// the button and restores the cursor in every case.
				this.MessageMan.MessageShow("M64");
			}
			finally
			{
				this.ButtonPrintOut.Enabled = true;
				this.Cursor = Cursors.Default;
			}
		}


		private void PrintDocumentRefresh()
		{
			// Clearing first means the list holds only the rebuilt classes. When CreateDocument is
			// set it takes precedence and the PrintHotei path is skipped.
			this.Document.DrawClassList.Clear();
			// 白紙印刷のプレビューは、開いたダイアログが同じ帳票と範囲で作り直す
			if (this.CreateDocument != null)
			{
				this.Document.DrawClassList.AddRange(this.CreateDocument().DrawClassList);
				return;
			}

			PrintClass p = PrintHotei.Load(this.ID, this.DataManager, true);
			if (this.ID == "SHUYOU_1" || this.ID == "SHUYOU")
			{
				p.SetSelectedItems(this.IsRowIndex);
			}
			if (this.ID == "SOKATU_1" || this.ID == "SOKATU")
			{
				p.SetSelectedItems(this.IsRowIndex);
			}
			this.Document.DrawClassList.AddRange(p.DrawClasses);
		}



	}
}
