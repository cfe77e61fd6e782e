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

		/// <summary>印刷するページの数（BeginPrint で決まります）</summary>
		public int PageCount { get { return _pages.Count; } }

		#endregion

		#region 印刷

		/// <summary>ページの並びを作ります。</summary>
		protected override void OnBeginPrint(PrintEventArgs e)
		{
			IsAbort = false;
			_pages.Clear();
			_pageIndex = 0;
			// Mono はプレビューでも PrintToFile を渡すので、プレビューかは PrintController で見る
			_printAction = PrintController != null && PrintController.IsPreview ? PrintAction.PrintToPreview : e.PrintAction;
			foreach (object o in _drawClassList)
			{
				DrawClass d = o as DrawClass;
				if (d == null) continue;
				d.PrintAction = _printAction;
				for (int p = 1; p <= Math.Max(1, d.MaxPageNo); p++)
				{
					_pages.Add(new KeyValuePair<DrawClass, int>(d, p));
				}
			}
			if (OnlyPageNo > 0 && OnlyPageNo <= _pages.Count)
			{
				KeyValuePair<DrawClass, int> only = _pages[OnlyPageNo - 1];
				_pages.Clear();
				_pages.Add(only);
			}
			if (_pages.Count > 0)
			{
				// 既定の用紙の向きも先頭の帳票に合わせる（ページごとの向きを見ない環境のため）
				DefaultPageSettings.Landscape = _pages[0].Key.Landscape;
				SetPreviewPaper(DefaultPageSettings, _pages[0].Key);
			}
			base.OnBeginPrint(e);
		}

		/// <summary>用紙の向きを描画クラスのレイアウトに合わせます。</summary>
		protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
		{
			if (_pageIndex < _pages.Count)
			{
				DrawClass d = _pages[_pageIndex].Key;
				e.PageSettings.Landscape = d.Landscape;
				foreach (PaperSize ps in e.PageSettings.PrinterSettings.PaperSizes)
				{
					if (ps.Kind.ToString() == d.Paper)
					{
						e.PageSettings.PaperSize = ps;
						break;
					}
				}
				SetPreviewPaper(e.PageSettings, d);
			}
			base.OnQueryPageSettings(e);
		}

		/// <summary>
		/// Mono のプレビューは用紙の向きを見ないので、横向きの帳票は幅と高さを入れ替えた用紙にします。
		/// </summary>
		private void SetPreviewPaper(PageSettings ps_, DrawClass d_)
		{
			if (!d_.Landscape || _printAction != PrintAction.PrintToPreview || Type.GetType("Mono.Runtime") == null) return;
			PaperSize p = ps_.PaperSize;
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
					if (PrintableRect.Width > 0 && PrintableRect.Height > 0) d.PrintableRect = PrintableRect;
					Rectangle page = e.PageBounds;
					if (e.PageSettings.Landscape && page.Width < page.Height)
					{
						// Mono は横向きでも縦向きの範囲を渡すので入れ替える
						page = new Rectangle(page.X, page.Y, page.Height, page.Width);
					}
					DrawPage(e.Graphics, d, page);
				}
				_pageIndex++;
				e.HasMorePages = _pageIndex < _pages.Count;
				base.OnPrintPage(e);
			}
			catch (Exception)
			{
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
		internal static void DrawPage(Graphics g, DrawClass d, Rectangle page_)
		{
			SizeF mm = d.PaperSizeMM;
			int w = (int)Math.Ceiling(mm.Width / 25.4f * RenderDpi);
			int h = (int)Math.Ceiling(mm.Height / 25.4f * RenderDpi);
			using (Bitmap bmp = new Bitmap(w, h))
			{
				bmp.SetResolution(RenderDpi, RenderDpi);
				using (Graphics bg = Graphics.FromImage(bmp))
				{
					bg.Clear(Color.White);
					d.Draw(bg);
				}
				if ((bmp.Width > bmp.Height) != (page_.Width > page_.Height))
				{
					// 用紙の向きが帳票と違うときは 90 度回して貼る
					bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
				}
				g.DrawImage(bmp, page_);
			}
		}

		/// <summary>ページを描く画像の解像度（dpi）</summary>
		private const int RenderDpi = 200;

		#endregion
	}
}
