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
			Pc_.SetSelectedItems((bool[])RangeItems[ID_]);
		}

		/// <summary>行の印刷対象のビットを決めます（既定は提出用 1）。</summary>
		protected virtual void HoteiPrintHantei(DataGridViewRow _row, DataGridViewCell _cell, ref int _targetflags)
		{
			_targetflags |= 1;
		}

		/// <summary>全選択で選ぶか（入力のある帳票か）</summary>
		protected virtual bool onSelectAll(DataManager dm_, string CellID_) { return true; }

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

		/// <summary>すべての一覧の選択を外します。</summary>
		protected void AllSelectOff()
		{
			HakushiList.SelectRows(Grids, r => false, HandDataGridView.COL_PRINT);
			HakushiList.SelectRows(Grids, r => false, HandDataGridView.COL_HIKAE);
		}

		/// <summary>選んだ帳票の文書を作ります（なければ null）。</summary>
		protected HandDocument CreateDocument()
		{
			List<DataGridViewRow> rows = HakushiList.CheckedRows(Grids).FindAll(r =>
			{
				string id = Convert.ToString(r.Cells[HandDataGridView.COL_ID].Value);
				return !RangeItems.ContainsKey(id) || IsPrintHantei(id);
			});
			return HakushiList.CreateDocument(rows, LoadPrintClass,
				(pc, id) =>
				{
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
			if (g != null) HakushiList.SelectRows(new[] { g }, r => onSelectAll(DataManager, Convert.ToString(r.Cells[HandDataGridView.COL_ID].Value)), HandDataGridView.COL_PRINT);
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
				d.ID = ((DrawClass)doc.DrawClassList[0]).ID;
				d.Printer = Printer;
				d.Document = doc;
				d.Text = doc.DocumentName;
				d.ShowDialog(this);
			}
		}

		#endregion

		#region InitializeComponent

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
			UltraTabPageControl[] pages = { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6 };
			HandDataGridView[] grids = { handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5 };
			UltraTab[] tabs = new UltraTab[pages.Length];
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
			this.Name = "HoteiPrintHakushiDialog";
			this.Text = "白紙印刷(訂正分)";
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
