/*
 * Builds the blank-form print dialog on top of HandPrintDialogBase. A HakushiList helper lays out
 * seven tab pages and five form grids, fills each grid from the print DLL, and later turns the
 * checked rows into one HandDocument. Subclasses steer it through the virtual IsID, IsRange and
 * LoadPrintClass hooks: the helper calls the first two while listing, and CreateDocument calls
 * LoadPrintClass for each checked form and hands it that form's range flags from RangeItems.
 * Printing (OnPrintOut) and preview both go through CreateDocument, and the selection buttons only
 * change check columns on the grid of the current tab.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinTabControl;

	/// <summary>
	/// 白紙印刷のダイアログの基底です。印刷のページにタブ（tabPage1～7）ごとの帳票の一覧（handDataGridView1～5）を置き、
	/// 選んだ帳票を LoadPrintClass で読み、範囲（RangeItems）を渡して印刷・プレビューします。
	/// </summary>
	public class HandPrintHakushiDialog : HandPrintDialogBase
	{
		#region デリゲート・イベント

		/// <summary>範囲のボタンが押されたとき</summary>
		public delegate void RangeButtonClick(string id_, string title_);

		/// <summary>範囲のボタンが押されたとき</summary>
		public event RangeButtonClick onRangeButtonClick;

		#endregion

		#region フィールド

		/// <summary>
		/// Shared helper that owns the DBTableName and RangeItems tables exposed below; it is
		/// created in the constructor before any control exists.
		/// </summary>
		private readonly HakushiList _list;

		/// <summary>帳票の一覧のタブ</summary>
		protected UltraTabControl tabPrintList;
		/// <summary>一覧のページ</summary>
		protected UltraTabPageControl tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7;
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
		public HandPrintHakushiDialog()
		{
			// Created before InitializeComponent; IsID and IsRange are passed as delegates bound
			// to the virtual methods, so the list calls a subclass's overrides.
			_list = new HakushiList(IsID, IsRange);
			InitializeComponent();
			PrintMode = PrintMode.PLAIN;
		}

		#endregion

		#region プロパティ

		/// <summary>帳票の印刷用の DLL</summary>
		protected string PRINTDATADLL { get; set; }

		/// <summary>帳票 ID → 範囲を選ぶ表の名前</summary>
		protected Hashtable DBTableName { get { return _list.DBTableName; } }

		/// <summary>帳票 ID → 範囲（bool[]）</summary>
		protected Hashtable RangeItems { get { return _list.RangeItems; } }

		/// <summary>
		/// Returns a fresh array of the five grids on each call; only these grids are searched for
		/// checked rows.
		/// </summary>
		private IEnumerable<DataGridView> Grids
		{
			get { return new DataGridView[] { handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5 }; }
		}

		#endregion

		#region 仮想メソッド

		/// <summary>帳票を一覧に出すか</summary>
		protected virtual bool IsID(string ID_, string form_)
		{
			return true;
		}

		/// <summary>範囲を選べるか（選べる帳票は DBTableName と RangeItems を作ります）</summary>
		protected virtual bool IsRange(string ID_)
		{
			return false;
		}

		/// <summary>帳票の印刷クラスを読みます。</summary>
		protected virtual PrintClass LoadPrintClass(string ID_)
		{
			return null;
		}

		/// <summary>選んだ帳票を印刷します。</summary>
		protected override int OnPrintOut()
		{
			HandDocument doc = CreateDocument();
			// When CreateDocument returns null, nothing is sent to the printer and PRINT_NONE is
			// returned.
			if (doc == null) return PRINT_NONE;
			Printer.SetDocument(doc);
			doc.Print();
			// IsAbort is read after Print returns, so a cancelled job reports PRINT_ABORT instead
			// of PRINT_OK.
			return doc.IsAbort ? PRINT_ABORT : PRINT_OK;
		}

		#endregion

		#region 一覧

		/// <summary>タブ名 form_ の帳票を grid_ に並べます。</summary>
		protected void SetHandGridView(DataGridView grid_, string form_)
		{
			_list.SetHandGridView(grid_, form_, PRINTDATADLL);
		}

		/// <summary>選んだ帳票の文書を作ります（なければ null）。</summary>
		protected HandDocument CreateDocument()
		{
			return HakushiList.CreateDocument(HakushiList.CheckedRows(Grids), LoadPrintClass,
				(pc, id) =>
				{
					// A form with a range entry gets its stored bool[] of selected rows; any other
					// form gets an empty array, which PrintClass treats as printing the first
					// sheet.
					if (RangeItems.ContainsKey(id)) pc.SetSelectedItems((bool[])RangeItems[id]);
					else pc.SetSelectedItems(new bool[0]);
				},
				(r, c) => 1);
		}

		private void buttonAllSelect_Click(object sender, EventArgs e)
		{
			DataGridView g = HakushiList.CurrentGrid(tabPrintList);
			// Checks the print column of every row on the grid of the current tab; grids on other
			// tabs are left as they are.
			if (g != null) HakushiList.SelectRows(new[] { g }, r => true, HandDataGridView.COL_PRINT);
		}

		private void buttonTeishutsuSelect_Click(object sender, EventArgs e)
		{
			DataGridView g = HakushiList.CurrentGrid(tabPrintList);
			// Rows whose column 6 holds the string "1" are the ones selected; Convert.ToString
			// turns a null cell into an empty string, so such a row never matches.
			if (g != null) HakushiList.SelectRows(new[] { g }, r => Convert.ToString(r.Cells[6].Value) == "1", HandDataGridView.COL_PRINT);
		}

		private void buttonHikaeSelect_Click(object sender, EventArgs e)
		{
			DataGridView g = HakushiList.CurrentGrid(tabPrintList);
			if (g == null) return;
			// 控用の列を隠した一覧では、控用の帳票（Cells[7]）を印刷の列で選ぶ
			int column = g.Columns[HandDataGridView.COL_HIKAE].Visible ? HandDataGridView.COL_HIKAE : HandDataGridView.COL_PRINT;
			// Rows whose column 7 holds "1" are the ones selected, in whichever column the line
			// above chose.
			HakushiList.SelectRows(new[] { g }, r => Convert.ToString(r.Cells[7].Value) == "1", column);
		}

		/// <summary>選んだ帳票をプレビューします。</summary>
		private void buttonPreview_Click(object sender, EventArgs e)
		{
			// Runs before CreateDocument, so the document is built after these settings are
			// stored.
			SaveInjiSettei();
			// 印刷と同じく、ヘッダー・フッターを保存して文書に渡す
			if (HeaderFooter.IsChange) HeaderFooter.Save();
			HandDocument doc = CreateDocument();
			if (doc == null)
			{
				// With nothing to print, message M92 is shown and no preview opens.
				MessageMan.MessageShow("M92");
				return;
			}
			Printer.SetDocument(doc);
			using (HandPreviewDialog d = HandPreviewDialog.Create(DataManager))
			{
				// The preview's ID comes from the ID column of the first checked row, read again
				// from the grids.
				d.ID = Convert.ToString(HakushiList.CheckedRows(Grids)[0].Cells[HandDataGridView.COL_ID].Value);
				d.Printer = Printer;
				// Besides the built document, the dialog receives the CreateDocument method
				// itself, so it can ask for a new document later.
				d.CreateDocument = CreateDocument;
				d.Document = doc;
				d.MessageMan = MessageMan;
				d.Text = doc.DocumentName;
				d.ShowDialog(this);
			}
		}

		#endregion

		#region InitializeComponent

		/// <summary>
		/// HakushiList.LayoutPages places the tab pages, grids, the panel with the colour check box
		/// and the preview button inside panel3, between the layout suspend and resume calls. Its
		/// last argument forwards range-button clicks to onRangeButtonClick, and the null check
		/// covers the case of no subscriber.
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
			this.tabPage7 = new UltraTabPageControl();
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
			HakushiList.LayoutPages(this.panel3, this.tabPrintList, new UltraTabPageControl[] { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7 },
				new HandDataGridView[] { handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5 },
				this.panel4, this.checkBoxExceptColor, this.buttonPreview, (id, title) => { if (onRangeButtonClick != null) onRangeButtonClick(id, title); });
			this.buttonPreview.Click += new EventHandler(this.buttonPreview_Click);
			this.buttonAllSelect.Click += new EventHandler(this.buttonAllSelect_Click);
			this.buttonTeishutsuSelect.Click += new EventHandler(this.buttonTeishutsuSelect_Click);
			this.buttonHikaeSelect.Click += new EventHandler(this.buttonHikaeSelect_Click);
			this.Name = "HandPrintHakushiDialog";
			this.Text = "白紙印刷";
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
