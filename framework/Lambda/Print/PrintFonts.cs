/*
 * Picks one font family for printed forms and hands out shared Font objects built from it. Family
 * checks the candidate names in priority order against the installed families and caches the first
 * match. It falls back to the generic serif family when nothing matches or the font list cannot be
 * read. Create keys fonts by size and style, so every caller asking for the same pair gets the
 * same instance for the life of the process and must not dispose it.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Drawing;
	using System.Drawing.Text;

	/// <summary>
	/// 帳票の文字に使う書体です。明朝体を探し、なければ日本語の書体、それもなければ既定の書体を使います。
	/// </summary>
	internal static class PrintFonts
	{
		#region フィールド

		/// <summary>
		/// The order is the priority: each name is checked against all installed families before
		/// the next name is tried, so an earlier entry wins even when a later one is also
		/// installed.
		/// </summary>
		private static readonly string[] _candidates = { "ＭＳ 明朝", "MS Mincho", "IPAexMincho", "IPAMincho", "Noto Serif CJK JP", "Noto Sans CJK JP", "Noto Sans Mono CJK JP" };
		private static FontFamily _family;
		private static readonly System.Collections.Generic.Dictionary<string, Font> _fonts = new System.Collections.Generic.Dictionary<string, Font>();

		#endregion

		/// <summary>帳票の書体</summary>
		internal static FontFamily Family
		{
			get
			{
				if (_family == null)
				{
					try
					{
						using (InstalledFontCollection fc = new InstalledFontCollection())
						{
							foreach (string name in _candidates)
							{
								foreach (FontFamily f in fc.Families)
								{
									if (string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase))
									{
										// A new family is built from the matched name, so the
										// cached value stands apart from the collection that the
										// using block disposes.
										_family = new FontFamily(f.Name);
										return _family;
									}
								}
							}
						}
					}
					catch (Exception)
					{
						// 書体の一覧が取れない環境では既定の書体を使う
					}
					// This is reached both when no candidate matches and when enumeration throws,
					// and caching it means the scan runs only once either way.
					_family = FontFamily.GenericSerif;
				}
				return _family;
			}
		}

		/// <summary>
		/// 大きさ（mm）と字形を指定した文字です。同じ大きさと字形の文字は一つを使い回します（呼び出し側は破棄しません）。
		/// 様式の項目ごとに作って捨てると、Mono では数千の文字が GDI+ の後始末をファイナライザのスレッドで待ち、描画と重なります。
		/// </summary>
		internal static Font Create(float sizeMM_, FontStyle style_)
		{
			// The invariant culture keeps the key stable whatever the current culture's decimal
			// separator; for example, 3.5 and Bold always give "3.5/Bold".
			string key = sizeMM_.ToString(System.Globalization.CultureInfo.InvariantCulture) + "/" + style_;
			// The lock guards the dictionary, so concurrent callers never add the same key twice.
			lock (_fonts)
			{
				Font font;
				if (!_fonts.TryGetValue(key, out font))
				{
					font = new Font(Family, sizeMM_, style_, GraphicsUnit.Millimeter);
					_fonts.Add(key, font);
				}
				return font;
			}
		}
	}
}
