/*
 * Describes one drawable item of a form layout and its text format. OutRecClass.Parse turns a
 * tab-separated layout line into a record with its kind, page, rectangle, font, alignment, label,
 * judge key and options. ToString writes a record back in the same column order for Parse to read.
 * Numbers go through invariant-culture helpers that fall back to zero, and Escape/Unescape carry
 * newlines, tabs and backslashes through the one-line format. The nested item classes group the
 * settings that judge handlers read and change before drawing.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Globalization;
	using System.Text;

	/// <summary>
	/// 出力レコードの種類です。
	/// </summary>
	public enum DrawCode
	{
		/// <summary>項目（データの値を印字します）</summary>
		Field,
		/// <summary>文字（ラベルの文字をそのまま印字します）</summary>
		Literal,
		/// <summary>枠</summary>
		Box,
		/// <summary>横線</summary>
		Line,
	}

	/// <summary>
	/// 帳票の出力レコード（1 項目）です。レイアウトの 1 行から作られ、描画の直前に判定処理（イベント）で書き換えられます。
	/// </summary>
	/// <remarks>
	/// レイアウトの 1 行はタブ区切りで、次の 12 列です（位置と大きさは mm）。
	/// 種類(F 項目 / L 文字 / B 枠 / H 横線)、フィールド名、ページ(0 は全ページ)、X、Y、幅、高さ、文字の大きさ、
	/// 揃え(横 L/C/R と縦 T/M/B)、ラベル、個別判定要素、オプション(空白区切り)。
	/// オプション: cond(条件あり) nodata(実体なし) fmt=書式 digits=固定桁数 dec=小数以下桁数 zero=print|blank|cond
	/// rows=明細行数 pitch=行の間隔 target=対象ビット mynumber lines=文字の行数 color=色 noframe bold
	/// ラベルと個別判定要素の中の改行・タブ・\ は \n・\t・\\ と書きます。
	/// </remarks>
	public class OutRecClass
	{
		#region 内部クラス

		/// <summary>印字の条件です。</summary>
		public class JyokenItem
		{
			/// <summary>個別判定要素（描画クラスの判定処理が見る文字列）</summary>
			public string 個別判定要素 { get; set; } = string.Empty;
			/// <summary>実体なし（データを持たず、判定処理が文字を決める項目）</summary>
			public bool 実体なし { get; set; }
			/// <summary>条件あり（文字の項目でも判定処理を呼びます）</summary>
			public bool 条件あり { get; set; }
		}

		/// <summary>出力の書式です。</summary>
		public class OutFormatItem
		{
			/// <summary>数値の書式（string.Format の書式、例 {0:#,0}）</summary>
			public string FormatString { get; set; } = string.Empty;
			/// <summary>固定桁数（0 より大きければ 1 字ずつ枠に割り付けます）</summary>
			public int 固定桁数 { get; set; }
			/// <summary>小数以下桁数</summary>
			public int 小数以下桁数 { get; set; }
		}

		/// <summary>揃えです。</summary>
		public class PositionItem
		{
			/// <summary>横の揃え</summary>
			public StringAlignment Alignment { get; set; } = StringAlignment.Near;
			/// <summary>縦の揃え</summary>
			public StringAlignment LineAlignment { get; set; } = StringAlignment.Center;
		}

		/// <summary>印刷対象（用紙の用途）です。</summary>
		public class TargetItem
		{
			/// <summary>用途のビット（1 提出用、2 受給者交付用、4 控用、8 明細）</summary>
			internal int Bits { get; set; } = 15;

			/// <summary>提出用</summary>
			public bool 提出用
			{
				// Bit 1 of Bits; the default 15 has all four listed bits set, so a new record is
				// for every use.
				get { return (Bits & 1) != 0; }
				// Setting true ORs bit 1 in and false masks it out, leaving the other bits
				// unchanged; for example, Bits 15 set to false gives 14.
				set { Bits = value ? (Bits | 1) : (Bits & ~1); }
			}
		}

		#endregion

		#region フィールド

		/// <summary>
		/// Backing field of Range, so Parse and ToString reach the rectangle directly.
		/// </summary>
		private RectangleF _range;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// Defaults match an empty layout line: a Field with an empty name, one empty text line,
		/// black, printed, framed, and Rows 1; Font stays null until Parse sets it.
		/// </summary>
		public OutRecClass()
		{
			Code = DrawCode.Field;
			FieldName = new FieldNameClass(string.Empty);
			Text = new string[] { string.Empty };
			IsPrint = true;
			Color = Color.Black;
			Jyoken = new JyokenItem();
			OutFormat = new OutFormatItem();
			Position = new PositionItem();
			Target = new TargetItem();
			Label = string.Empty;
			ZeroMode = string.Empty;
			Frame = true;
		}

		#endregion

		#region プロパティ

		/// <summary>種類</summary>
		public DrawCode Code { get; set; }
		/// <summary>フィールド名</summary>
		public FieldNameClass FieldName { get; set; }
		/// <summary>印字する文字（1 要素が 1 行）</summary>
		public string[] Text { get; set; }
		/// <summary>印字するか</summary>
		public bool IsPrint { get; set; }
		/// <summary>負の数か（印字のときに △ を付けます）</summary>
		public bool IsMinus { get; set; }
		/// <summary>文字の色</summary>
		public Color Color { get; set; }
		/// <summary>文字（大きさは単位によらず mm として印字します）</summary>
		public Font Font { get; set; }
		/// <summary>範囲（mm）。幅か高さが 0 なら左上の点から印字します。</summary>
		public RectangleF Range { get { return _range; } set { _range = value; } }
		/// <summary>印字の条件</summary>
		public JyokenItem Jyoken { get; private set; }
		/// <summary>出力の書式</summary>
		public OutFormatItem OutFormat { get; private set; }
		/// <summary>揃え</summary>
		public PositionItem Position { get; private set; }
		/// <summary>印刷対象</summary>
		public TargetItem Target { get; private set; }

		/// <summary>印字するページ（0 は全ページ）</summary>
		internal int Page { get; set; }
		/// <summary>ラベル（文字の項目ではその文字）</summary>
		internal string Label { get; set; }
		/// <summary>明細の行数（1 は明細でない項目）</summary>
		internal int Rows { get; set; } = 1;
		/// <summary>明細の行の間隔（mm）</summary>
		internal float Pitch { get; set; }
		/// <summary>0 の扱い（print 印字する、blank 印字しない、cond 判定処理に聞く、空は判定処理があれば聞く）</summary>
		internal string ZeroMode { get; set; }
		/// <summary>マイナンバーの項目か（値をマイナンバーの ID として引きます）</summary>
		internal bool IsMynumber { get; set; }

		/// <summary>文字の行数（レイアウトの lines=。Text はこの数だけ要素を持ち、判定処理が 2 行目以降を読み書きできます）</summary>
		internal int Lines { get; set; }
		/// <summary>枠を描くか</summary>
		internal bool Frame { get; set; }

		#endregion

		#region レイアウトの行

		/// <summary>
		/// レイアウトの 1 行から出力レコードを作ります。空行・注釈（#）・見出し（FORM）は null です。
		/// </summary>
		internal static OutRecClass Parse(string line_)
		{
			// Blank lines, lines starting with # and FORM header lines give null, so callers must
			// drop null results.
			if (string.IsNullOrEmpty(line_) || line_.StartsWith("#") || line_.StartsWith("FORM\t")) return null;
			string[] c = line_.Split('\t');
			// The nine columns up to the alignment are required and shorter lines also give null;
			// columns 9 to 11 are optional.
			if (c.Length < 9) return null;
			OutRecClass o = new OutRecClass();
			// Only L, B and H are tested; F and any other or empty letter become a Field.
			switch (c[0])
			{
				case "L": o.Code = DrawCode.Literal; break;
				case "B": o.Code = DrawCode.Box; break;
				case "H": o.Code = DrawCode.Line; break;
				default: o.Code = DrawCode.Field; break;
			}
			o.FieldName = new FieldNameClass(c[1]);
			// Unparsable numbers become 0, so a bad page column means all pages and a bad size
			// falls back to the default size below.
			o.Page = ToInt(c[2]);
			o._range = new RectangleF(ToFloat(c[3]), ToFloat(c[4]), ToFloat(c[5]), ToFloat(c[6]));
			float size = ToFloat(c[7]);
			string align = c[8];
			// The first letter of the alignment column sets horizontal alignment and the second
			// sets vertical: "RT" gives Far/Near, "C" gives Center/Center, and an empty column
			// gives Near/Center.
			o.Position.Alignment = align.Length > 0 && align[0] == 'R' ? StringAlignment.Far : (align.Length > 0 && align[0] == 'C' ? StringAlignment.Center : StringAlignment.Near);
			o.Position.LineAlignment = align.Length > 1 && align[1] == 'T' ? StringAlignment.Near : (align.Length > 1 && align[1] == 'B' ? StringAlignment.Far : StringAlignment.Center);
			// Label and judge key are unescaped, so a label written with \n between two words
			// becomes two lines.
			o.Label = c.Length > 9 ? Unescape(c[9]) : string.Empty;
			o.Jyoken.個別判定要素 = c.Length > 10 ? Unescape(c[10]) : string.Empty;
			bool bold = false;
			if (c.Length > 11)
			{
				// Options are split on spaces with empty entries dropped; each is key or key=value
				// split at the first =, and unknown keys are ignored. For example "fmt={0:#,0}
				// rows=5 pitch=8.5" sets the format, 5 rows and an 8.5 mm pitch.
				foreach (string opt in c[11].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
				{
					int eq = opt.IndexOf('=');
					string key = eq < 0 ? opt : opt.Substring(0, eq);
					string val = eq < 0 ? string.Empty : opt.Substring(eq + 1);
					switch (key)
					{
						case "cond": o.Jyoken.条件あり = true; break;
						case "nodata": o.Jyoken.実体なし = true; break;
						case "fmt": o.OutFormat.FormatString = val; break;
						case "digits": o.OutFormat.固定桁数 = ToInt(val); break;
						case "dec": o.OutFormat.小数以下桁数 = ToInt(val); break;
						case "zero": o.ZeroMode = val; break;
						// rows is kept at least 1, so rows=0 or a bad number still means a single
						// row.
						case "rows": o.Rows = Math.Max(1, ToInt(val)); break;
						case "pitch": o.Pitch = ToFloat(val); break;
						// target replaces all bits at once; target=4 leaves only bit 4.
						case "target": o.Target.Bits = ToInt(val); break;
						case "mynumber": o.IsMynumber = true; break;
						case "lines": o.Lines = ToInt(val); break;
						case "color": o.Color = Color.FromName(val); break;
						case "noframe": o.Frame = false; break;
						case "bold": bold = true; break;
					}
				}
			}
			// A size of 0, a negative size or an unparsable size falls back to 3.0; bold is
			// applied here because the font is built only after all options are read.
			o.Font = PrintFonts.Create(size > 0 ? size : 3.0f, bold ? FontStyle.Bold : FontStyle.Regular);
			if (o.Code == DrawCode.Literal)
			{
				// For literals the text lines come from the unescaped label, split on newlines;
				// other kinds keep the single empty line from the constructor.
				o.Text = o.Label.Split('\n');
			}
			return o;
		}

		/// <summary>レイアウトの 1 行にして返します（Parse で元に戻せます）。</summary>
		public override string ToString()
		{
			// Writes the columns in Parse's order with invariant numbers; options are written only
			// when they differ from the defaults, so Target.Bits 15 and Rows 1 add no option.
			StringBuilder sb = new StringBuilder();
			sb.Append(Code == DrawCode.Literal ? "L" : Code == DrawCode.Box ? "B" : Code == DrawCode.Line ? "H" : "F").Append('\t');
			sb.Append(FieldName == null ? string.Empty : FieldName.ToString()).Append('\t');
			sb.Append(Page.ToString(CultureInfo.InvariantCulture)).Append('\t');
			sb.Append(ToText(_range.X)).Append('\t').Append(ToText(_range.Y)).Append('\t');
			sb.Append(ToText(_range.Width)).Append('\t').Append(ToText(_range.Height)).Append('\t');
			// Without a font the size column falls back to 3, the same default Parse uses.
			float size = Font == null ? 3.0f : Font.Size;
			sb.Append(ToText(size)).Append('\t');
			sb.Append(Position.Alignment == StringAlignment.Far ? 'R' : Position.Alignment == StringAlignment.Center ? 'C' : 'L');
			sb.Append(Position.LineAlignment == StringAlignment.Near ? 'T' : Position.LineAlignment == StringAlignment.Far ? 'B' : 'M').Append('\t');
			sb.Append(Escape(Label)).Append('\t');
			sb.Append(Escape(Jyoken.個別判定要素)).Append('\t');
			List<string> opts = new List<string>();
			if (Jyoken.条件あり) opts.Add("cond");
			if (Jyoken.実体なし) opts.Add("nodata");
			if (!string.IsNullOrEmpty(OutFormat.FormatString)) opts.Add("fmt=" + OutFormat.FormatString);
			if (OutFormat.固定桁数 != 0) opts.Add("digits=" + OutFormat.固定桁数.ToString(CultureInfo.InvariantCulture));
			if (OutFormat.小数以下桁数 != 0) opts.Add("dec=" + OutFormat.小数以下桁数.ToString(CultureInfo.InvariantCulture));
			if (!string.IsNullOrEmpty(ZeroMode)) opts.Add("zero=" + ZeroMode);
			// rows and pitch are written together and only when Rows is above 1, so a pitch on a
			// one-row record is not written.
			if (Rows > 1) opts.Add("rows=" + Rows.ToString(CultureInfo.InvariantCulture) + " pitch=" + ToText(Pitch));
			if (Target.Bits != 15) opts.Add("target=" + Target.Bits.ToString(CultureInfo.InvariantCulture));
			if (IsMynumber) opts.Add("mynumber");
			if (Lines > 0) opts.Add("lines=" + Lines.ToString(CultureInfo.InvariantCulture));
			// Only non-black named colours are written; a colour without a name gets no option.
			if (Color != Color.Black && Color.IsNamedColor) opts.Add("color=" + Color.Name);
			if (!Frame) opts.Add("noframe");
			if (Font != null && Font.Bold) opts.Add("bold");
			sb.Append(string.Join(" ", opts.ToArray()));
			return sb.ToString();
		}

		private static int ToInt(string s_)
		{
			int v;
			// Integer style with invariant culture; empty or non-numeric text gives 0, e.g. "abc"
			// gives 0 and "12" gives 12.
			return int.TryParse(s_, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : 0;
		}

		private static float ToFloat(string s_)
		{
			float v;
			// Always uses . as the decimal point whatever the machine culture; "1,5" does not
			// parse and yields 0.
			return float.TryParse(s_, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0f;
		}

		private static string ToText(float v_)
		{
			// At most two decimals and no trailing zeros: 10 gives "10", 12.5 gives "12.5".
			return v_.ToString("0.##", CultureInfo.InvariantCulture);
		}

		private static string Escape(string s_)
		{
			if (string.IsNullOrEmpty(s_)) return string.Empty;
			// CRLF is folded to \n, and backslashes are doubled first so the ones added for
			// newline and tab are not doubled again; for example a tab becomes \t and a single \
			// becomes \\.
			return s_.Replace("\\", "\\\\").Replace("\r\n", "\n").Replace("\n", "\\n").Replace("\t", "\\t");
		}

		private static string Unescape(string s_)
		{
			// Text without a backslash is returned as is, and null becomes an empty string.
			if (string.IsNullOrEmpty(s_) || s_.IndexOf('\\') < 0) return s_ ?? string.Empty;
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s_.Length; i++)
			{
				// A backslash takes the next character: n and t become newline and tab, and any
				// other character is kept as itself, so \\ gives \; a backslash at the very end is
				// kept.
				if (s_[i] == '\\' && i + 1 < s_.Length)
				{
					char n = s_[++i];
					sb.Append(n == 'n' ? '\n' : n == 't' ? '\t' : n);
				}
				else
				{
					sb.Append(s_[i]);
				}
			}
			return sb.ToString();
		}

		#endregion
	}
}
