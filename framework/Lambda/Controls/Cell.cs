/*
 * Defines the grid cells of an input screen and reads them from single-line resource strings.
 * Cell.Parse splits a line on semicolons, reads the bounds with CellConverter.ParseBounds, and
 * reads the rest as type, digits and keyed options; ToString writes the same layout back.
 * FixedCell does the same for label cells. The two TypeConverters let the designer turn a string
 * into either type and turn any value back into its ToString text. Bounds converts grid units to
 * pixels with Row.UnitWidth and Row.UnitHeight.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Globalization;

	#region 列挙型

	/// <summary>セルの値の型です。</summary>
	public enum ValueType
	{
		/// <summary>数値</summary>
		数値型 = 0,
		/// <summary>文字列</summary>
		文字列型 = 1,
		/// <summary>数値（別名）</summary>
		Suuchi = 数値型,
		/// <summary>整数（別名）</summary>
		Int = 数値型,
		/// <summary>文字列（別名）</summary>
		Moji = 文字列型,
		/// <summary>文字列（別名）</summary>
		String = 文字列型,
	}

	#endregion

	/// <summary>
	/// 入力セルです。FieldName の項目を、Location（列, 行）から Size（列数, 行数）の升目に表示します（升目の大きさは Row.UnitWidth / UnitHeight）。
	/// FieldName が &lt;TABLE&gt;_D_&lt;n&gt;_C&lt;col&gt; なら表示中のレコードの列 C&lt;col&gt;、それ以外（X_…, …_T_…）は DataManager の単一項目です。
	/// リソースでは 1 行の文字列 "FieldName;列,行,列数[,行数];値の型;整数桁;小数桁[;editor=名前][;attr=n][;strnum][;comma][;list=テーブル.列][;items=a|b]" で表します。
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(CellConverter))]
	public class Cell
	{
		/// <summary>
		/// A new cell is a 10-by-1 string cell with an empty field name, editor and move targets,
		/// so ToString and IsRecordField work before any property is set.
		/// </summary>
		public Cell()
		{
			FieldName = "";
			Size = new Size(10, 1);
			ValueType = ValueType.文字列型;
			MovePrev = MoveNext = MoveUp = MoveDown = MoveLeft = MoveRight = "";
			EditorName = "";
		}

		#region プロパティ
		/// <summary>項目名</summary>
		public string FieldName { get; set; }
		/// <summary>升目の位置（列, 行）</summary>
		public Point Location { get; set; }
		/// <summary>升目の大きさ（列数, 行数）</summary>
		public Size Size { get; set; }
		/// <summary>値の型</summary>
		public ValueType ValueType { get; set; }
		/// <summary>整数部の桁数（文字列型は半角換算の文字数）</summary>
		public int MaxInt { get; set; }
		/// <summary>小数部の桁数</summary>
		public int MaxDec { get; set; }
		/// <summary>数字だけの文字列として扱う（桁区切りをしない）</summary>
		public bool StringNum { get; set; }
		/// <summary>桁区切りをして表示する</summary>
		public bool Comma { get; set; }
		/// <summary>属性（FieldAttribute）</summary>
		public byte Attribute { get; set; }
		/// <summary>入力に使うコントロールの名前（空なら画面の laTextBox）</summary>
		public string EditorName { get; set; }
		/// <summary>選択欄の選択肢にするテーブルの列（"テーブル.列"、VIEWIDX の順）</summary>
		public string ListSource { get; set; }
		/// <summary>選択欄の決まった選択肢</summary>
		public string[] ListItems { get; set; }
		/// <summary>前へ移動するときの項目名（空なら並び順）</summary>
		public string MovePrev { get; set; }
		/// <summary>次へ移動するときの項目名（空なら並び順）</summary>
		public string MoveNext { get; set; }
		/// <summary>上へ移動するときの項目名</summary>
		public string MoveUp { get; set; }
		/// <summary>下へ移動するときの項目名</summary>
		public string MoveDown { get; set; }
		/// <summary>左へ移動するときの項目名</summary>
		public string MoveLeft { get; set; }
		/// <summary>右へ移動するときの項目名</summary>
		public string MoveRight { get; set; }
		#endregion

		/// <summary>升目の矩形（ピクセル）</summary>
		public Rectangle Bounds
		{
			// Multiplies grid units by the unit size: with units of w by h pixels, a cell at (2,
			// 1) sized (10, 1) covers x 2w, y h, width 10w and height h.
			get { return new Rectangle(Location.X * Row.UnitWidth, Location.Y * Row.UnitHeight, Size.Width * Row.UnitWidth, Size.Height * Row.UnitHeight); }
		}

		/// <summary>レコードの列の項目か（&lt;TABLE&gt;_D_&lt;n&gt;_C&lt;col&gt;）</summary>
		public bool IsRecordField
		{
			// The match must start after position 0, so a name that begins with "_D_" is not a
			// record field.
			get { return FieldName.IndexOf("_D_", StringComparison.Ordinal) > 0; }
		}

		public override string ToString()
		{
			// Always writes all four bounds numbers but writes optional parts only when they are
			// set, so default values are left out of the text.
			string s = FieldName + ";" + Location.X + "," + Location.Y + "," + Size.Width + "," + Size.Height + ";" + ValueType + ";" + MaxInt + ";" + MaxDec;
			if (EditorName != "") s += ";editor=" + EditorName;
			if (Attribute != 0) s += ";attr=" + Attribute;
			if (StringNum) s += ";strnum";
			if (Comma) s += ";comma";
			if (!string.IsNullOrEmpty(ListSource)) s += ";list=" + ListSource;
			if (ListItems != null) s += ";items=" + string.Join("|", ListItems);
			return s;
		}

		/// <summary>リソースの 1 行の文字列からセルを作ります。</summary>
		public static Cell Parse(string s)
		{
			// Splitting on ';' means neither the field name nor any option value can contain a
			// semicolon.
			string[] p = s.Split(';');
			Cell c = new Cell();
			c.FieldName = p[0].Trim();
			if (p.Length > 1) CellConverter.ParseBounds(p[1], c);
			// Enum.Parse takes a name such as 文字列型 or Moji, or a number, and throws
			// ArgumentException on anything else.
			if (p.Length > 2 && p[2].Trim() != "") c.ValueType = (ValueType)Enum.Parse(typeof(ValueType), p[2].Trim());
			// int.Parse allows surrounding spaces and throws FormatException on other text.
			if (p.Length > 3 && p[3].Trim() != "") c.MaxInt = int.Parse(p[3]);
			if (p.Length > 4 && p[4].Trim() != "") c.MaxDec = int.Parse(p[4]);
			// Options start at the sixth part; unknown keys are ignored and a repeated key
			// overrides the earlier one. For example, "A_D_1_C3;2,1,20;文字列型;40;0;comma" gives
			// Location (2, 1), Size (20, 1), MaxInt 40 and Comma set.
			for (int i = 5; i < p.Length; i++)
			{
				string o = p[i].Trim();
				int eq = o.IndexOf('=');
				string key = eq < 0 ? o : o.Substring(0, eq);
				string val = eq < 0 ? "" : o.Substring(eq + 1);
				switch (key)
				{
					case "editor": c.EditorName = val; break;
					// byte.Parse throws OverflowException above 255.
					case "attr": c.Attribute = byte.Parse(val); break;
					case "strnum": c.StringNum = true; break;
					case "comma": c.Comma = true; break;
					case "list": c.ListSource = val; break;
					case "items": c.ListItems = val.Split('|'); break;
					case "next": c.MoveNext = val; break;
					case "prev": c.MovePrev = val; break;
				}
			}
			return c;
		}
	}

	/// <summary>
	/// 見出しのセル（ラベル）です。リソースでは "文字;列,行,列数[,行数]" の 1 行で表します。
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(FixedCellConverter))]
	public class FixedCell
	{
		public FixedCell()
		{
			Text = "";
			Size = new Size(10, 1);
		}

		/// <summary>表示する文字</summary>
		public string Text { get; set; }
		/// <summary>升目の位置（列, 行）</summary>
		public Point Location { get; set; }
		/// <summary>升目の大きさ（列数, 行数）</summary>
		public Size Size { get; set; }
		/// <summary>枠線を描かない</summary>
		public bool BorderOff { get; set; }

		/// <summary>升目の矩形（ピクセル）</summary>
		public Rectangle Bounds
		{
			get { return new Rectangle(Location.X * Row.UnitWidth, Location.Y * Row.UnitHeight, Size.Width * Row.UnitWidth, Size.Height * Row.UnitHeight); }
		}

		public override string ToString()
		{
			return Text + ";" + Location.X + "," + Location.Y + "," + Size.Width + "," + Size.Height;
		}

		/// <summary>リソースの 1 行の文字列から見出しを作ります。</summary>
		public static FixedCell Parse(string s)
		{
			FixedCell f = new FixedCell();
			// Only the last semicolon separates the bounds, so the label text may contain
			// semicolons: "A;B;0,0,5" gives the text "A;B" at (0, 0) sized (5, 1).
			int i = s.LastIndexOf(';');
			f.Text = i < 0 ? s : s.Substring(0, i);
			// Without a semicolon, the whole string is the text and the label keeps location (0,
			// 0) and size (10, 1).
			if (i >= 0)
			{
				// A temporary Cell is used only so ParseBounds can be reused.
				Cell c = new Cell();
				CellConverter.ParseBounds(s.Substring(i + 1), c);
				f.Location = c.Location;
				f.Size = c.Size;
			}
			return f;
		}
	}

	/// <summary>FixedCell をリソースの文字列から作ります。</summary>
	public class FixedCellConverter : CellConverter
	{
		/// <summary>
		/// Only ConvertFrom is replaced; converting back to a string uses the base ConvertTo, which
		/// calls FixedCell.ToString.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string s = value as string;
			return s == null ? base.ConvertFrom(context, culture, value) : FixedCell.Parse(s);
		}
	}

	/// <summary>Cell をリソースの文字列から作ります。</summary>
	public class CellConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
		{
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string s = value as string;
			return s == null ? base.ConvertFrom(context, culture, value) : Cell.Parse(s);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
		{
			if (destinationType == typeof(string) && value != null) return value.ToString();
			return base.ConvertTo(context, culture, value, destinationType);
		}

		/// <summary>"列,行,列数[,行数]" を読みます。</summary>
		internal static void ParseBounds(string s, Cell c)
		{
			// Missing trailing parts default to 0, 0, 10 and 1, so "3,2,5" gives Location (3, 2)
			// and Size (5, 1). An empty or non-numeric part throws FormatException.
			string[] b = s.Split(',');
			int x = b.Length > 0 ? int.Parse(b[0]) : 0;
			int y = b.Length > 1 ? int.Parse(b[1]) : 0;
			int w = b.Length > 2 ? int.Parse(b[2]) : 10;
			int h = b.Length > 3 ? int.Parse(b[3]) : 1;
			c.Location = new Point(x, y);
			c.Size = new Size(w, h);
		}
	}
}
