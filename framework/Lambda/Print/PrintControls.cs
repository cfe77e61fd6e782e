/*
 * Holds the small controls used by the print dialogs. HandNumericEditor wraps NumericUpDown with
 * an object-typed Value that accepts any number or string and clamps it to the range, plus
 * Infragistics-named properties that are only stored. The check-box cell and column paint a blank
 * cell when hidden. The offset and header/footer pages load a PrinterConfig chosen by PrintMode
 * and track edits in IsChange. On Save they read the config again before writing their own fields,
 * and they save nothing until PrintMode has been set.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;

	#region HandNumericEditor

	/// <summary>
	/// 数値の入力欄（スピンボタン付き）です。Value は数値（double など）で受け取り、数値で返します。
	/// </summary>
	public class HandNumericEditor : NumericUpDown
	{
		/// <summary>作ります（既定は 0 から 9999 の整数）。</summary>
		public HandNumericEditor()
		{
			// Default range 0 to 9999; an editor that needs negatives must lower Minimum before a
			// value is set, since Value clamps to the range in force.
			Minimum = 0;
			Maximum = 9999;
			// 右寄せは Mono ではスピンボタンの下に隠れて数が見えないので、既定の左寄せのまま
		}

		/// <summary>値（double・float・int・文字列で設定できます）</summary>
		public new object Value
		{
			// Returns an int for the Integer type and a double otherwise; the int cast drops any
			// fraction, so 2.7 comes back as 2.
			get { return NumericType == Infragistics.Win.UltraWinEditors.NumericType.Integer ? (object)(int)base.Value : (double)base.Value; }
			set
			{
				decimal d;
				// Any value is turned into invariant text and parsed as decimal; null or
				// unparsable input becomes 0, and the result is then clamped, e.g. 72.5 with
				// Maximum 50 gives 50.
				if (value == null || !decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) d = 0;
				base.Value = Math.Max(Minimum, Math.Min(Maximum, d));
			}
		}

		/// <summary>最大値</summary>
		public object MaxValue
		{
			get { return (double)Maximum; }
			set { Maximum = Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
		}

		/// <summary>最小値</summary>
		public object MinValue
		{
			get { return (double)Minimum; }
			set { Minimum = Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
		}

		/// <summary>数値の種類（Double なら小数 1 桁）</summary>
		public Infragistics.Win.UltraWinEditors.NumericType NumericType
		{
			get { return _numericType; }
			set
			{
				_numericType = value;
				// Double shows one decimal and steps by 0.1; Integer shows none and steps by 1.
				DecimalPlaces = value == Infragistics.Win.UltraWinEditors.NumericType.Integer ? 0 : 1;
				Increment = value == Infragistics.Win.UltraWinEditors.NumericType.Integer ? 1m : 0.1m;
			}
		}
		/// <summary>
		/// Starts as Integer, matching the zero decimal places of a plain NumericUpDown.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.NumericType _numericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;

		/// <summary>常に編集状態か（保持のみ）</summary>
		public bool AlwaysInEditMode { get; set; }
		/// <summary>表示の書式（保持のみ）</summary>
		public string FormatString { get; set; }
		/// <summary>入力の書式（保持のみ）</summary>
		public string MaskInput { get; set; }
		/// <summary>貼り付けの書式（保持のみ）</summary>
		public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskClipMode { get; set; }
		/// <summary>空のときの文字（保持のみ）</summary>
		public string NullText { get; set; }
		/// <summary>入力位置の文字（保持のみ）</summary>
		public char PromptChar { get; set; }
		/// <summary>スピンボタンの表示（保持のみ）</summary>
		public Infragistics.Win.ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
		/// <summary>アプリケーションスタイルを使うか（保持のみ）</summary>
		public bool UseAppStyling { get; set; }
		/// <summary>右から左（保持のみ。Mono では数がスピンボタンの下に隠れて見えなくなるため）</summary>
		public new RightToLeft RightToLeft { get; set; }
	}

	#endregion

	#region DataGridViewDisableCheckBoxCell

	/// <summary>
	/// 使えない（VisibleCell=false）ときは描かないチェックボックスのセルです。
	/// </summary>
	public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
	{
		/// <summary>チェックボックスを表示するか</summary>
		public bool VisibleCell { get; set; } = true;

		/// <summary>選べるか</summary>
		public bool Enabled { get; set; } = true;

		/// <summary>複製（VisibleCell と Enabled も写します）</summary>
		public override object Clone()
		{
			// Mono の DataGridViewCheckBoxCell.Clone は派生の型を作らないので、ここで作る
			DataGridViewDisableCheckBoxCell c = new DataGridViewDisableCheckBoxCell();
			// Builds the derived type itself and copies ThreeState, Style and both flags, so rows
			// created from a column's CellTemplate keep VisibleCell and Enabled.
			c.ThreeState = ThreeState;
			c.Style = Style;
			c.VisibleCell = VisibleCell;
			c.Enabled = Enabled;
			return c;
		}

		/// <summary>表示しないセルは背景だけを描きます。</summary>
		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			// A visible cell is painted by the base class; a hidden one gets only its background
			// colour and border, so neither box nor value is drawn.
			if (VisibleCell)
			{
				base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
				return;
			}
			using (SolidBrush b = new SolidBrush(cellStyle.BackColor))
			{
				graphics.FillRectangle(b, cellBounds);
			}
			PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
		}
	}

	/// <summary>DataGridViewDisableCheckBoxCell の列です。</summary>
	public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
	{
		/// <summary>作ります。</summary>
		public DataGridViewDisableCheckBoxColumn()
		{
			// The template makes every new row in this column use the derived cell.
			CellTemplate = new DataGridViewDisableCheckBoxCell();
		}
	}

	#endregion

	#region 印刷の設定のページ

	/// <summary>
	/// 印刷の設定のページ（印字位置の調整と倍率）です。値は印刷の種類ごとの PrinterConfig に保存します。
	/// </summary>
	public class HandPageSettings : UserControl
	{
		/// <summary>
		/// Offsets in mm and scale in percent; types and ranges are set in the constructor.
		/// </summary>
		private readonly HandNumericEditor _x = new HandNumericEditor();
		private readonly HandNumericEditor _y = new HandNumericEditor();
		private readonly HandNumericEditor _scale = new HandNumericEditor();
		private PrinterConfig _config;
		/// <summary>
		/// True while PrintMode loads values, so the ValueChanged events raised by loading do not
		/// mark the page as changed.
		/// </summary>
		private bool _loading;

		/// <summary>作ります。</summary>
		public HandPageSettings()
		{
			BackColor = Color.White;
			// Rows sit 36 px apart, with labels at x 20 and editors at x 240.
			AddRow("左右の調整 (mm、右が正)", _x, 20);
			AddRow("上下の調整 (mm、下が正)", _y, 56);
			AddRow("倍率 (%)", _scale, 92);
			_x.NumericType = _y.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			_x.Minimum = _y.Minimum = -50; _x.Maximum = _y.Maximum = 50;
			// _scale keeps the Integer type, so the percent has no decimals and is clamped to
			// 50–200.
			_scale.Minimum = 50; _scale.Maximum = 200; _scale.Value = 100;
			_x.ValueChanged += Changed; _y.ValueChanged += Changed; _scale.ValueChanged += Changed;
		}

		private void AddRow(string text_, Control c_, int y_)
		{
			Label l = new Label { Text = text_, Location = new Point(20, y_ + 3), AutoSize = true };
			c_.Location = new Point(240, y_);
			c_.Width = 90;
			Controls.Add(l);
			Controls.Add(c_);
		}

		private void Changed(object sender, EventArgs e)
		{
			if (!_loading) IsChange = true;
		}

		/// <summary>印刷の種類（設定を読みます）</summary>
		public PrintMode PrintMode
		{
			// Before PrintMode is first set there is no config, and NORMAL is reported.
			get { return _config == null ? PrintMode.NORMAL : _config.Mode; }
			set
			{
				// Setting the mode reads that mode's stored config and shows its values; IsChange
				// is cleared afterwards, so loading never counts as an edit.
				_config = new PrinterConfig(value);
				_loading = true;
				_x.Value = _config.PageLocation.X;
				_y.Value = _config.PageLocation.Y;
				_scale.Value = _config.PageScale;
				_loading = false;
				IsChange = false;
			}
		}

		/// <summary>印字位置の調整（mm）</summary>
		public PointF PageLocation
		{
			// Built from the editor values, which are already clamped to ±50 mm.
			get { return new PointF(Convert.ToSingle(_x.Value), Convert.ToSingle(_y.Value)); }
			set { _x.Value = value.X; _y.Value = value.Y; }
		}

		/// <summary>倍率（%）</summary>
		public decimal PageScale
		{
			// The Integer editor returns an int here, so the scale is a whole percent.
			get { return Convert.ToDecimal(_scale.Value); }
			set { _scale.Value = value; }
		}

		/// <summary>変えたか</summary>
		public bool IsChange { get; private set; }

		/// <summary>保存します。</summary>
		public void Save()
		{
			// Does nothing until PrintMode has been set.
			if (_config == null) return;
			// ほかのページの保存した値を消さないよう、保存された設定を読み直してから書く
			_config = new PrinterConfig(_config.Mode);
			// Only the offset and scale are written into the config that was just read again.
			_config.PageLocation = PageLocation;
			_config.PageScale = PageScale;
			_config.Save();
			IsChange = false;
		}
	}

	/// <summary>
	/// ヘッダー・フッターのページです。値は印刷の種類ごとの PrinterConfig に保存します。
	/// </summary>
	public class HandHeaderFooter : UserControl
	{
		private readonly CheckBox _isHeader = new CheckBox { Text = "ヘッダーを印字する", AutoSize = true };
		private readonly TextBox _header = new TextBox();
		private readonly CheckBox _isFooter = new CheckBox { Text = "フッターを印字する", AutoSize = true };
		private readonly TextBox _footer = new TextBox();
		private PrinterConfig _config;
		private bool _loading;

		/// <summary>作ります。</summary>
		public HandHeaderFooter()
		{
			BackColor = Color.White;
			_isHeader.Location = new Point(20, 20);
			_header.SetBounds(40, 48, 400, 24);
			_isFooter.Location = new Point(20, 90);
			_footer.SetBounds(40, 118, 400, 24);
			Controls.AddRange(new Control[] { _isHeader, _header, _isFooter, _footer });
			EventHandler changed = (s, e) => { if (!_loading) IsChange = true; };
			_isHeader.CheckedChanged += changed; _header.TextChanged += changed;
			_isFooter.CheckedChanged += changed; _footer.TextChanged += changed;
		}

		/// <summary>印刷の種類（設定を読みます）</summary>
		public PrintMode PrintMode
		{
			get { return _config == null ? PrintMode.NORMAL : _config.Mode; }
			set
			{
				_config = new PrinterConfig(value);
				_loading = true;
				// Stored texts replace the boxes only when non-empty, and each check box is ORed
				// with its current state, so a box already ticked stays ticked even if the config
				// says no.
				if (!string.IsNullOrEmpty(_config.HeaderText)) _header.Text = _config.HeaderText;
				if (!string.IsNullOrEmpty(_config.FooterText)) _footer.Text = _config.FooterText;
				_isHeader.Checked = _config.IsHeader || _isHeader.Checked;
				_isFooter.Checked = _config.IsFooter || _isFooter.Checked;
				_loading = false;
				IsChange = false;
			}
		}

		/// <summary>ヘッダーの文字</summary>
		public string HeaderText { get { return _header.Text; } set { _header.Text = value; } }
		/// <summary>フッターの文字</summary>
		public string FooterText { get { return _footer.Text; } set { _footer.Text = value; } }
		/// <summary>ヘッダーの寄せ</summary>
		public StringAlignment HeaderAlign { get; set; }
		/// <summary>フッターの寄せ</summary>
		public StringAlignment FooterAlign { get; set; }
		/// <summary>ヘッダーを印字するか</summary>
		public bool IsHeader { get { return _isHeader.Checked; } set { _isHeader.Checked = value; } }
		/// <summary>フッターを印字するか</summary>
		public bool IsFooter { get { return _isFooter.Checked; } set { _isFooter.Checked = value; } }
		/// <summary>税理士の印刷か</summary>
		public bool IsZeirishi { get; set; }

		/// <summary>変えたか</summary>
		public bool IsChange { get; private set; }

		/// <summary>保存します。</summary>
		public void Save()
		{
			// Nothing is saved until PrintMode has loaded a config.
			if (_config == null) return;
			// ほかのページの保存した値を消さないよう、保存された設定を読み直してから書く
			_config = new PrinterConfig(_config.Mode);
			// Writes all six header and footer values into the config that was just read again,
			// leaving its other values as stored.
			_config.HeaderText = HeaderText;
			_config.FooterText = FooterText;
			_config.IsHeader = IsHeader;
			_config.IsFooter = IsFooter;
			_config.HeaderAlign = HeaderAlign;
			_config.FooterAlign = FooterAlign;
			_config.Save();
			IsChange = false;
		}
	}

	/// <summary>
	/// OCR 印刷のページ（OCR の文字とマイナスの記号）です。
	/// </summary>
	public class HandOCROption : UserControl
	{
		/// <summary>作ります。</summary>
		public HandOCROption()
		{
			BackColor = Color.White;
			Controls.Add(new Label { Text = "OCR 用紙に印字する文字の設定です。", Location = new Point(20, 20), AutoSize = true });
		}

		/// <summary>印刷の種類</summary>
		public PrintMode PrintMode { get; set; }
		/// <summary>OCR の文字の名前</summary>
		public string OcrFontName { get; set; }
		/// <summary>マイナスの記号</summary>
		public string OcrMinusSign { get; set; }
		/// <summary>変えたか</summary>
		public bool IsChange { get; private set; }

		/// <summary>保存します（保存する値はありません）。</summary>
		public void Save()
		{
			// Only clears the change flag; no value is written to any config.
			IsChange = false;
		}
	}

	#endregion
}
