/*
 * Draws one page of a form at a time from layout lines, each parsed into an OutRecClass that says
 * what to draw, where, and from which value. Draw sets up millimetre coordinates and filters the
 * lines by page, target flags and hidden slots. It then repeats row-type lines, draws frames and
 * labels, and asks Prepare for the text. Prepare fills the text through SetFieldText and SetValue,
 * swaps My Number IDs for numbers through onGetMynumber, and runs the derived and event hooks
 * before DrawText places the result. The layout is loaded lazily from the print DLL and cached,
 * and DrawItems is a list copied from it that can be changed before drawing.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Printing;
	using System.Globalization;

	/// <summary>
	/// 帳票 1 件（1 枚から MaxPageNo 枚）を描画するクラスの基底です。
	/// レイアウト（印刷用の DLL に ID の名前で入っている出力レコードの並び）を読み、
	/// 出力レコードごとに DataRows や DataManager から文字を作り、判定処理（イベント）を通してから用紙に描きます。
	/// </summary>
	/// <remarks>
	/// 1 項目の処理の順序: 値の取得 → 0 の判定（onJyokenZero）→ マイナンバー（onGetMynumber）→ OnEditData
	/// → 印刷条件の判定（onJudgeJyoken）→ 印字色（onInjiColor）→ IsPrint なら印字。
	/// D 項目（&lt;TABLE&gt;_D_n_Cm）は DataRows[n-1] のレコードを読み、その番号（recno_）は
	/// 明細（rows=）なら (ページ - 1) × 行数 + 行、そうでなければ onDataRowNo の値 - 1（なければ 0）です。
	/// レコードがない D 項目は、枠とラベルだけを描き、判定処理は呼びません。
	/// </remarks>
	public class DrawClass
	{
		#region デリゲート

		/// <summary>印刷する条件を判定します（文字・色・範囲・IsPrint を書き換えます）。</summary>
		public delegate void judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_);
		/// <summary>値が 0 の項目を印字するかを返します。</summary>
		public delegate bool JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_);
		/// <summary>印字の色を決めます。</summary>
		public delegate void InjiColor(ref OutRecClass outrec_);
		/// <summary>ページに印字するレコードの番号（1 から）を返します。</summary>
		public delegate int DataRowNo();
		/// <summary>マイナンバーの ID からマイナンバーを返します。</summary>
		public delegate string InvokeGetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_);

		#endregion

		#region イベント

		/// <summary>印刷条件の判定</summary>
		public event judgeJyoken onJudgeJyoken;
		/// <summary>0 の印字の判定</summary>
		public event JyokenZero onJyokenZero;
		/// <summary>印字色の判定</summary>
		public event InjiColor onInjiColor;
		/// <summary>ページのレコード番号</summary>
		public event DataRowNo onDataRowNo;
		/// <summary>マイナンバーの取得</summary>
		public event InvokeGetMynumber onGetMynumber;

		#endregion

		#region フィールド

		/// <summary>
		/// Both stay null with the parameterless constructor, in which case Layout loads by ID.
		/// </summary>
		private readonly string _printdll;
		/// <summary>レイアウトの名前（作ったときの ID。あとで ID を変えてもレイアウトは変わりません）</summary>
		private readonly string _layoutId;
		/// <summary>
		/// These are filled on first use and kept for the life of the object.
		/// </summary>
		private PrintLayout _layout;
		private List<string> _drawItems;
		private string _documentName;

		/// <summary>枠の色</summary>
		private static readonly Color FrameColor = Color.FromArgb(160, 160, 160);
		/// <summary>ラベルの色</summary>
		private static readonly Color LabelColor = Color.FromArgb(90, 90, 90);
		/// <summary>ラベルの文字の大きさ（mm）</summary>
		private const float LabelSize = 1.8f;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// レイアウトを持たない描画クラスを作ります（DrawItems に出力レコードを加えて使います）。
		/// </summary>
		public DrawClass()
		{
			// Defaults to a single page starting at page 1 unless the caller sets more.
			MaxPageNo = 1;
			CurPageNo = 1;
			PrintableRect = new Rectangle(0, 0, 827, 1169);
		}

		/// <summary>
		/// 印刷用の DLL にある ID のレイアウトで描画するクラスを作ります。
		/// </summary>
		/// <param name="id_">帳票 ID（レイアウトの名前）</param>
		/// <param name="printdll_">印刷用の DLL の名前（HoteiPrn27.dll）</param>
		/// <param name="dm_">データ</param>
		public DrawClass(string id_, string printdll_, DataManager dm_)
			: this()
		{
			ID = id_;
			_layoutId = id_;
			_printdll = printdll_;
			DataManager = dm_;
		}

		#endregion

		#region プロパティ

		/// <summary>帳票 ID</summary>
		public string ID { get; set; }

		/// <summary>データ</summary>
		public DataManager DataManager { get; set; }

		/// <summary>印字するレコード（D 項目の n 番目が DataRows[n-1]）</summary>
		public DataRow[][] DataRows { get; set; }

		/// <summary>ページ数（既定は 1）</summary>
		public int MaxPageNo { get; set; }

		/// <summary>描画中のページ（1 から）</summary>
		public int CurPageNo { get; set; }

		/// <summary>文書名（既定はレイアウトの題名）</summary>
		public string DocumentName
		{
			// Falls back to the layout title, then to ID, when no name was set.
			get { return string.IsNullOrEmpty(_documentName) ? (string.IsNullOrEmpty(Layout.Title) ? ID : Layout.Title) : _documentName; }
			set { _documentName = value; }
		}

		/// <summary>ログに残す文書名</summary>
		public string DocumentNameForLog { get; set; }

		/// <summary>出力レコード（レイアウトの行）の並び</summary>
		public List<string> DrawItems
		{
			get
			{
				// The first read copies the layout lines, so later changes to DrawItems do not
				// alter the cached layout.
				if (_drawItems == null) _drawItems = new List<string>(Layout.Lines);
				return _drawItems;
			}
		}

		/// <summary>印字できる範囲（1/100 インチ）</summary>
		public Rectangle PrintableRect { get; set; }

		/// <summary>テスト印刷か（位置合わせ用）</summary>
		public bool IsTest { get; set; }

		/// <summary>税務署用か</summary>
		public bool IsZeimu { get; set; }

		/// <summary>印字位置の調整（mm）</summary>
		public PointF Margin { get; set; }

		/// <summary>印刷対象のビット（0 はすべて、1 提出用、8 明細）</summary>
		public int TargetFlags { get; set; }

		/// <summary>印刷に使うデータ（DataManager を持たない帳票）</summary>
		public DataSet DataSetManager { get; set; }

		/// <summary>印刷の動作（プレビューか印刷か）</summary>
		public virtual PrintAction PrintAction
		{
			get { return printAction; }
			set { printAction = value; }
		}

		/// <summary>印刷の動作の値</summary>
		protected PrintAction printAction { get; set; }

		/// <summary>用紙が横向きか</summary>
		internal bool Landscape { get { return Layout.Landscape; } }

		/// <summary>用紙の名前</summary>
		internal string Paper { get { return Layout.Paper; } }

		/// <summary>用紙の大きさ（mm）</summary>
		internal SizeF PaperSizeMM { get { return Layout.PaperSizeMM; } }

		/// <summary>レイアウト</summary>
		private PrintLayout Layout
		{
			get
			{
				// _layoutId is fixed at construction, so changing ID later does not load a
				// different layout; with no _layoutId, ID is used.
				if (_layout == null) _layout = PrintLayout.Load(_printdll, _layoutId ?? ID);
				return _layout;
			}
		}

		#endregion

		#region 仮想メソッド

		/// <summary>値を作った後、印刷条件の判定の前に呼ばれます。</summary>
		public virtual void OnEditData(ref OutRecClass outrec_)
		{
		}

		/// <summary>マイナンバーを印刷したログを書く必要があるかを返します。</summary>
		/// <param name="id_">帳票 ID</param>
		/// <param name="logWrittenIDs_">すでにログを書いた帳票 ID</param>
		public virtual bool CheckWriteMynumberLog(string id_, List<string> logWrittenIDs_)
		{
			// By default every call asks for the log to be written, whatever IDs were logged
			// already.
			return true;
		}

		/// <summary>マイナンバーを取得した後に、印字の仕方（伏せ字など）を決めます。</summary>
		protected virtual void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
		{
		}

		/// <summary>DataRows の slot_ 番目（0 から）の欄を丸ごと印字しないか（枠とラベルも描きません。その欄の枠 BLOCK_(slot_ + 1) の後ろの単一項目も同じです）。</summary>
		protected virtual bool IsSlotHidden(int slot_)
		{
			// By default no slot is hidden.
			return false;
		}

		#endregion

		#region 描画

		/// <summary>
		/// CurPageNo のページを描きます。位置と文字の大きさは mm です（原点は用紙の左上、Margin だけずらします）。
		/// </summary>
		public void Draw(Graphics g)
		{
			// The graphics state is restored in finally, so the scale and offset set here never
			// leak to the caller, even if drawing throws.
			GraphicsState state = g.Save();
			try
			{
				// 単位は mm にする（PageUnit の Millimeter は Mono で文字の位置がずれるので、画素に拡大の変換をかける）
				g.PageUnit = GraphicsUnit.Pixel;
				// Scaling by dpi / 25.4 makes one unit one millimetre, for example about 23.6
				// pixels at 600 dpi; the Margin shift that follows is therefore in millimetres
				// too.
				g.ScaleTransform(g.DpiX / 25.4f, g.DpiY / 25.4f);
				g.TranslateTransform(Margin.X, Margin.Y);
				g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
				// Non-row fields use the onDataRowNo value minus one, or 0 when there is no
				// handler.
				int baseRecNo = onDataRowNo != null ? onDataRowNo() - 1 : 0;
				// 単一項目（支払者など）は、前の枠 BLOCK_n の欄（n - 1）の項目として、欄を描かないときは描かない
				int block = -1;
				// Loops over a snapshot of DrawItems, so the list can change during drawing
				// without breaking the loop.
				foreach (string line in DrawItems.ToArray())
				{
					OutRecClass layout = OutRecClass.Parse(line);
					if (layout == null) continue;
					string name = layout.FieldName.ToString();
					int n;
					// A BLOCK_n box sets the current slot to n - 1 before any filtering, so the
					// single items after it follow that slot's hidden state even when the box
					// itself is not drawn on this page.
					if (layout.Code == DrawCode.Box && name.StartsWith("BLOCK_") && int.TryParse(name.Substring(6), out n)) block = n - 1;
					// Lines with page 0 are drawn on every page.
					if (layout.Page != 0 && layout.Page != CurPageNo) continue;
					// TargetFlags 0 draws every line; otherwise a line must share at least one bit
					// with it.
					if (TargetFlags != 0 && (layout.Target.Bits & TargetFlags) == 0) continue;
					if (layout.FieldName.IsRecord && IsSlotHidden(layout.FieldName.Slot)) continue;
					if (layout.FieldName.IsItem && IsSlotHidden(block)) continue;
					for (int l = 0; l < layout.Rows; l++)
					{
						// Row 0 reuses the parsed layout, and each later row parses the line again
						// so that it has its own record, then moves down by Pitch times the row
						// index.
						OutRecClass outrec = l == 0 ? layout : OutRecClass.Parse(line);
						if (l > 0)
						{
							RectangleF r = outrec.Range;
							outrec.Range = new RectangleF(r.X, r.Y + outrec.Pitch * l, r.Width, r.Height);
						}
						// Row lines number records by page: with 5 rows, row 3 on page 2 gives
						// record (2 - 1) × 5 + 3 = 8. All other lines use baseRecNo.
						int recno = layout.Rows > 1 ? (CurPageNo - 1) * layout.Rows + l : baseRecNo;
						// カラーの帳票は、様式（枠・線・ラベル・文字）を様式の色で描く
						if (!Layout.FormColor.IsEmpty && outrec.Code != DrawCode.Field && outrec.Color == Color.Black) outrec.Color = Layout.FormColor;
						// The frame is drawn before the text, whether or not there is text; the
						// label is drawn only on the first row.
						DrawFrame(g, outrec, l == 0, Layout.FormColor);
						// Text is drawn only when Prepare found something to print and the hooks
						// left IsPrint set.
						if (Prepare(ref outrec, recno) && outrec.IsPrint)
						{
							DrawText(g, outrec);
						}
					}
				}
			}
			finally
			{
				g.Restore(state);
			}
		}

		/// <summary>
		/// 出力レコードの文字を作り、判定処理を呼びます。印字するものがなければ false です。
		/// </summary>
		private bool Prepare(ref OutRecClass outrec_, int recno_)
		{
			switch (outrec_.Code)
			{
				case DrawCode.Box:
				case DrawCode.Line:
					// Boxes and lines have no text, and DrawFrame has already drawn them.
					return false;
				case DrawCode.Literal:
					// A literal without conditions keeps its text and skips the judging hooks; one
					// with conditions goes on to onJudgeJyoken and onInjiColor.
					if (!outrec_.Jyoken.条件あり) return true;
					break;
				default:
					// A record field whose record is missing stops here, so no hook runs for it.
					if (!SetFieldText(outrec_, recno_)) return false;
					// Example: a field with Lines = 3 that holds one line gets two empty entries
					// added, so hooks can read and write Text[1] and Text[2].
					if (outrec_.Text.Length < outrec_.Lines)
					{
						// 行数のある項目は、判定処理が読み書きする行の分だけ要素を持たせる
						string[] text = new string[outrec_.Lines];
						for (int i = 0; i < text.Length; i++) text[i] = i < outrec_.Text.Length ? outrec_.Text[i] : string.Empty;
						outrec_.Text = text;
					}
					if (outrec_.IsMynumber && onGetMynumber != null && DataManager != null)
					{
						// The field text holds the ID, which is replaced by the number the handler
						// returns; null becomes empty, and any extra lines are dropped.
						string number = onGetMynumber(ref outrec_, outrec_.Text[0], DataManager.CipherD);
						outrec_.Text = new string[] { number ?? string.Empty };
						onMyNumberPrintIsPrintSetting(ref outrec_, outrec_.Text[0], recno_);
					}
					else if (outrec_.IsMynumber)
					{
						// 番号を引かない描画クラスは、マイナンバーの ID を印字しない
						outrec_.Text = new string[] { string.Empty };
					}
					// OnEditData runs after the My Number step and before the judging hooks.
					OnEditData(ref outrec_);
					break;
			}
			if (onJudgeJyoken != null) onJudgeJyoken(ref outrec_, DataManager, recno_);
			if (onInjiColor != null) onInjiColor(ref outrec_);
			// Guarantees DrawText a non-null array even if a hook cleared Text.
			if (outrec_.Text == null) outrec_.Text = new string[] { string.Empty };
			return true;
		}

		/// <summary>
		/// 項目の値から文字を作ります。D 項目のレコードがなければ false です。
		/// </summary>
		private bool SetFieldText(OutRecClass outrec_, int recno_)
		{
			FieldNameClass fn = outrec_.FieldName;
			// The text starts empty, so every early return leaves a one-element array.
			outrec_.Text = new string[] { string.Empty };
			if (fn.IsRecord)
			{
				int slot = fn.Slot;
				// The slot and the record index must fall inside DataRows; otherwise there is no
				// record and the field is skipped entirely.
				if (DataRows == null || slot < 0 || slot >= DataRows.Length) return false;
				DataRow[] rows = DataRows[slot];
				if (rows == null || recno_ < 0 || recno_ >= rows.Length) return false;
				// A field with the no-value condition keeps empty text but still counts as having
				// a record.
				if (outrec_.Jyoken.実体なし) return true;
				DataRow row = rows[recno_];
				// A column missing from the record gives empty text, not an error.
				if (!row.Table.Columns.Contains(fn.ColumnName)) return true;
				bool isZero = SetValue(outrec_, row[fn.ColumnName]);
				if (isZero && outrec_.ZeroMode != "print")
				{
					// A zero always prints in print mode and never in blank mode; otherwise it
					// prints only when onJyokenZero returns true, and without a handler it is
					// hidden.
					outrec_.IsPrint = outrec_.ZeroMode != "blank" && onJyokenZero != null && onJyokenZero(fn, DataManager, recno_);
				}
				return true;
			}
			if (fn.IsItem && !outrec_.Jyoken.実体なし && DataManager != null && DataManager.T != null)
			{
				// Single items are read by name from DataManager, and the zero rules do not apply
				// to them.
				string s = DataManager[fn.ToString()].S;
				decimal d;
				// Item text is formatted as a number only when the field has a format string and
				// the text parses as an invariant number; otherwise it is split into lines as it
				// stands.
				if (!string.IsNullOrEmpty(outrec_.OutFormat.FormatString) && decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
				{
					SetValue(outrec_, d);
				}
				else
				{
					outrec_.Text = SplitLines(s);
				}
			}
			return true;
		}

		/// <summary>値を書式どおりの文字にします。数値の 0 なら true を返します。</summary>
		private static bool SetValue(OutRecClass outrec_, object value_)
		{
			if (value_ == null || value_ == DBNull.Value)
			{
				outrec_.Text = new string[] { string.Empty };
				// Null and DBNull give empty text and do not count as zero.
				return false;
			}
			if (value_ is string)
			{
				outrec_.Text = SplitLines((string)value_);
				return false;
			}
			if (value_ is bool)
			{
				outrec_.Text = new string[] { (bool)value_ ? "1" : "0" };
				// Booleans print as 1 or 0, and false counts as zero.
				return !(bool)value_;
			}
			if (value_ is DateTime)
			{
				outrec_.Text = new string[] { ((DateTime)value_).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) };
				return false;
			}
			decimal d;
			try
			{
				// A value that cannot become a decimal falls back to its ToString text, split into
				// lines.
				d = Convert.ToDecimal(value_, CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				outrec_.Text = SplitLines(value_.ToString());
				return false;
			}
			// The sign is kept in IsMinus and only the absolute value is formatted; DrawText adds
			// the minus mark.
			outrec_.IsMinus = d < 0;
			decimal a = Math.Abs(d);
			int dec = outrec_.OutFormat.小数以下桁数;
			string text;
			if (!string.IsNullOrEmpty(outrec_.OutFormat.FormatString))
			{
				// Example: -1234.567 with two decimals and the format {0:N2} sets IsMinus and
				// gives the text 1,234.57.
				text = string.Format(CultureInfo.InvariantCulture, outrec_.OutFormat.FormatString, dec > 0 ? Math.Round(a, dec) : a);
			}
			else if (dec > 0)
			{
				text = a.ToString("F" + dec.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
			}
			else
			{
				// Without a format or decimals, trailing zeros are dropped, so 1234.50 prints as
				// 1234.5.
				text = a.ToString("0.##########", CultureInfo.InvariantCulture);
			}
			// Fixed-digit fields are padded on the left, so 42 with 6 digits becomes four spaces
			// followed by 42.
			if (outrec_.OutFormat.固定桁数 > 0) text = text.PadLeft(outrec_.OutFormat.固定桁数);
			outrec_.Text = new string[] { text };
			// Only a numeric zero returns true, and SetFieldText applies its zero rules on that.
			return d == 0;
		}

		private static string[] SplitLines(string s_)
		{
			// CRLF becomes LF before splitting, so both kinds of line end split the same way; null
			// gives one empty line.
			return (s_ ?? string.Empty).Replace("\r\n", "\n").Split('\n');
		}

		/// <summary>枠・線とラベルを描きます。</summary>
		private static void DrawFrame(Graphics g, OutRecClass outrec_, bool withLabel_, Color formColor_)
		{
			RectangleF r = outrec_.Range;
			switch (outrec_.Code)
			{
				case DrawCode.Line:
					// Pen widths are in millimetres because of the scale set in Draw.
					using (Pen pen = new Pen(outrec_.Color, 0.2f))
					{
						// A line is drawn horizontally along the top of its range, from X to X +
						// Width.
						g.DrawLine(pen, r.X, r.Y, r.X + r.Width, r.Y);
					}
					return;
				case DrawCode.Box:
					using (Pen pen = new Pen(outrec_.Color, 0.2f))
					{
						g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
					}
					return;
				case DrawCode.Literal:
					// Literals have no frame; DrawText draws their text.
					return;
			}
			// A field draws its frame only when Frame is set and the range has a size, in the form
			// color or the default grey.
			if (outrec_.Frame && r.Width > 0 && r.Height > 0)
			{
				using (Pen pen = new Pen(formColor_.IsEmpty ? FrameColor : formColor_, 0.1f))
				{
					g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
				}
			}
			if (withLabel_ && outrec_.Frame && !string.IsNullOrEmpty(outrec_.Label))
			{
				// The label is at most 1.8 mm and at most 35% of the frame height, for example 1.4
				// mm in a 4 mm frame.
				float size = r.Height > 0 ? Math.Min(LabelSize, r.Height * 0.35f) : LabelSize;
				using (Font f = new Font(PrintFonts.Family, size, FontStyle.Regular, GraphicsUnit.World))
				using (Brush b = new SolidBrush(formColor_.IsEmpty ? LabelColor : formColor_))
				{
					// The label sits at the frame's top left, just inside the border.
					g.DrawString(outrec_.Label, f, b, r.X + 0.3f, r.Y + 0.2f);
				}
			}
		}

		/// <summary>文字を描きます。</summary>
		private static void DrawText(Graphics g, OutRecClass outrec_)
		{
			string[] lines = outrec_.Text ?? new string[0];
			// Trailing empty lines, such as those padded by Prepare, are trimmed away.
			string text = string.Join("\n", lines).TrimEnd('\n');
			int digits = outrec_.OutFormat.固定桁数;
			if (outrec_.IsMinus)
			{
				// A negative value gets △ in front. With fixed digits, the mark and the trimmed
				// text are padded back to the width, so -42 in 6 digits becomes three spaces, △
				// and 42.
				text = digits > 0 ? ("△" + text.Trim()).PadLeft(digits) : "△" + text;
			}
			// Blank text draws nothing, so an empty field leaves only its frame.
			if (text.Trim().Length == 0) return;
			RectangleF r = outrec_.Range;
			// 文字の大きさは単位によらず mm とみなす
			Font source = outrec_.Font ?? PrintFonts.Create(3.0f, FontStyle.Regular);
			// GraphicsUnit.World makes the font size a millimetre under the transform from Draw,
			// whatever unit the layout font used.
			using (Font font = new Font(source.FontFamily, source.Size, source.Style, GraphicsUnit.World))
			using (Brush brush = new SolidBrush(outrec_.Color))
			using (StringFormat sf = new StringFormat())
			{
				sf.Alignment = outrec_.Position.Alignment;
				sf.LineAlignment = outrec_.Position.LineAlignment;
				// A range without size is drawn from its top-left point, without a box to align
				// in.
				if (r.Width <= 0 || r.Height <= 0)
				{
					g.DrawString(text, font, brush, r.X, r.Y);
				}
				else if (digits > 0 && lines.Length == 1)
				{
					// 固定桁数の項目は 1 字ずつ枠に割り付ける（右から詰める）
					float cell = r.Width / digits;
					// Only the rightmost characters that fit the digit count are kept, so longer
					// text loses its left end. Example: 6 digits in 30 mm give 5 mm cells, and
					// 1234 is drawn as two blanks followed by 1, 2, 3 and 4.
					string t = text.Length > digits ? text.Substring(text.Length - digits) : text.PadLeft(digits);
					sf.Alignment = StringAlignment.Center;
					for (int i = 0; i < digits; i++)
					{
						g.DrawString(t[i].ToString(), font, brush, new RectangleF(r.X + cell * i, r.Y, cell, r.Height), sf);
					}
				}
				else
				{
					// 枠の線に文字が付かないよう左右を少し空ける
					RectangleF inner = r.Width > 2f ? new RectangleF(r.X + 0.5f, r.Y, r.Width - 1f, r.Height) : r;
					// Text with line breaks goes to DrawLines, which places each line itself.
					if (text.IndexOf('\n') >= 0)
					{
						DrawLines(g, outrec_, text.Split('\n'), font, brush, inner, sf);
						return;
					}
					// 1 行の文字が枠の幅に入らなければ、折り返してラベルに重ならないよう文字を小さくする（幅ちょうどの文字をプリンタが折り返したり切ったりしないよう、1 行の文字は折り返さず切らない）
					float w = g.MeasureString(text, font).Width;
					sf.FormatFlags |= StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
					// The font shrinks by the ratio of widths, so 3 mm text measuring 40 mm in a
					// 30 mm box is drawn at 2.25 mm.
					using (Font fit = w > inner.Width ? new Font(font.FontFamily, font.Size * inner.Width / w, font.Style, GraphicsUnit.World) : (Font)font.Clone())
						g.DrawString(text, fit, brush, inner, sf);
				}
			}
		}

		/// <summary>
		/// 複数行の文字（住所など）を、枠の上のラベルの場所より下に入る大きさで 1 行ずつ描きます
		/// （Mono は複数行の文字の高さを 1 行ごとに mm の整数に切り上げるため、行の位置はここで決めます）。
		/// </summary>
		private static void DrawLines(Graphics g, OutRecClass outrec_, string[] lines_, Font font_, Brush brush_, RectangleF inner_, StringFormat sf_)
		{
			// A framed field reserves 1.5 times the label size at the top: a 10 mm box reserves
			// 2.7 mm, leaving 7.3 mm.
			float room = inner_.Height - (outrec_.Frame ? Math.Min(LabelSize, inner_.Height * 0.35f) * 1.5f : 0f);
			float width = 0f;
			foreach (string line in lines_) width = Math.Max(width, g.MeasureString(line, font_).Width);
			// Each line takes 1.2 times the font size, so three lines in 7.3 mm allow about 2.03
			// mm; the size never grows beyond the original.
			float size = Math.Min(font_.Size, room / lines_.Length / 1.2f);
			// The widest line also limits the size, so that every line fits the inner width.
			if (width > inner_.Width) size = Math.Min(size, font_.Size * inner_.Width / width);
			float height = size * 1.2f;
			// Far alignment stacks lines up from the bottom, Near starts just below the label
			// band, and Center centres the lines in the room that is left.
			float top = sf_.LineAlignment == StringAlignment.Far ? inner_.Bottom - height * lines_.Length
				: inner_.Bottom - room + (sf_.LineAlignment == StringAlignment.Center ? (room - height * lines_.Length) / 2 : 0f);
			using (Font fit = new Font(font_.FontFamily, size, font_.Style, GraphicsUnit.World))
			using (StringFormat one = new StringFormat(sf_))
			{
				one.LineAlignment = StringAlignment.Near;
				one.FormatFlags |= StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
				// Each line gets its own box, one line high, drawn without wrapping or clipping.
				for (int i = 0; i < lines_.Length; i++) g.DrawString(lines_[i], fit, brush_, new RectangleF(inner_.X, top + height * i, inner_.Width, height), one);
			}
		}

		#endregion
	}
}
