/*
 * Numeric and text helpers for printing: truncating decimals, turning negatives into zero, and
 * wrapping text to a fixed display width and line count.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Collections.Generic;
	using System.Text;

	/// <summary>
	/// 印刷が使う計算と文字の補助です。
	/// </summary>
	public static partial class Utility
	{
		/// <summary>value_ を小数 digits_ 桁で切り捨てます（0 に近づけます）。</summary>
		public static decimal RoundDown(decimal value_, int digits_)
		{
			decimal p = 1m;
			// p becomes 10 to the power digits_; zero or negative digits leave p at 1, which
			// truncates to a whole number.
			for (int i = 0; i < digits_; i++) p *= 10m;
			// Truncate moves toward zero, so RoundDown(1.239m, 2) gives 1.23 and
			// RoundDown(-1.239m, 2) gives -1.23.
			return Math.Truncate(value_ * p) / p;
		}

		/// <summary>負の数を 0 にします。</summary>
		public static decimal NegativeToZero(decimal value_)
		{
			return value_ < 0 ? 0 : value_;
		}

		/// <summary>
		/// 文字列を 1 行 width_ 字（全角を 2、半角を 1 と数える）で折り返し、lines_ 行までにして返します（改行は元の改行も含めて数えます）。
		/// </summary>
		public static string ConvertMultiLineData(string value_, int lines_, int width_)
		{
			List<string> lines = new List<string>();
			foreach (string src in (value_ ?? string.Empty).Replace("\r\n", "\n").Split('\n'))
			{
				StringBuilder line = new StringBuilder();
				int w = 0;
				foreach (char ch in src)
				{
					// Characters below 0x100 and half-width katakana count as 1 and everything
					// else counts as 2; with width_ 4, "ab" and one full-width character fill a
					// line.
					int cw = ch < 0x100 || (ch >= 0xFF61 && ch <= 0xFF9F) ? 1 : 2;
					// A character wider than width_ on its own still gets a line, because a break
					// needs a line that is not empty.
					if (w + cw > width_ && line.Length > 0)
					{
						lines.Add(line.ToString());
						line.Length = 0;
						w = 0;
					}
					line.Append(ch);
					w += cw;
				}
				// Each source line is added even when empty, so blank lines count toward lines_.
				lines.Add(line.ToString());
			}
			// Lines past lines_ are dropped, not merged into the last line.
			if (lines.Count > lines_) lines.RemoveRange(lines_, lines.Count - lines_);
			return string.Join(Environment.NewLine, lines.ToArray());
		}
	}
}
