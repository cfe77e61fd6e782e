/*
 * Draws and edits one block of cells per record. Row holds the cell and fixed-cell definitions,
 * and Rebuild creates one Rows child for each record: one per DataRows entry, or a single one for
 * a non-detail row when DataRows is null. Each Rows paints its cells by reading values and
 * attributes through GetData and GetAttribute. Names without "_D_" go to the DataManager's single
 * items, and other names go to a DataRow found by RecordOf. Clicks are passed to the form's
 * MoveFieldNo, which places the input control. The static helpers format and validate text using
 * each cell's MaxInt, MaxDec, Comma and StringNum.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Globalization;
	using System.Text;
	using System.Windows.Forms;

	#region セルの集まり

	/// <summary>入力セルの集まりです（リソースにないキーの null は加えません）。</summary>
	public class CellCollection : List<Cell>
	{
		/// <summary>
		/// Null cells are skipped so lookups that returned null can be added without checks.
		/// Because Add hides List&lt;Cell&gt;.Add with new, a call made through a List&lt;Cell&gt;
		/// reference still adds nulls.
		/// </summary>
		public new void Add(Cell cell) { if (cell != null) base.Add(cell); }
		public void AddRange(Cell[] cells) { foreach (Cell c in cells) Add(c); }
	}

	/// <summary>見出しのセルの集まりです（リソースにないキーの null は加えません）。</summary>
	public class FixedCellCollection : List<FixedCell>
	{
		public new void Add(FixedCell cell) { if (cell != null) base.Add(cell); }
		public void AddRange(FixedCell[] cells) { foreach (FixedCell c in cells) Add(c); }
	}

	#endregion

	/// <summary>
	/// セルの並び（Cells, FixedCells）を、レコードごとに 1 つの Rows に描きます。
	/// DataRows を与えるとその行ごとに（RowList の明細）、与えなければ 1 つだけ（単一項目の画面）並べます。
	/// </summary>
	public class Row : Panel
	{
		#region 定数
		/// <summary>升目 1 列の幅（ピクセル）</summary>
		public static int UnitWidth = 8;
		/// <summary>升目 1 行の高さ（ピクセル）</summary>
		public static int UnitHeight = 22;
		#endregion

		/// <summary>
		/// Null means no records were given; Rebuild then shows one record, or none when IsMeisai
		/// is set.
		/// </summary>
		private DataRow[] _dataRows;
		private readonly CellCollection _cells = new CellCollection();
		private readonly FixedCellCollection _fixedCells = new FixedCellCollection();

		public Row()
		{
			MinusCancelFNoList = new ArrayList();
			// The gray default is replaced by RowList.Rebuild, which sets LineColor to the list's
			// BackColor.
			LineColor = Color.Gray;
		}

		#region プロパティ
		/// <summary>入力セル</summary>
		public CellCollection Cells { get { return _cells; } }
		/// <summary>見出しのセル</summary>
		public FixedCellCollection FixedCells { get { return _fixedCells; } }
		/// <summary>RowList の明細か（DataRows がなければレコードを表示しません）</summary>
		public bool IsMeisai { get; set; }
		/// <summary>データ</summary>
		public DataManager DataManager { get; set; }
		/// <summary>この行を持つ画面（FormMDIBase）</summary>
		public object MDI { get; set; }
		/// <summary>計算項目の色</summary>
		public LaColorIndex CalcColor { get; set; }
		/// <summary>属性で色を変えるか</summary>
		public bool IsAtrCalc { get; set; }
		/// <summary>入力コントロールを移動するか</summary>
		public bool IsMoveControl { get; set; }
		/// <summary>スクロールを広げるか</summary>
		public bool IsScrollEx { get; set; }
		/// <summary>描画を止めるか</summary>
		public bool IsStopPaint { get; set; }
		/// <summary>マイナスを取り消さない項目</summary>
		public ArrayList MinusCancelFNoList { get; set; }
		/// <summary>枠線の色</summary>
		public Color LineColor { get; set; }

		/// <summary>表示するレコード（null なら単一項目の 1 件）</summary>
		public DataRow[] DataRows
		{
			get { return _dataRows; }
			set
			{
				_dataRows = value;
				// Assigning DataRows rebuilds the record blocks at once, so the new rows show
				// without a separate Rebuild call.
				Rebuild();
				// RowList の合計（footer）は明細から計算された値を表示するため、明細を入れ直したら描き直します
				RowList list = Parent as RowList;
				// Only the detail Row of a RowList triggers the footer redraw; header, footer and
				// standalone rows skip it.
				if (list != null && list.meisai == this) list.footer.Redraw();
			}
		}

		/// <summary>表示しているレコードの数</summary>
		public int RowsCount
		{
			get { return RowsList.Count; }
		}

		/// <summary>この行を持つ画面</summary>
		internal FormMDIBase Form
		{
			// MDI takes precedence over the containing form. Both can be null, so every caller
			// checks the result.
			get { return (MDI as FormMDIBase) ?? (FindForm() as FormMDIBase); }
		}

		/// <summary>画面で入力中のコントロール（IInputCompo）。null の代入は無視します。</summary>
		public object Editor
		{
			get { FormMDIBase f = Form; return f == null ? null : f.CurrentEditor; }
			// A null value is ignored, and any other value has to be a Control because it is cast.
			set { FormMDIBase f = Form; if (f != null && value != null) f.CurrentEditor = (Control)value; }
		}

		/// <summary>レコードごとの Rows</summary>
		internal List<Rows> RowsList
		{
			get
			{
				List<Rows> list = new List<Rows>();
				// Controls also holds input controls that Rebuild moved back from removed Rows, so
				// only Rows are collected.
				foreach (Control c in Controls) if (c is Rows) list.Add((Rows)c);
				// The list is sorted by RecordNum so that its index equals the record position
				// Rebuild relies on.
				list.Sort((a, b) => a.RecordNum.CompareTo(b.RecordNum));
				return list;
			}
		}

		/// <summary>1 レコード分の大きさ（ピクセル）</summary>
		internal Size DesignSize
		{
			get
			{
				int w = 0, h = 0;
				foreach (Cell c in _cells) { w = Math.Max(w, c.Bounds.Right); h = Math.Max(h, c.Bounds.Bottom); }
				foreach (FixedCell c in _fixedCells) { w = Math.Max(w, c.Bounds.Right); h = Math.Max(h, c.Bounds.Bottom); }
				// One pixel is added because DrawRectangle draws the right and bottom edges on
				// Right and Bottom. For example, cells reaching x = 200 give a width of 201. With
				// no cells the size stays 0.
				return new Size(w == 0 ? 0 : w + 1, h == 0 ? 0 : h + 1);
			}
		}

		/// <summary>入力できるセルを表示の順（行, 列）に並べたもの</summary>
		internal List<Cell> InputOrder
		{
			get
			{
				List<Cell> list = new List<Cell>(_cells);
				// Display-only cells are dropped, and the rest are sorted by Y and then by X. A
				// cell at (X 100, Y 0) therefore comes before one at (X 0, Y 22).
				list.RemoveAll(c => !FieldAttribute.IsInput(c.Attribute));
				list.Sort((a, b) => a.Location.Y != b.Location.Y ? a.Location.Y.CompareTo(b.Location.Y) : a.Location.X.CompareTo(b.Location.X));
				return list;
			}
		}
		#endregion

		#region レコードの表示
		/// <summary>DataRows に合わせて Rows を作り直します（あるものは使い回します）。</summary>
		public void Rebuild()
		{
			// The number of records to show. Three DataRows give 3; null on a non-detail row gives
			// 1; null on a detail row gives 0.
			int count = _dataRows != null ? _dataRows.Length : (IsMeisai ? 0 : 1);
			// A Row with no cells of either kind shows no records.
			if (_cells.Count == 0 && _fixedCells.Count == 0) count = 0;
			Size size = DesignSize;
			List<Rows> list = RowsList;
			SuspendLayout();
			try
			{
				// Surplus Rows are removed from the end, so the indices of the ones kept do not
				// shift.
				for (int i = list.Count - 1; i >= count; i--)
				{
					// 入力コントロールは画面に残します
					foreach (Control c in new ArrayList(list[i].Controls)) { c.Visible = false; list[i].Controls.Remove(c); Controls.Add(c); }
					Controls.Remove(list[i]);
					list[i].Dispose();
				}
				for (int i = 0; i < count; i++)
				{
					Rows r;
					if (i < list.Count)
					{
						// 表示中のものは位置（スクロール込み）をそのままにします
						r = list[i];
						// Reused blocks keep their position, scroll included, but take the current
						// design size in case the cells changed.
						r.Size = size;
					}
					else
					{
						r = new Rows(this, i);
						// New blocks are offset by AutoScrollPosition, which is zero or negative,
						// so they line up with blocks that are already scrolled. For example,
						// record 2 with height 44 and scroll Y −30 gets top 58.
						r.Bounds = new Rectangle(AutoScrollPosition.X, AutoScrollPosition.Y + i * size.Height, size.Width, size.Height);
						Controls.Add(r);
					}
					r.Invalidate();
				}
			}
			finally
			{
				// Layout resumes in finally so that an exception does not leave it suspended.
				ResumeLayout();
			}
			FormMDIBase f = Form;
			// The form repositions the input controls only after the record blocks are in place.
			if (f != null) f.PlaceEditors(this);
		}

		/// <summary>描き直します。</summary>
		public void Redraw()
		{
			foreach (Rows r in RowsList) r.Invalidate();
		}

		/// <summary>この行の項目 fno_ に移動します。</summary>
		public void MoveFieldNo(string fno_)
		{
			FormMDIBase f = Form;
			if (f != null) f.MoveFieldNo(this, fno_, 0);
		}
		#endregion

		#region データ
		/// <summary>項目 fno_ のレコード recNo_ の行です（単一項目は null）。</summary>
		internal DataRow RecordOf(string fno_, int recNo_)
		{
			// The Row's own DataManager is used first and the form's D only as a fallback; with
			// neither, every read returns empty.
			DataManager d = DataManager ?? (Form == null ? null : Form.D);
			if (d == null || d.T == null) return null;
			DataTable t = d.T.Tables[Utility.GetTableName(fno_)];
			if (t == null) return null;
			// A shown row is taken only when recNo_ is within DataRows; otherwise the non-detail
			// path below applies.
			DataRow shown = _dataRows != null && recNo_ >= 0 && recNo_ < _dataRows.Length ? _dataRows[recNo_] : null;
			// Deleted or detached rows yield null, so their values read as empty and writes are
			// dropped.
			if (shown != null && (shown.RowState == DataRowState.Deleted || shown.RowState == DataRowState.Detached)) return null;
			if (shown != null)
			{
				if (shown.Table == t) return shown;
				// 別のテーブルの項目は、表示中の行に結び付いた明細の行（VIEWIDX = 表示中の行の C1）
				if (!shown.Table.Columns.Contains("C1") || !t.Columns.Contains("VIEWIDX")) return null;
				// The filter is built with the invariant culture. For example, C1 = 5 gives
				// "VIEWIDX = 5", and the first match is used.
				DataRow[] linked = t.Select("VIEWIDX = " + Convert.ToString(shown["C1"], CultureInfo.InvariantCulture));
				return linked.Length > 0 ? linked[0] : null;
			}
			// A detail row never falls back to the table's first row.
			if (IsMeisai) return null;
			// 一覧でない行は、テーブルの先頭の行
			DataRow[] rows = t.Select("", t.Columns.Contains("VIEWIDX") ? "VIEWIDX" : "");
			return rows.Length > 0 ? rows[0] : null;
		}

		/// <summary>項目 fno_ のレコード recNo_ の値（文字列）です。</summary>
		public string GetData(string fno_, int recNo_)
		{
			// "_D_" marks a table column; any other name is a single item kept in the DataManager.
			if (fno_.IndexOf("_D_", StringComparison.Ordinal) < 0)
			{
				DataManager d = DataManager ?? (Form == null ? null : Form.D);
				return d == null ? "" : d[fno_].S;
			}
			DataRow r = RecordOf(fno_, recNo_);
			string col = Utility.GetColumnName(fno_);
			// A missing row, a missing column or DBNull all read as an empty string.
			if (r == null || !r.Table.Columns.Contains(col) || r[col] == DBNull.Value) return "";
			return Convert.ToString(r[col], CultureInfo.InvariantCulture);
		}

		/// <summary>項目 fno_ のレコード recNo_ の属性です。</summary>
		public byte GetAttribute(string fno_, int recNo_)
		{
			if (fno_.IndexOf("_D_", StringComparison.Ordinal) < 0)
			{
				DataManager d = DataManager ?? (Form == null ? null : Form.D);
				return d == null ? (byte)0 : d[fno_].A;
			}
			DataRow r = RecordOf(fno_, recNo_);
			// The attribute of a table field lives in a companion column named "A_" plus the value
			// column name.
			string col = "A_" + Utility.GetColumnName(fno_);
			if (r == null || !r.Table.Columns.Contains(col) || r[col] == DBNull.Value) return 0;
			return Convert.ToByte(r[col]);
		}

		/// <summary>項目 fno_ のレコード recNo_ に値を書き込みます（列の型に変換します。数値の空は 0）。</summary>
		public void SetData(string fno_, int recNo_, string value_)
		{
			if (fno_.IndexOf("_D_", StringComparison.Ordinal) < 0)
			{
				DataManager d = DataManager ?? (Form == null ? null : Form.D);
				if (d != null) d[fno_].S = value_;
				return;
			}
			DataRow r = RecordOf(fno_, recNo_);
			string col = Utility.GetColumnName(fno_);
			// The write is skipped without notice when no row or column matches.
			if (r == null || !r.Table.Columns.Contains(col)) return;
			System.Type type = r.Table.Columns[col].DataType;
			if (type == typeof(string))
			{
				r[col] = value_ ?? "";
			}
			else
			{
				decimal v;
				// Commas are stripped before parsing. If parsing fails, v stays 0, so empty or
				// non-numeric text writes 0; "1,234" writes 1234. ChangeType then converts the
				// decimal to the column's type.
				decimal.TryParse((value_ ?? "").Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out v);
				r[col] = Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
			}
		}
		#endregion

		#region 値の表示と検査
		/// <summary>セルの値を表示用の文字にします（数値型は桁区切りと小数桁。StringNum はそのまま）。</summary>
		public static string GetDisplayValue(Cell cell_, string value_)
		{
			if (value_ == null) return "";
			// Non-numeric cells, StringNum cells and blank text are returned unchanged.
			if (cell_.ValueType != ValueType.数値型 || cell_.StringNum || value_.Trim() == "") return value_;
			decimal v = decimal.Parse(value_.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture);
			// With Comma set and MaxDec 2 the format is "#,##0.##", so 1234.5 shows as "1,234.5"
			// and 1234 as "1,234".
			string format = (cell_.Comma ? "#,##0" : "0") + (cell_.MaxDec > 0 ? "." + new string('#', cell_.MaxDec) : "");
			return v.ToString(format, CultureInfo.InvariantCulture);
		}

		/// <summary>半角の文字か</summary>
		public static bool IsHalfWidth(string s_)
		{
			foreach (char ch in s_)
			{
				// Characters below 0x80 and those in the halfwidth katakana block count as
				// half-width; everything else counts as full-width.
				if (!(ch < 0x80 || (ch >= 0xFF61 && ch <= 0xFF9F))) return false;
			}
			return true;
		}

		/// <summary>文字列の長さ（半角 1、全角 2）です。</summary>
		public static int ByteLength(string s_)
		{
			int n = 0;
			foreach (char ch in s_ ?? "") n += IsHalfWidth(ch.ToString()) ? 1 : 2;
			return n;
		}

		/// <summary>文字列をセルの文字数（MaxInt、半角換算）までに切り詰めます。</summary>
		public string LimitInputCheckStr(Cell cell_, string text_)
		{
			// A MaxInt of 0 or less means no limit.
			if (text_ == null || cell_.MaxInt <= 0) return text_;
			StringBuilder sb = new StringBuilder();
			int n = 0;
			foreach (char ch in text_)
			{
				n += IsHalfWidth(ch.ToString()) ? 1 : 2;
				// The loop stops before the first character that would go past the limit. With
				// MaxInt 5, "ab" followed by two full-width characters reaches 1, 2, 4 and then 6,
				// so "ab" plus one full-width character is kept.
				if (n > cell_.MaxInt) break;
				sb.Append(ch);
			}
			return sb.ToString();
		}

		/// <summary>入力された文字を検査して、書き込む値にします。合わなければ message_ に理由を返します。</summary>
		internal static string NormalizeInput(Cell cell_, string text_, out string message_)
		{
			// A null message means the input was accepted.
			message_ = null;
			text_ = text_ ?? "";
			if (cell_.ValueType == ValueType.文字列型)
			{
				if (cell_.MaxInt > 0 && ByteLength(text_) > cell_.MaxInt)
				{
					// The full-width count in the message is half of MaxInt, rounded down.
					message_ = string.Format("入力できるのは半角 {0} 文字（全角 {1} 文字）までです。", cell_.MaxInt, cell_.MaxInt / 2);
				}
				// 印の欄（選択肢が 空 と ○ のセル）は ○ か空だけです
				else if (text_ != "" && cell_.ListItems != null && string.Join("|", cell_.ListItems) == "|○" && text_ != "○")
				{
					message_ = "○ を選ぶか、空にしてください。";
				}
				// Text is returned unchanged even when a message is set; callers decide from
				// message_ whether to write it.
				return text_;
			}
			string s = text_.Replace(",", "").Trim();
			// Blank numeric input becomes "0", or stays empty for StringNum cells.
			if (s == "") return cell_.StringNum ? "" : "0";
			decimal v;
			// Only a leading sign and a decimal point are accepted; commas were already removed.
			if (!decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out v))
			{
				message_ = "数値を入力してください。";
				return text_;
			}
			string digits = s.TrimStart('-', '+');
			int dot = digits.IndexOf('.');
			// Leading zeros of the integer part and trailing zeros of the decimal part are not
			// counted. For example, "-007.50" gives intPart "7" and decPart "5".
			string intPart = (dot < 0 ? digits : digits.Substring(0, dot)).TrimStart('0');
			string decPart = dot < 0 ? "" : digits.Substring(dot + 1).TrimEnd('0');
			// A MaxInt of 0 means no integer limit, while MaxDec always applies. With MaxDec 0,
			// any nonzero decimal digit is rejected.
			if ((cell_.MaxInt > 0 && intPart.Length > cell_.MaxInt) || decPart.Length > cell_.MaxDec)
			{
				message_ = cell_.MaxDec > 0
					? string.Format("入力できるのは整数 {0} 桁、小数 {1} 桁までの数値です。", cell_.MaxInt, cell_.MaxDec)
					: string.Format("入力できるのは {0} 桁までの整数です。", cell_.MaxInt);
				return text_;
			}
			// StringNum cells keep the trimmed text without commas. Other cells get the parsed
			// decimal, so "+12" becomes "12".
			return cell_.StringNum ? s : v.ToString(CultureInfo.InvariantCulture);
		}
		#endregion
	}

	/// <summary>
	/// Row の 1 レコード分です。見出し（FixedCell）と値（Cell）を描き、クリックされたセルに入力コントロールを置きます。
	/// </summary>
	public class Rows : Control
	{
		private readonly Row _owner;

		/// <summary>
		/// The block is not selectable and has no tab stop, so focus stays on the input controls
		/// the form places.
		/// </summary>
		internal Rows(Row owner_, int recordNum_)
		{
			_owner = owner_;
			RecordNum = recordNum_;
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Selectable, false);
			TabStop = false;
		}

		/// <summary>レコードの番号（DataRows の位置）</summary>
		public int RecordNum { get; internal set; }

		/// <summary>この Rows を持つ Row</summary>
		public Row Owner { get { return _owner; } }

		/// <summary>表示しているレコードの数</summary>
		public int Count { get { return _owner.RowsCount; } }

		/// <summary>項目 fieldName_ のレコード recNo_ の値です。</summary>
		public string GetData(string fieldName_, int recNo_)
		{
			return _owner.GetData(fieldName_, recNo_);
		}

		/// <summary>位置 p にあるセルです（なければ null）。</summary>
		internal Cell CellAt(Point p)
		{
			// The first cell in Cells order that contains the point wins when cells overlap.
			foreach (Cell c in _owner.Cells) if (c.Bounds.Contains(p)) return c;
			return null;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Cell c = CellAt(e.Location);
			FormMDIBase f = _owner.Form;
			// The record number is passed so the form moves the input control to the clicked field
			// of this record.
			if (c != null && f != null) f.MoveFieldNo(_owner, c.FieldName, RecordNum);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(_owner.BackColor);
			FormMDIBase f = _owner.Form;
			using (Pen line = new Pen(_owner.LineColor))
			using (SolidBrush fixedBack = new SolidBrush(Color.FromArgb(230, 236, 244)))
			{
				foreach (FixedCell fc in _owner.FixedCells)
				{
					// Before each fixed cell is drawn, on every paint, the form raises its change
					// for that cell and record.
					if (f != null) f.RaiseChangeFixedCell(this, fc, RecordNum);
					Rectangle r = fc.Bounds;
					if (r.Width <= 0 || r.Height <= 0) continue;
					// Cells with BorderOff get only their text, with no fill or frame.
					if (!fc.BorderOff)
					{
						g.FillRectangle(fixedBack, r);
						g.DrawRectangle(line, r);
					}
					TextRenderer.DrawText(g, fc.Text, Font, Rectangle.Inflate(r, -3, 0), ForeColor,
						TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
				}
				foreach (Cell c in _owner.Cells)
				{
					Rectangle r = c.Bounds;
					if (r.Width <= 0 || r.Height <= 0) continue;
					// The cell is white only if both the cell definition and this record's
					// attribute allow input; otherwise it is gray.
					bool input = FieldAttribute.IsInput(c.Attribute) && FieldAttribute.IsInput(_owner.GetAttribute(c.FieldName, RecordNum));
					g.FillRectangle(input ? Brushes.White : Brushes.Gainsboro, r);
					g.DrawRectangle(line, r);
					string text = "";
					// Cells the form displays itself keep their fill and frame here but get no
					// text.
					if (f != null && f.HasOwnDisplay(c)) continue;
					try
					{
						string raw = _owner.GetData(c.FieldName, RecordNum);
						// A numeric zero or blank value shows as empty. Any parse or format
						// exception is swallowed and leaves the text empty.
						text = c.ValueType == ValueType.数値型 && (raw == "" || decimal.Parse(raw, CultureInfo.InvariantCulture) == 0) ? "" : Row.GetDisplayValue(c, raw);
					}
					catch
					{
					}
					TextFormatFlags align = c.ValueType == ValueType.数値型 ? TextFormatFlags.Right : TextFormatFlags.Left;
					TextRenderer.DrawText(g, text, Font, Rectangle.Inflate(r, -3, 0), ForeColor, align | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				}
			}
		}
	}
}
