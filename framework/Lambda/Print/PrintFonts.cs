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

		private static readonly string[] _candidates = { "ＭＳ 明朝", "MS Mincho", "IPAexMincho", "IPAMincho", "Noto Serif CJK JP", "Noto Sans CJK JP", "Noto Sans Mono CJK JP" };
		private static FontFamily _family;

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
					_family = FontFamily.GenericSerif;
				}
				return _family;
			}
		}

		/// <summary>大きさ（mm）と字形を指定して文字を作ります。</summary>
		internal static Font Create(float sizeMM_, FontStyle style_)
		{
			return new Font(Family, sizeMM_, style_, GraphicsUnit.Millimeter);
		}
	}
}
