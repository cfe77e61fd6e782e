/*
 * Holds two print-position dialogs and a layout-drawing class. HandPrinterAdjustOldDialog previews
 * a test document and lets the user shift the print position by up to 50 mm each way. Every change
 * is written into the document's PageLocation and the preview is redrawn, and OK copies the offset
 * to the printer's config and saves it. The A3 variant changes only the Document property's type.
 * COMMONGOKEIH adds a judge handler to its base DrawClass that turns off printing of signature,
 * office, year and tax-office items according to its flags.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using Hand.Fendevio.FendevioCommon2;

	/// <summary>
	/// 印字位置調整のダイアログです。テスト印刷の文書をプレビューし、左右・上下のずれ（mm）を入れて OK で保存します。
	/// </summary>
	public class HandPrinterAdjustOldDialog : Form
	{
		// 描いたあと文書の PrintController を戻す表示部品（テスト印刷がプレビューに行かずプリンターに届くように）
		private readonly PrintPreviewControl _preview = new Infragistics.Win.Printing.UltraPrintPreviewControl { Dock = DockStyle.Fill, UseAntiAlias = true };
		/// <summary>
		/// X and Y offsets in mm; their type and range are set in the constructor.
		/// </summary>
		private readonly HandNumericEditor _x = new HandNumericEditor();
		private readonly HandNumericEditor _y = new HandNumericEditor();
		private readonly Label _caption = new Label { AutoSize = true, Location = new Point(12, 84) };
		private readonly Button _test = new Button { Text = "テスト印刷" };
		private readonly Button _ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
		private readonly Button _cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };

		/// <summary>作ります。</summary>
		public HandPrinterAdjustOldDialog()
		{
			Text = "印字位置調整";
			Font = new Font("メイリオ", 9F);
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(760, 620);
			Panel side = new Panel { Dock = DockStyle.Left, Width = 220 };
			side.Controls.Add(new Label { Text = "左右 (mm、右が正)", Location = new Point(12, 14), AutoSize = true });
			_x.SetBounds(140, 10, 70, 26);
			side.Controls.Add(new Label { Text = "上下 (mm、下が正)", Location = new Point(12, 50), AutoSize = true });
			_y.SetBounds(140, 46, 70, 26);
			// The Double type gives one decimal and 0.1 steps; the ±50 range then clamps values,
			// so a stored offset of 72 is shown as 50.
			_x.NumericType = _y.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			_x.Minimum = _y.Minimum = -50;
			_x.Maximum = _y.Maximum = 50;
			_test.SetBounds(12, 120, 198, 32);
			_ok.SetBounds(12, 170, 96, 32);
			_cancel.SetBounds(114, 170, 96, 32);
			side.Controls.AddRange(new Control[] { _x, _y, _caption, _test, _ok, _cancel });
			Controls.Add(_preview);
			Controls.Add(side);
			AcceptButton = _ok;
			CancelButton = _cancel;
			// Values are read on Load rather than in the constructor, because Printer, Document
			// and Caption can only be assigned after construction; without a Printer the editors
			// keep 0.
			Load += (s, e) =>
			{
				_caption.Text = Caption;
				if (Printer != null)
				{
					_x.Value = Printer.Config.PageLocation.X;
					_y.Value = Printer.Config.PageLocation.Y;
				}
				// The offset is applied before the preview gets the document, so the first
				// rendering already shows it.
				ApplyMargin();
				_preview.Document = Document;
			};
			// Every edit applies the offset again and makes the preview render its pages again.
			EventHandler changed = (s, e) => { ApplyMargin(); _preview.InvalidatePreview(); };
			_x.ValueChanged += changed;
			_y.ValueChanged += changed;
			_test.Click += (s, e) =>
			{
				// Needs both a printer and a document; the test print uses the printer's settings
				// and the current offsets.
				if (Printer == null || Document == null) return;
				ApplyMargin();
				Document.PrinterSettings = Printer.PrinterSettings;
				Document.Print();
			};
			FormClosing += (s, e) =>
			{
				// Only an OK close with a printer saves; any other close leaves the stored
				// position as it was.
				if (DialogResult != DialogResult.OK || Printer == null) return;
				Printer.Config.PageLocation = new PointF(Convert.ToSingle(_x.Value), Convert.ToSingle(_y.Value));
				// ヘッダーなどほかの保存した値は読み直したものを残す
				PrinterConfig c = new PrinterConfig(Printer.PrintMode);
				c.PageLocation = Printer.Config.PageLocation;
				c.Save();
			};
		}

		/// <summary>
		/// Copies the two editor values, in mm, into the document's PageLocation; with no document
		/// it does nothing.
		/// </summary>
		private void ApplyMargin()
		{
			HandDocument doc = Document as HandDocument;
			if (doc != null) doc.PageLocation = new PointF(Convert.ToSingle(_x.Value), Convert.ToSingle(_y.Value));
		}

		/// <summary>プリンター</summary>
		public PrinterManager Printer { get; set; }
		/// <summary>メッセージ</summary>
		public MessageManager MessageMan { get; set; }
		/// <summary>テスト印刷の文書</summary>
		public HandDocument Document { get; set; }
		/// <summary>用紙の見出し</summary>
		public string Caption { get; set; }
	}

	/// <summary>
	/// A3 の用紙の印字位置調整のダイアログです（文書は PrintDocument で受け取ります）。
	/// </summary>
	public class HandPrinterAdjustOldA3Dialog : HandPrinterAdjustOldDialog
	{
		/// <summary>テスト印刷の文書</summary>
		public new PrintDocument Document
		{
			get { return base.Document; }
			// The base property holds a HandDocument, so assigning any other kind of PrintDocument
			// stores null.
			set { base.Document = value as HandDocument; }
		}
	}

	/// <summary>
	/// 法定調書合計表を描画するクラスです（合計表の帳票 ID のレイアウト）。
	/// 税理士の署名・事務所名と年分を印字するかを持ちます。
	/// </summary>
	public class COMMONGOKEIH : DrawClass
	{
		/// <summary>作ります。</summary>
		public COMMONGOKEIH(string id_, string printdll_, DataManager dm_)
			: base(id_, printdll_, dm_)
		{
			onJudgeJyoken += new judgeJyoken(JudgeZeirishi);
		}

		/// <summary>税理士の署名を印字するか</summary>
		public bool IsZeirishiPrint { get; set; } = true;
		/// <summary>税理士事務所名を印字するか</summary>
		public bool IsZeirishiJimushoPrint { get; set; } = true;
		/// <summary>年分を印字しないか（税務署の項目を除くとき）</summary>
		public bool IsNenbun { get; set; }

		/// <summary>税理士の署名（ZEIRI 要素の 署名）・事務所名（事務所）と年分（X_NENBUN）の印字を決めます。</summary>
		private void JudgeZeirishi(ref OutRecClass outrec_, DataManager dm_, int recno_)
		{
			// Matches the record's 個別判定要素 against fixed strings; each match can only clear
			// IsPrint, never set it, so a record already hidden stays hidden. Example: with
			// IsNenbun true, a record tagged 年分 is not printed.
			string j = outrec_.Jyoken.個別判定要素;
			if (j == "税理士署名" && !IsZeirishiPrint) outrec_.IsPrint = false;
			if (j == "税理士事務所" && !IsZeirishiJimushoPrint) outrec_.IsPrint = false;
			if (j == "年分" && IsNenbun) outrec_.IsPrint = false;
			if (j == "税務署" && IsZeimu) outrec_.IsPrint = false;
		}
	}
}
