/*
 * Prints a list of draw classes as one print document, one page for each page number of each
 * class. Pages() expands the list into (draw class, page number) pairs, narrowed by OnlyPageNo
 * and, under Mono, by the current run. OnBeginPrint fixes that list, the print action and the
 * position offset. OnQueryPageSettings then sets orientation and paper for the next page, and
 * OnPrintPage renders it through DrawPage into a bitmap scaled onto the page. _pageIndex is the
 * shared cursor: both page events read it and only OnPrintPage advances it.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Printing;

	/// <summary>
	/// 描画クラスの並び（DrawClassList）を印刷する文書です。
	/// 描画クラスごとに 1 ページから MaxPageNo ページまでを順に印刷し、用紙の向きはレイアウトに合わせます。
	/// </summary>
	public class HandDocument : PrintDocument
	{
		#region フィールド

		private readonly ArrayList _drawClassList = new ArrayList();
		private readonly List<KeyValuePair<DrawClass, int>> _pages = new List<KeyValuePair<DrawClass, int>>();
		private int _pageIndex;
		private PrintAction _printAction;
		/// <summary>分けて印刷しているページの範囲（先頭、数）</summary>
		private KeyValuePair<int, int>? _run;
		/// <summary>この印刷の印字位置の調整（mm）</summary>
		private PointF _location;

		#endregion

		#region プロパティ

		/// <summary>印刷する描画クラス（DrawClass）の並び</summary>
		public ArrayList DrawClassList { get { return _drawClassList; } }

		/// <summary>印刷を中止したか（印刷中に例外が起きたとき true）</summary>
		public bool IsAbort { get; set; }

		/// <summary>印刷の種類</summary>
		public PrintMode PrintMode { get; set; }

		/// <summary>用紙の範囲（1/100 インチ）</summary>
		public Rectangle PaperRect { get; set; }

		/// <summary>印字できる範囲（1/100 インチ）</summary>
		public Rectangle PrintableRect { get; set; }

		/// <summary>このページ（1 から）だけを印刷します（0 はすべて）。</summary>
		public int OnlyPageNo { get; set; }

		/// <summary>
		/// 印字位置の調整（mm、右・下が正）。null のときは、印刷で印刷の種類（PrintMode）の保存された調整を使います（プレビューはずらしません）。
		/// </summary>
		public PointF? PageLocation { get; set; }

		/// <summary>各ページの上に印字するヘッダー（空は印字しない）</summary>
		public string HeaderText { get; set; }

		/// <summary>各ページの下に印字するフッター（空は印字しない）</summary>
		public string FooterText { get; set; }

		/// <summary>ヘッダーの寄せ</summary>
		public StringAlignment HeaderAlign { get; set; }

		/// <summary>フッターの寄せ</summary>
		public StringAlignment FooterAlign { get; set; }

		/// <summary>印刷するページの数（BeginPrint で決まります）</summary>
		public int PageCount { get { return _pages.Count; } }

		#endregion

		#region 印刷

		/// <summary>
		/// 印刷します。Mono のプリンターは用紙の大きさと向きを 1 回の印刷に一度だけ（既定のページ設定から）決め、
		/// ページごとの設定（QueryPageSettings）を見ないので、向きか用紙の変わるところで印刷を分けます。
		/// </summary>
		public new void Print()
		{
			List<KeyValuePair<DrawClass, int>> pages = Pages();
			// Outside Mono, for a preview, or with nothing to print, the whole document goes to
			// the base in one job.
			if (Type.GetType("Mono.Runtime") == null || (PrintController != null && PrintController.IsPreview) || pages.Count == 0)
			{
				base.Print();
				return;
			}
			try
			{
				for (int from = 0; from < pages.Count && !IsAbort; )
				{
					int to = from + 1;
					while (to < pages.Count && pages[to].Key.Landscape == pages[from].Key.Landscape && pages[to].Key.Paper == pages[from].Key.Paper) to++;
					// Pages(), called again from OnBeginPrint, reads _run, so each base.Print
					// covers only this run.
					_run = new KeyValuePair<int, int>(from, to - from);
					base.Print();
					from = to;
				}
			}
			finally
			{
				// Cleared even when a job throws, so later prints and previews see all pages
				// again.
				_run = null;
			}
		}

		/// <summary>印刷するページ（描画クラスとページ番号）の並びを作ります。</summary>
		private List<KeyValuePair<DrawClass, int>> Pages()
		{
			List<KeyValuePair<DrawClass, int>> pages = new List<KeyValuePair<DrawClass, int>>();
			foreach (object o in _drawClassList)
			{
				DrawClass d = o as DrawClass;
				if (d == null) continue;
				// A class whose MaxPageNo is 0 or less still yields one page, so MaxPageNo 3 and 0
				// give four pages.
				for (int p = 1; p <= Math.Max(1, d.MaxPageNo); p++)
				{
					pages.Add(new KeyValuePair<DrawClass, int>(d, p));
				}
			}
			if (OnlyPageNo > 0 && OnlyPageNo <= pages.Count)
			{
				// OnlyPageNo counts across all classes: with the four pages above, 4 prints only
				// page 1 of the second class. Out-of-range values print everything.
				pages = pages.GetRange(OnlyPageNo - 1, 1);
			}
			// Applied after OnlyPageNo, with the count clipped to the pages that remain.
			if (_run.HasValue) pages = pages.GetRange(_run.Value.Key, Math.Min(_run.Value.Value, pages.Count - _run.Value.Key));
			return pages;
		}

		/// <summary>ページの並びを作ります。</summary>
		protected override void OnBeginPrint(PrintEventArgs e)
		{
			IsAbort = false;
			_pageIndex = 0;
			// Mono はプレビューでも PrintToFile を渡すので、プレビューかは PrintController で見る
			_printAction = PrintController != null && PrintController.IsPreview ? PrintAction.PrintToPreview : e.PrintAction;
			_pages.Clear();
			_pages.AddRange(Pages());
			// Every draw class is told whether this is a preview before anything is drawn.
			foreach (KeyValuePair<DrawClass, int> p in _pages) p.Key.PrintAction = _printAction;
			// An explicit PageLocation wins. Otherwise previews are not shifted, and real printing
			// uses the offset saved for PrintMode.
			_location = PageLocation ?? (_printAction == PrintAction.PrintToPreview ? PointF.Empty : new PrinterConfig(PrintMode).PageLocation);
			if (_pages.Count > 0)
			{
				// Mono のプリンターは既定のページ設定で用紙を決めるので、既定も先頭のページに合わせる
				SetPage(DefaultPageSettings, _pages[0].Key);
				SetMonoPaper(DefaultPageSettings, _pages[0].Key);
			}
			base.OnBeginPrint(e);
		}

		/// <summary>用紙の向きを描画クラスのレイアウトに合わせます。</summary>
		protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
		{
			// This event fires before each page is printed, so _pageIndex still points at the page
			// about to be drawn.
			if (_pageIndex < _pages.Count)
			{
				DrawClass d = _pages[_pageIndex].Key;
				SetPage(e.PageSettings, d);
				SetMonoPaper(e.PageSettings, d);
			}
			base.OnQueryPageSettings(e);
		}

		/// <summary>ページ設定の向きと用紙を描画クラスのレイアウトに合わせます。</summary>
		private static void SetPage(PageSettings ps_, DrawClass d_)
		{
			ps_.Landscape = d_.Landscape;
			foreach (PaperSize ps in ps_.PrinterSettings.PaperSizes)
			{
				// Matched by PaperKind name or by paper name. With no match the paper size stays
				// as it was, while the orientation is still applied.
				if (ps.Kind.ToString() == d_.Paper || ps.PaperName == d_.Paper)
				{
					ps_.PaperSize = ps;
					break;
				}
			}
		}

		/// <summary>
		/// Mono のプレビューは用紙の向きを見ず、プリンターは横向きの 2 ページ目から回してしまうので、
		/// 横向きの帳票は幅と高さを入れ替えた縦向きの用紙にします。
		/// </summary>
		private static void SetMonoPaper(PageSettings ps_, DrawClass d_)
		{
			if (!d_.Landscape || Type.GetType("Mono.Runtime") == null) return;
			PaperSize p = ps_.PaperSize;
			// For example, an 827 x 1169 paper becomes 1169 x 827 with Landscape false.
			ps_.PaperSize = new PaperSize(p.PaperName, Math.Max(p.Width, p.Height), Math.Min(p.Width, p.Height));
			ps_.Landscape = false;
		}

		/// <summary>1 ページを描きます。</summary>
		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			try
			{
				if (_pageIndex < _pages.Count)
				{
					DrawClass d = _pages[_pageIndex].Key;
					d.CurPageNo = _pages[_pageIndex].Value;
					// PrintableRect is passed to the draw class only when both sides are positive;
					// otherwise the class keeps its own value.
					if (PrintableRect.Width > 0 && PrintableRect.Height > 0) d.PrintableRect = PrintableRect;
					// The bounds are later shifted by _location converted from mm to 1/100 inch: 2
					// mm gives round(7.87) = 8, and -1.5 mm gives -6.
					Rectangle page = e.PageBounds;
					if (e.PageSettings.Landscape && page.Width < page.Height)
					{
						// Mono は横向きでも縦向きの範囲を渡すので入れ替える
						page = new Rectangle(page.X, page.Y, page.Height, page.Width);
					}
					// 印字位置の調整（mm）だけずらす
					page.Offset((int)Math.Round(_location.X / 25.4f * 100f), (int)Math.Round(_location.Y / 25.4f * 100f));
					DrawPage(e.Graphics, d, page, this);
				}
				// The index advances even when no page was drawn, and HasMorePages turns false
				// after the last entry.
				_pageIndex++;
				e.HasMorePages = _pageIndex < _pages.Count;
				base.OnPrintPage(e);
			}
			catch (Exception)
			{
				// Marks the abort and ends the page loop before rethrowing, so the exception still
				// reaches whoever called Print.
				IsAbort = true;
				e.Cancel = true;
				e.HasMorePages = false;
				throw;
			}
		}

		/// <summary>
		/// 描画クラスの今のページを、用紙の大きさの画像に描いてから page_ に貼ります。
		/// （Mono のプリンターの Graphics は変換をかけた文字の位置を二重に変換するため、印字は画像で行います。）
		/// </summary>
		/// <param name="g">プリンターまたはプレビューの Graphics（単位は既定の 1/100 インチ）</param>
		/// <param name="d">描画クラス</param>
		/// <param name="page_">用紙の範囲（1/100 インチ）</param>
		/// <param name="doc_">ヘッダー・フッターを印字する文書</param>
		internal static void DrawPage(Graphics g, DrawClass d, Rectangle page_, HandDocument doc_)
		{
			SizeF mm = d.PaperSizeMM;
			// The bitmap is the paper size at RenderDpi: A4 at 210 x 297 mm gives ceil(1653.5) x
			// ceil(2338.6), which is 1654 x 2339 pixels.
			int w = (int)Math.Ceiling(mm.Width / 25.4f * RenderDpi);
			int h = (int)Math.Ceiling(mm.Height / 25.4f * RenderDpi);
			using (Bitmap bmp = new Bitmap(w, h))
			{
				bmp.SetResolution(RenderDpi, RenderDpi);
				using (Graphics bg = Graphics.FromImage(bmp))
				{
					bg.Clear(Color.White);
					// The header and footer are drawn after the form, so they lie on top of it.
					d.Draw(bg);
					DrawHeaderFooter(bg, bmp.Size, doc_);
				}
				// Only orientation is compared here; DrawImage then stretches the bitmap into
				// page_ whatever its aspect ratio.
				if ((bmp.Width > bmp.Height) != (page_.Width > page_.Height))
				{
					// 用紙の向きが帳票と違うときは 90 度回して貼る
					bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
				}
				g.DrawImage(bmp, page_);
			}
		}

		/// <summary>ヘッダーを用紙の上の余白に、フッターを下の余白に、それぞれの寄せで描きます（g は画素が単位の画像）。</summary>
		private static void DrawHeaderFooter(Graphics g, Size size_, HandDocument doc_)
		{
			using (Font f = new Font(PrintFonts.Family, 9f))
			using (StringFormat header = new StringFormat { Alignment = doc_.HeaderAlign })
			using (StringFormat footer = new StringFormat { Alignment = doc_.FooterAlign })
			{
				// Pixel units make the sizes below match the bitmap's pixel dimensions.
				g.PageUnit = GraphicsUnit.Pixel;
				// 用紙の端から 8mm の内側
				float margin = 8f / 25.4f * RenderDpi, h = f.GetHeight(g);
				RectangleF line = new RectangleF(margin, margin / 2, size_.Width - margin * 2, h);
				if (!string.IsNullOrEmpty(doc_.HeaderText)) g.DrawString(doc_.HeaderText, f, Brushes.Black, line, header);
				line.Y = size_.Height - margin / 2 - h;
				if (!string.IsNullOrEmpty(doc_.FooterText)) g.DrawString(doc_.FooterText, f, Brushes.Black, line, footer);
			}
		}

		/// <summary>ページを描く画像の解像度（dpi）</summary>
		private const int RenderDpi = 200;

		#endregion
	}
}
