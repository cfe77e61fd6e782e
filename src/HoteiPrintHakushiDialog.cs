/*
 * Lists the forms for blank printing on tabs of the print page and turns the rows checked in five
 * grids into one document for printing or preview. The list work goes to a HakushiList built from
 * the IsID and IsRange hooks, and derived dialogs shape the result through the virtual hooks.
 * CreateDocument first drops range forms that IsPrintHantei rejects. It then gives HakushiList a
 * loader (LoadPrintClass), a range setter and a per-cell flag builder (HoteiPrintHantei). Printing
 * and preview both go through CreateDocument and Printer.SetDocument.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 白紙印刷（訂正分）のダイアログの基底です（HoteiPrintDialogBase の印刷のページに帳票の一覧のタブを置きます）。
	/// 選んだ帳票は IsPrintHantei で印刷するかを決め、LoadPrintClass で読み、SetSelectedItems で範囲を渡し、
	/// HoteiPrintHantei で決めた印刷対象のビットで印刷します。
	/// </summary>
	public class HoteiPrintHakushiDialog : HoteiPrintDialogBase
	{
		#region デリゲート・イベント

		/// <summary>範囲のボタンが押されたとき</summary>
		public delegate void RangeButtonClick(string id_, string title_);

		/// <summary>範囲のボタンが押されたとき</summary>
		public event RangeButtonClick onRangeButtonClick;

		#endregion

		#region フィールド

		/// <summary>
		/// Holds the form list state; DBTableName and RangeItems read through to it, so these
		/// tables are shared with HakushiList.
		/// </summary>
		private readonly HakushiList _list;

		/// <summary>帳票の一覧のタブ</summary>
		protected UltraTabControl tabPrintList;
		/// <summary>一覧のページ</summary>
		protected UltraTabPageControl tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6;
		/// <summary>帳票の一覧</summary>
		protected HandDataGridView handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5;
		/// <summary>一覧の下の設定の場所</summary>
		protected Panel panel4;
		/// <summary>カラーを除く</summary>
		protected UltraCheckEditor checkBoxExceptColor;
		/// <summary>プレビュー</summary>
		protected Infragistics.Win.Misc.UltraButton buttonPreview;

		#endregion

		#region コンストラクタ

		/// <summary>作ります。</summary>
		public HoteiPrintHakushiDialog()
		{
			// Built before InitializeComponent from method groups on this, so a derived dialog's
			// overrides of IsID and IsRange are the ones called.
			_list = new HakushiList(IsID, IsRange);
			InitializeComponent();
			PrintMode = PrintMode.PLAIN;
		}

		#endregion

		#region プロパティ

		/// <summary>帳票 ID → 範囲を選ぶ表の名前</summary>
		protected Hashtable DBTableName { get { return _list.DBTableName; } }

		/// <summary>帳票 ID → 範囲（bool[] または RangeData）</summary>
		protected Hashtable RangeItems { get { return _list.RangeItems; } }

		/// <summary>
		/// Returns a new array on every get, always the same five grids in the same order.
		/// </summary>
		private IEnumerable<DataGridView> Grids
		{
			get { return new DataGridView[] { handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5 }; }
		}

		#endregion

		#region 仮想メソッド

		/// <summary>帳票を一覧に出すか</summary>
		protected virtual bool IsID(string ID_, string form_) { return true; }

		/// <summary>範囲を選べるか</summary>
		protected virtual bool IsRange(string ID_) { return false; }

		/// <summary>帳票の印刷クラスを読みます。</summary>
		protected virtual PrintClass LoadPrintClass(string ID_) { return null; }

		/// <summary>範囲の帳票を印刷するか（範囲に選ばれたものがあるか）</summary>
		protected virtual bool IsPrintHantei(string ID_) { return true; }

		/// <summary>印刷クラスに範囲を渡します。</summary>
		protected virtual void SetSelectedItems(PrintClass Pc_, string ID_)
		{
			// The cast only succeeds for entries stored as bool[].
			Pc_.SetSelectedItems((bool[])RangeItems[ID_]);
		}

		/// <summary>行の印刷対象のビットを決めます（既定は提出用 1）。</summary>
		protected virtual void HoteiPrintHantei(DataGridViewRow _row, DataGridViewCell _cell, ref int _targetflags)
		{
			// Ors in bit 1 instead of assigning, so bits set earlier survive; CreateDocument
			// starts every call at 0, so the default result is 1.
			_targetflags |= 1;
		}

		/// <summary>全選択で選ぶか（入力のある帳票か）</summary>
		protected virtual bool onSelectAll(DataManager dm_, string CellID_) { return true; }

		/// <summary>選んだ帳票を印刷します。</summary>
		protected override int OnPrintOut()
		{
			HandDocument doc = CreateDocument();
			// With nothing checked, or every checked range form rejected, there is no document and
			// PRINT_NONE is returned.
			if (doc == null) return PRINT_NONE;
			Printer.SetDocument(doc);
			doc.Print();
			// IsAbort is read after Print returns, so a cancelled print reports PRINT_ABORT.
			return doc.IsAbort ? PRINT_ABORT : PRINT_OK;
		}

		#endregion

		#region 一覧

		/// <summary>タブ名 form_ の帳票を grid_ に並べます。</summary>
		protected void SetHandGridView(DataGridView grid_, string form_)
		{
			_list.SetHandGridView(grid_, form_, PRINTDATADLL);
		}

		/// <summary>すべての一覧の選択を外します。</summary>
		protected void AllSelectOff()
		{
			HakushiList.SelectRows(Grids, r => false, HandDataGridView.COL_PRINT);
			HakushiList.SelectRows(Grids, r => false, HandDataGridView.COL_HIKAE);
		}

		/// <summary>選んだ帳票の文書を作ります（なければ null）。</summary>
		protected HandDocument CreateDocument()
		{
			// Rows without a RangeItems entry are always kept; rows with one are kept only when
			// IsPrintHantei accepts that ID.
			List<DataGridViewRow> rows = HakushiList.CheckedRows(Grids).FindAll(r =>
			{
				string id = Convert.ToString(r.Cells[HandDataGridView.COL_ID].Value);
				return !RangeItems.ContainsKey(id) || IsPrintHantei(id);
			});
			return HakushiList.CreateDocument(rows, LoadPrintClass,
				(pc, id) =>
				{
					// Forms without a range still get an empty selection.
					if (RangeItems.ContainsKey(id)) SetSelectedItems(pc, id);
					else pc.SetSelectedItems(new bool[0]);
				},
				(r, c) =>
				{
					int flags = 0;
					HoteiPrintHantei(r, c, ref flags);
					return flags;
				});
		}

		private void buttonAllSelect_Click(object sender, EventArgs e)
		{
			// Only the current tab's grid is affected, and nothing happens when that tab has none;
			// onSelectAll decides per form ID whether its print box is set.
			DataGridView g = HakushiList.CurrentGrid(tabPrintList);
			if (g != null) HakushiList.SelectRows(new[] { g }, r => onSelectAll(DataManager, Convert.ToString(r.Cells[HandDataGridView.COL_ID].Value)), HandDataGridView.COL_PRINT);
		}

		/// <summary>選んだ帳票をプレビューします。</summary>
		private void buttonPreview_Click(object sender, EventArgs e)
		{
			// Settings are saved before the document is built so the preview uses the same values
			// as a print.
			SaveInjiSettei();
			// 印刷と同じく、ヘッダー・フッターを保存して文書に渡す
			if (HeaderFooter.IsChange) HeaderFooter.Save();
			HandDocument doc = CreateDocument();
			if (doc == null)
			{
				// Nothing to preview: message M92 is shown and no dialog opens.
				MessageMan.MessageShow("M92");
				return;
			}
			Printer.SetDocument(doc);
			using (HandPreviewDialog d = HandPreviewDialog.Create(DataManager))
			{
				// doc is not null here; its first DrawClass supplies the preview ID.
				d.ID = ((DrawClass)doc.DrawClassList[0]).ID;
				d.Printer = Printer;
				// Passing CreateDocument lets the preview build the document again itself.
				d.CreateDocument = CreateDocument;
				d.Document = doc;
				d.Text = doc.DocumentName;
				d.ShowDialog(this);
			}
		}

		#endregion

		#region InitializeComponent

		/// <summary>
		/// panel3 and buttonAllSelect come from the base dialog; range buttons raise
		/// onRangeButtonClick only when it has a handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabPrintList = new UltraTabControl();
			this.tabPage1 = new UltraTabPageControl();
			this.tabPage2 = new UltraTabPageControl();
			this.tabPage3 = new UltraTabPageControl();
			this.tabPage4 = new UltraTabPageControl();
			this.tabPage5 = new UltraTabPageControl();
			this.tabPage6 = new UltraTabPageControl();
			this.handDataGridView1 = new HandDataGridView();
			this.handDataGridView2 = new HandDataGridView();
			this.handDataGridView3 = new HandDataGridView();
			this.handDataGridView4 = new HandDataGridView();
			this.handDataGridView5 = new HandDataGridView();
			this.panel4 = new Panel();
			this.checkBoxExceptColor = new UltraCheckEditor();
			this.buttonPreview = new Infragistics.Win.Misc.UltraButton();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			HakushiList.LayoutPages(this.panel3, this.tabPrintList, new UltraTabPageControl[] { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6 },
				new HandDataGridView[] { handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5 },
				this.panel4, this.checkBoxExceptColor, this.buttonPreview, (id, title) => { if (onRangeButtonClick != null) onRangeButtonClick(id, title); });
			this.buttonPreview.Click += new EventHandler(this.buttonPreview_Click);
			this.buttonAllSelect.Click += new EventHandler(this.buttonAllSelect_Click);
			this.Name = "HoteiPrintHakushiDialog";
			this.Text = "白紙印刷(訂正分)";
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
