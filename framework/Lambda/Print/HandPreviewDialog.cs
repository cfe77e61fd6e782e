/*
 * Builds the print preview window, a print dialog for the previewed document, and a dialog for
 * picking the print range. Create picks the concrete preview form by reflection and hands it the
 * data and messages. The preview form keeps the page number and zoom in the preview control and
 * works out the auto zoom itself. PrintKobetsuDialog prints Document on the chosen printer with a
 * temporary copy count and page limit, then restores the printer's count. HandPrintRangeDialog
 * turns RangeItems and StringItems into a checked list and writes the ticks back to RangeItems
 * only when closed with OK.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using Hand.Fendevio.FendevioCommon2;
	using Infragistics.Win.Printing;

	/// <summary>
	/// 印刷プレビューの基底です。上のツールバーに「印刷」「オプション1」「オプション2」、前後のページ、拡大・縮小を置き、
	/// その下に文書（HandDocument）のプレビューを表示します。ボタンの処理は派生クラスが付けます。
	/// </summary>
	public class HandPreviewDialog : Form
	{
		#region フィールド

		/// <summary>
		/// Kept here as well as in PreviewControl so that Load and CurrentZoom can read the page
		/// settings.
		/// </summary>
		private HandDocument _document;
		private ToolStrip _toolStrip;
		private ToolStripButton _prev, _next, _zoomIn, _zoomOut;
		private ToolStripLabel _page;

		/// <summary>メインの画面</summary>
		protected FormMainBase formMainBase;

		#endregion

		#region コンストラクタ

		/// <summary>作ります。</summary>
		public HandPreviewDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// プログラムのプレビュー（この型を継いだ型があればそれ）を作り、DataManager という名前のプロパティがあればデータを渡します。
		/// </summary>
		public static HandPreviewDialog Create(DataManager dm_)
		{
			// Falls back to the base type when the assembly has no usable subclass. The first
			// match in GetTypes order wins, so with several subclasses the choice rests on that
			// order.
			Type t = typeof(HandPreviewDialog);
			foreach (Type x in typeof(HandPreviewDialog).Assembly.GetTypes())
			{
				// GetConstructor with EmptyTypes finds only a public parameterless constructor,
				// which Activator.CreateInstance needs.
				if (x.IsSubclassOf(typeof(HandPreviewDialog)) && !x.IsAbstract && x.GetConstructor(Type.EmptyTypes) != null)
				{
					t = x;
					break;
				}
			}
			HandPreviewDialog d = (HandPreviewDialog)Activator.CreateInstance(t);
			// The property must be named DataManager and have exactly that type. A read-only one
			// is skipped without error.
			System.Reflection.PropertyInfo p = t.GetProperty("DataManager", typeof(DataManager));
			if (p != null && p.CanWrite) p.SetValue(d, dm_, null);
			if (dm_ != null) d.MessageMan = dm_.MessageMan;
			return d;
		}

		#endregion

		#region プロパティ

		/// <summary>帳票 ID</summary>
		public string ID { get; set; }

		/// <summary>文書</summary>
		public HandDocument Document
		{
			get { return _document; }
			set
			{
				_document = value;
				// The control gets the document before the page reset, because the reset writes to
				// the control's StartPage.
				PreviewControl.Document = value;
				CurrentPageNo = 1;
			}
		}

		/// <summary>プレビューの表示部品</summary>
		public UltraPrintPreviewControl PreviewControl { get; private set; }

		/// <summary>印刷ボタン</summary>
		public ToolStripButton ButtonPrintOut { get; private set; }

		/// <summary>オプション 1 のボタン（既定は隠す）</summary>
		public ToolStripButton ButtonPrintOption1 { get; private set; }

		/// <summary>オプション 2 のボタン（既定は隠す）</summary>
		public ToolStripButton ButtonPrintOption2 { get; private set; }

		/// <summary>印刷に使うプリンター</summary>
		public PrinterManager Printer { get; set; }

		/// <summary>印字設定を変えたときに同じ帳票と範囲の文書を作り直す処理（null は帳票 ID から作り直します）</summary>
		public Func<HandDocument> CreateDocument { get; set; }

		/// <summary>メッセージ</summary>
		public MessageManager MessageMan { get; set; }

		/// <summary>表示しているページ（1 から）</summary>
		public int CurrentPageNo
		{
			// StartPage counts from 0, and this property counts from 1.
			get { return PreviewControl.StartPage + 1; }
			set
			{
				// Values below 1 become page 1, so "previous page" on page 1 stays on page 1.
				// Example: value 0 gives StartPage max(0, -1) = 0, and the label shows " 1 ページ ".
				PreviewControl.StartPage = Math.Max(0, value - 1);
				_page.Text = " " + (PreviewControl.StartPage + 1) + " ページ ";
			}
		}

		#endregion

		#region イベント

		private void HandPreviewDialog_Load(object sender, EventArgs e)
		{
			// A printer set by the caller before showing is kept; otherwise the normal-mode
			// printer is used.
			if (Printer == null) Printer = new PrinterManager(PrintMode.NORMAL);
			// The document takes the printer's settings only when the printer name is valid, so an
			// invalid name leaves the document's own settings.
			if (_document != null && Printer.IsValid(Printer.PrinterName)) _document.PrinterSettings = Printer.PrinterSettings;
		}

		/// <summary>
		/// 今の倍率を返します。自動の倍率のあいだ（Mono では Zoom が 0 のまま）は、並べたページが表示部品に収まる倍率です。
		/// </summary>
		private double CurrentZoom()
		{
			// A manual zoom is returned as set; only the auto case is computed.
			if (!PreviewControl.AutoZoom && PreviewControl.Zoom > 0) return PreviewControl.Zoom;
			// Without a document, a fixed fallback page size is used.
			Size page = _document != null ? _document.DefaultPageSettings.Bounds.Size : new Size(827, 1169);
			if (page.Width <= 0 || page.Height <= 0) return 1.0;
			float dpi;
			using (Graphics g = PreviewControl.CreateGraphics()) dpi = g.DpiX;
			// ページの大きさは 1/100 インチ
			double w = PreviewControl.ClientSize.Width * 100.0 / (page.Width * dpi * PreviewControl.Columns);
			double h = PreviewControl.ClientSize.Height * 100.0 / (page.Height * dpi * PreviewControl.Rows);
			// Example: client area 800×900, page 827×1169, 96 dpi, one column and one row. Width
			// gives 80000 / 79392 ≈ 1.01 and height gives 90000 / 112224 ≈ 0.80, so the result is
			// 0.80. It never goes below 0.1.
			return Math.Max(0.1, Math.Min(w, h));
		}

		#endregion

		#region InitializeComponent

		private void InitializeComponent()
		{
			this.PreviewControl = new UltraPrintPreviewControl();
			this._toolStrip = new ToolStrip();
			this.ButtonPrintOut = new ToolStripButton();
			this.ButtonPrintOption1 = new ToolStripButton();
			this.ButtonPrintOption2 = new ToolStripButton();
			this._prev = new ToolStripButton();
			this._next = new ToolStripButton();
			this._page = new ToolStripLabel();
			this._zoomIn = new ToolStripButton();
			this._zoomOut = new ToolStripButton();
			this.SuspendLayout();
			this.ButtonPrintOut.Text = "印刷(&P)";
			this.ButtonPrintOut.ToolTipText = "印刷します";
			this.ButtonPrintOption1.Text = "オプション1";
			this.ButtonPrintOption1.Visible = false;
			this.ButtonPrintOption2.Text = "オプション2";
			this.ButtonPrintOption2.Visible = false;
			this._prev.Text = "前のページ";
			this._prev.Click += (s, e) => CurrentPageNo = CurrentPageNo - 1;
			this._next.Text = "次のページ";
			this._next.Click += (s, e) => CurrentPageNo = CurrentPageNo + 1;
			this._zoomIn.Text = "拡大";
			this._zoomIn.Click += (s, e) => { double z = CurrentZoom(); PreviewControl.AutoZoom = false; PreviewControl.Zoom = Math.Min(4.0, z * 1.25); };
			this._zoomOut.Text = "縮小";
			this._zoomOut.Click += (s, e) => { double z = CurrentZoom(); PreviewControl.AutoZoom = false; PreviewControl.Zoom = Math.Max(0.1, z / 1.25); };
			this._toolStrip.Items.AddRange(new ToolStripItem[] { ButtonPrintOut, ButtonPrintOption1, ButtonPrintOption2, new ToolStripSeparator(), _prev, _page, _next, new ToolStripSeparator(), _zoomIn, _zoomOut });
			this._toolStrip.Dock = DockStyle.Top;
			this._toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.PreviewControl.Dock = DockStyle.Fill;
			this.PreviewControl.Name = "PreviewControl";
			this.PreviewControl.UseAntiAlias = true;
			this.ClientSize = new Size(820, 900);
			this.Controls.Add(this.PreviewControl);
			this.Controls.Add(this._toolStrip);
			this.Font = new Font("メイリオ", 9F);
			this.Name = "HandPreviewDialog";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "印刷プレビュー";
			this.WindowState = FormWindowState.Maximized;
			this.Load += new EventHandler(this.HandPreviewDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}

	/// <summary>
	/// プレビューしている文書を印刷するダイアログです（プリンター・部数・印刷するページ）。
	/// OK で印刷し、使ったプリンターを Printer に返します。
	/// </summary>
	public class PrintKobetsuDialog : Form
	{
		/// <summary>
		/// A drop-down list only, so the text is always an installed printer name or empty.
		/// </summary>
		private readonly ComboBox _printers = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly HandNumericEditor _copies = new HandNumericEditor();
		private readonly RadioButton _all = new RadioButton { Text = "すべてのページ", Checked = true, AutoSize = true };
		private readonly RadioButton _current = new RadioButton { Text = "表示しているページ", AutoSize = true };
		private readonly Button _ok = new Button { Text = "印刷(&P)" };
		private readonly Button _cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };

		/// <summary>作ります。</summary>
		public PrintKobetsuDialog()
		{
			Text = "印刷";
			Font = new Font("メイリオ", 9F);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(420, 210);
			Controls.Add(new Label { Text = "プリンター", Location = new Point(16, 18), AutoSize = true });
			_printers.SetBounds(110, 14, 290, 26);
			Controls.Add(new Label { Text = "部数", Location = new Point(16, 58), AutoSize = true });
			_copies.SetBounds(110, 54, 80, 26);
			_copies.Minimum = 1;
			_copies.Value = 1;
			_all.Location = new Point(110, 92);
			_current.Location = new Point(110, 120);
			_ok.SetBounds(200, 164, 96, 32);
			_cancel.SetBounds(304, 164, 96, 32);
			Controls.AddRange(new Control[] { _printers, _copies, _all, _current, _ok, _cancel });
			AcceptButton = _ok;
			CancelButton = _cancel;
			_ok.Click += new EventHandler(ok_Click);
			// Printer is set here at the latest, because ok_Click reads it. Setting Text on the
			// list selects the item with that name, if there is one.
			Load += (s, e) =>
			{
				if (Printer == null) Printer = new PrinterManager(PrintMode.NORMAL);
				foreach (string n in PrinterSettings.InstalledPrinters) _printers.Items.Add(n);
				_printers.Text = Printer.PrinterName;
			};
		}

		/// <summary>帳票 ID</summary>
		public string ID { get; set; }
		/// <summary>印刷する文書</summary>
		public HandDocument Document { get; set; }
		/// <summary>データ</summary>
		public DataManager DataManager { get; set; }
		/// <summary>メッセージ</summary>
		public MessageManager MessageMan { get; set; }
		/// <summary>表示しているページ（1 から）</summary>
		public int CurrentPageNo { get; set; }
		/// <summary>使ったプリンター</summary>
		public PrinterManager Printer { get; set; }

		/// <summary>選んだプリンターで印刷します。</summary>
		private void ok_Click(object sender, EventArgs e)
		{
			string name = _printers.Text;
			// A printer that is not valid shows M74, and the dialog stays open.
			if (!Printer.IsValid(name))
			{
				if (MessageMan != null) MessageMan.MessageShow("M74");
				return;
			}
			if (Printer.PrinterName != name) Printer.PrinterName = name;
			// The printer's copy count is saved and restored in finally, so the 部数 entered here
			// lasts only for this print.
			short copies = Printer.PrinterSettings.Copies;
			Printer.PrinterSettings.Copies = Convert.ToInt16(_copies.Value);
			try
			{
				// The document is handed to the printer before its own PrinterSettings are changed
				// below.
				Printer.SetDocument(Document);
				Document.PrinterSettings.PrintRange = PrintRange.AllPages;
				// A value of 0 means all pages; otherwise only the page shown in the preview is
				// printed. It is reset to 0 afterwards so later prints are not limited.
				Document.OnlyPageNo = _current.Checked ? CurrentPageNo : 0;
				Document.Print();
				Document.OnlyPageNo = 0;
				// The printer choice is saved only after Print returns without throwing.
				Printer.Save(name);
			}
			finally
			{
				Printer.PrinterSettings.Copies = copies;
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}

	/// <summary>
	/// 印刷する範囲（社員・受給者・月など）を選ぶダイアログです。StringItems の i 番目の見出しに RangeItems の i 番目のチェックが対応します。
	/// </summary>
	public class HandPrintRangeDialog : Form
	{
		private readonly Label _letter = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 36, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0) };
		private readonly CheckedListBox _list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
		private readonly Panel _buttons = new Panel { Dock = DockStyle.Bottom, Height = 48 };
		private readonly Button _allOn = new Button { Text = "全選択" };
		private readonly Button _allOff = new Button { Text = "全解除" };
		private readonly Button _ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
		private readonly Button _cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };

		/// <summary>作ります。</summary>
		public HandPrintRangeDialog()
		{
			Font = new Font("メイリオ", 9F);
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(420, 460);
			MinimizeBox = MaximizeBox = false;
			_allOn.SetBounds(8, 8, 80, 32);
			_allOff.SetBounds(92, 8, 80, 32);
			_ok.SetBounds(228, 8, 88, 32);
			_cancel.SetBounds(322, 8, 88, 32);
			_buttons.Controls.AddRange(new Control[] { _allOn, _allOff, _ok, _cancel });
			Controls.Add(_list);
			Controls.Add(_letter);
			Controls.Add(_buttons);
			AcceptButton = _ok;
			CancelButton = _cancel;
			_allOn.Click += (s, e) => { for (int i = 0; i < _list.Items.Count; i++) _list.SetItemChecked(i, true); };
			_allOff.Click += (s, e) => { for (int i = 0; i < _list.Items.Count; i++) _list.SetItemChecked(i, false); };
			Load += (s, e) =>
			{
				// Options are read in Load, so they must be set before the dialog is shown.
				if (IsMinimumSizeChange) MinimumSize = CustomMinimumSize;
				Text = Title;
				_letter.Text = Letter;
				_list.Items.Clear();
				// RangeItems decides how many rows appear. A null gives an empty list. Missing
				// headings become 1-based numbers, so with three flags and two headings the third
				// row reads "3".
				bool[] r = RangeItems ?? new bool[0];
				for (int i = 0; i < r.Length; i++)
				{
					object label = StringItems != null && i < StringItems.Count ? StringItems[i] : (object)(i + 1).ToString();
					_list.Items.Add(Convert.ToString(label), r[i]);
				}
			};
			FormClosing += (s, e) =>
			{
				// Cancel, or a null RangeItems, leaves RangeItems as it was.
				if (DialogResult != DialogResult.OK || RangeItems == null) return;
				// A new array of the same length replaces the old one instead of changing it in
				// place, so an array the caller still holds keeps its old values.
				bool[] r = new bool[RangeItems.Length];
				for (int i = 0; i < r.Length && i < _list.Items.Count; i++) r[i] = _list.GetItemChecked(i);
				RangeItems = r;
			};
		}

		/// <summary>帳票 ID</summary>
		public string ID { get; set; }
		/// <summary>題名</summary>
		public string Title { get; set; }
		/// <summary>説明の文</summary>
		public string Letter { get; set; }
		/// <summary>選ばれているか（StringItems と同じ順）</summary>
		public bool[] RangeItems { get; set; }
		/// <summary>見出し（渡された一覧は写して持ちます）</summary>
		public System.Collections.ArrayList StringItems
		{
			get { return _stringItems; }
			set { _stringItems = value == null ? null : new System.Collections.ArrayList(value); }
		}
		private System.Collections.ArrayList _stringItems;
		/// <summary>最小の大きさを変えるか</summary>
		public bool IsMinimumSizeChange { get; set; }
		/// <summary>最小の大きさ</summary>
		public Size CustomMinimumSize { get; set; }
	}
}
