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
			if (doc == null) return PRINT_NONE;
			Printer.SetDocument(doc);
			doc.Print();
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
					if (RangeItems.ContainsKey(id)) pc.SetSelectedItems((bool[])RangeItems[id]);
					else pc.SetSelectedItems(new bool[0]);
				},
				(r, c) => 1);
		}

		private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView g = (DataGridView)sender;
			if (e.RowIndex < 0 || e.ColumnIndex != HandDataGridView.COL_RANGE) return;
			if (!(g.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewButtonCell)) return;
			string id = Convert.ToString(g.Rows[e.RowIndex].Cells[HandDataGridView.COL_ID].Value);
			if (onRangeButtonClick != null) onRangeButtonClick(id, Convert.ToString(g.Rows[e.RowIndex].Cells[2].Value));
		}

		private void buttonAllSelect_Click(object sender, EventArgs e)
		{
			DataGridView g = CurrentGrid();
			if (g != null) HakushiList.SelectRows(new[] { g }, r => true, HandDataGridView.COL_PRINT);
		}

		private void buttonTeishutsuSelect_Click(object sender, EventArgs e)
		{
			DataGridView g = CurrentGrid();
			if (g != null) HakushiList.SelectRows(new[] { g }, r => Convert.ToString(r.Cells[6].Value) == "1", HandDataGridView.COL_PRINT);
		}

		private void buttonHikaeSelect_Click(object sender, EventArgs e)
		{
			DataGridView g = CurrentGrid();
			if (g != null) HakushiList.SelectRows(new[] { g }, r => Convert.ToString(r.Cells[7].Value) == "1", HandDataGridView.COL_HIKAE);
		}

		private DataGridView CurrentGrid()
		{
			if (tabPrintList.SelectedTab == null || tabPrintList.SelectedTab.TabPage == null) return null;
			foreach (Control c in tabPrintList.SelectedTab.TabPage.Controls)
			{
				if (c is DataGridView) return (DataGridView)c;
			}
			return null;
		}

		/// <summary>選んだ帳票をプレビューします。</summary>
		private void buttonPreview_Click(object sender, EventArgs e)
		{
			SaveInjiSettei();
			HandDocument doc = CreateDocument();
			if (doc == null)
			{
				MessageMan.MessageShow("M92");
				return;
			}
			using (HandPreviewDialog d = HandPreviewDialog.Create(DataManager))
			{
				d.ID = Convert.ToString(HakushiList.CheckedRows(Grids)[0].Cells[HandDataGridView.COL_ID].Value);
				d.Printer = Printer;
				d.Document = doc;
				d.MessageMan = MessageMan;
				d.Text = doc.DocumentName;
				d.ShowDialog(this);
			}
		}

		#endregion

		#region InitializeComponent

		private void InitializeComponent()
		{
			UltraTab[] tabs = new UltraTab[7];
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
			UltraTabPageControl[] pages = { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7 };
			HandDataGridView[] grids = { handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5 };
			for (int i = 0; i < pages.Length; i++)
			{
				tabs[i] = new UltraTab();
				tabs[i].TabPage = pages[i];
				tabs[i].Text = "帳票" + (i + 1);
				tabs[i].Visible = i < grids.Length;
				pages[i].Name = "tabPage" + (i + 1);
				this.tabPrintList.Controls.Add(pages[i]);
				if (i < grids.Length)
				{
					grids[i].Dock = DockStyle.Fill;
					grids[i].Name = "handDataGridView" + (i + 1);
					grids[i].CellContentClick += new DataGridViewCellEventHandler(this.grid_CellContentClick);
					pages[i].Controls.Add(grids[i]);
				}
			}
			this.tabPrintList.Dock = DockStyle.Fill;
			this.tabPrintList.Name = "tabPrintList";
			this.tabPrintList.Tabs.AddRange(tabs);
			this.checkBoxExceptColor.AutoSize = true;
			this.checkBoxExceptColor.Location = new Point(8, 6);
			this.checkBoxExceptColor.Name = "checkBoxExceptColor";
			this.checkBoxExceptColor.Text = "カラーの帳票を除く";
			this.panel4.Controls.Add(this.checkBoxExceptColor);
			this.panel4.Dock = DockStyle.Bottom;
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(618, 32);
			this.buttonPreview.Dock = DockStyle.Bottom;
			this.buttonPreview.Name = "buttonPreview";
			this.buttonPreview.Size = new Size(618, 32);
			this.buttonPreview.Text = "プレビュー(&V)";
			this.buttonPreview.Click += new EventHandler(this.buttonPreview_Click);
			this.panel3.Controls.Add(this.tabPrintList);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Controls.Add(this.buttonPreview);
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
