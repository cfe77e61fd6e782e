// A WinForms-based replacement of the Infragistics members that Hotei27 calls; not the real Infragistics library.
// Namespace Infragistics.Win: Appearance, ValueList, DefaultableInteger and the shared enums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win
{
	#region 列挙型

	/// <summary>既定値を持てる真偽値</summary>
	public enum DefaultableBoolean
	{
		Default,
		True,
		False,
	}

	/// <summary>ボタン（スピン・ドロップダウン）を表示する時機</summary>
	public enum ButtonDisplayStyle
	{
		OnMouseEnter,
		Always,
	}

	/// <summary>グラデーションの基準範囲</summary>
	public enum GradientAlignment
	{
		Default,
		Row,
	}

	/// <summary>背景グラデーションの種類</summary>
	public enum GradientStyle
	{
		/// <summary>
		/// Only some of the Infragistics styles are defined. PaintGradient draws the two Horizontal
		/// styles left to right and every other non-Default style top to bottom, so the bump and
		/// glass styles come out as plain two-color linear gradients.
		/// </summary>
		Default,
		Vertical,
		Horizontal,
		VerticalBump,
		HorizontalBump,
		GlassTop20,
		GlassTop37,
	}

	/// <summary>横方向の配置</summary>
	public enum HAlign
	{
		Default,
		Right,
	}

	/// <summary>背景画像の描き方</summary>
	public enum ImageBackgroundStyle
	{
		Default,
		Stretched,
	}

	/// <summary>文字の描画方式（この置き換えでは保持のみ）</summary>
	public enum TextRenderingMode
	{
		Default,
		GDIPlus,
		ClearTypeGridFit,
	}

	/// <summary>はみ出した文字の省略方法</summary>
	public enum TextTrimming
	{
		Default,
		EllipsisCharacter,
	}

	/// <summary>ツールチップの画像</summary>
	public enum ToolTipImage
	{
		/// <summary>
		/// Only Default is defined, while the Infragistics enum also offers image choices.
		/// UltraToolTipInfo keeps this value without drawing anything.
		/// </summary>
		Default,
	}

	/// <summary>要素の枠線</summary>
	public enum UIElementBorderStyle
	{
		/// <summary>
		/// Like the other enums here apart from DefaultableBoolean, this lists only a few of the
		/// Infragistics members. Code that names a missing member will not compile against this
		/// file.
		/// </summary>
		Default,
		None,
		Solid,
		Dotted,
	}

	/// <summary>ボタンの外観</summary>
	public enum UIElementButtonStyle
	{
		Default,
		Borderless,
		FlatBorderless,
	}

	#endregion

	#region DefaultableInteger

	/// <summary>既定値を持てる整数</summary>
	public struct DefaultableInteger
	{
		private readonly int value;
		private readonly bool hasValue;

		/// <summary>値を指定して作る</summary>
		public DefaultableInteger(int value)
		{
			this.value = value;
			this.hasValue = true;
		}

		/// <summary>値（既定のときは 0）</summary>
		public int Value => this.value;

		/// <summary>既定値のままか</summary>
		public bool IsDefault => !this.hasValue;
	}

	#endregion

	#region Appearance

	/// <summary>
	/// 色・文字・画像などの見た目の設定。値を持つだけで、使う側のコントロールが単純なものだけ反映する。
	/// 値が変わると Changed で知らせる。
	/// </summary>
	public class Appearance
	{
		private Color backColor = Color.Empty;
		private Color backColor2 = Color.Empty;
		private Color borderColor = Color.Empty;
		private Color foreColor = Color.Empty;
		private GradientStyle backGradientStyle;
		private GradientAlignment backGradientAlignment;
		private object image;
		private Image imageBackground;
		private ImageBackgroundStyle imageBackgroundStyle;
		private HAlign imageHAlign;
		private string textHAlign;
		private string textVAlign;
		private TextTrimming textTrimming;

		/// <summary>空の設定を作る</summary>
		public Appearance()
		{
			this.FontData = new FontData(this);
		}

		/// <summary>設定が変わったとき</summary>
		internal event EventHandler Changed;

		#region プロパティ

		/// <summary>背景色</summary>
		public Color BackColor { get => this.backColor; set => this.Set(ref this.backColor, value); }

		/// <summary>グラデーションの終わりの色</summary>
		public Color BackColor2 { get => this.backColor2; set => this.Set(ref this.backColor2, value); }

		/// <summary>グラデーションの基準範囲</summary>
		public GradientAlignment BackGradientAlignment { get => this.backGradientAlignment; set => this.Set(ref this.backGradientAlignment, value); }

		/// <summary>グラデーションの種類</summary>
		public GradientStyle BackGradientStyle { get => this.backGradientStyle; set => this.Set(ref this.backGradientStyle, value); }

		/// <summary>枠線の色</summary>
		public Color BorderColor { get => this.borderColor; set => this.Set(ref this.borderColor, value); }

		/// <summary>文字の設定</summary>
		public FontData FontData { get; }

		/// <summary>文字色</summary>
		public Color ForeColor { get => this.foreColor; set => this.Set(ref this.foreColor, value); }

		/// <summary>画像（Image、ImageList のキー文字列、または番号）</summary>
		public object Image { get => this.image; set => this.Set(ref this.image, value); }

		/// <summary>背景画像</summary>
		public Image ImageBackground { get => this.imageBackground; set => this.Set(ref this.imageBackground, value); }

		/// <summary>背景画像の描き方</summary>
		public ImageBackgroundStyle ImageBackgroundStyle { get => this.imageBackgroundStyle; set => this.Set(ref this.imageBackgroundStyle, value); }

		/// <summary>画像の横位置</summary>
		public HAlign ImageHAlign { get => this.imageHAlign; set => this.Set(ref this.imageHAlign, value); }

		/// <summary>文字の横位置（"Left" / "Center" / "Right"）</summary>
		public string TextHAlignAsString { get => this.textHAlign; set => this.Set(ref this.textHAlign, value); }

		/// <summary>文字の縦位置（"Top" / "Middle" / "Bottom"）</summary>
		public string TextVAlignAsString { get => this.textVAlign; set => this.Set(ref this.textVAlign, value); }

		/// <summary>はみ出した文字の省略方法</summary>
		public TextTrimming TextTrimming { get => this.textTrimming; set => this.Set(ref this.textTrimming, value); }

		#endregion

		#region 反映用（内部）

		/// <summary>変更を知らせる</summary>
		internal void OnChanged()
		{
			this.Changed?.Invoke(this, EventArgs.Empty);
		}

		private void Set<T>(ref T field, T value)
		{
			if (!EqualityComparer<T>.Default.Equals(field, value))
			{
				field = value;
				this.OnChanged();
			}
		}

		/// <summary>グラデーションで塗るか</summary>
		internal bool HasGradient =>
			!this.backColor.IsEmpty && !this.backColor2.IsEmpty && this.backGradientStyle != GradientStyle.Default;

		/// <summary>背景をグラデーションで塗る（HasGradient のときだけ）</summary>
		internal void PaintGradient(Graphics g, Rectangle bounds)
		{
			if (!this.HasGradient || bounds.Width <= 0 || bounds.Height <= 0)
			{
				return;
			}
			bool horizontal = this.backGradientStyle == GradientStyle.Horizontal || this.backGradientStyle == GradientStyle.HorizontalBump;
			using (LinearGradientBrush brush = new LinearGradientBrush(bounds, this.backColor, this.backColor2,
				horizontal ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical))
			{
				g.FillRectangle(brush, bounds);
			}
		}

		/// <summary>文字位置の指定があればその ContentAlignment を返す</summary>
		internal bool TryGetTextAlign(out ContentAlignment alignment)
		{
			alignment = ContentAlignment.TopLeft;
			if (string.IsNullOrEmpty(this.textHAlign) && string.IsNullOrEmpty(this.textVAlign))
			{
				return false;
			}
			int h = string.Equals(this.textHAlign, "Center", StringComparison.OrdinalIgnoreCase) ? 1
				: string.Equals(this.textHAlign, "Right", StringComparison.OrdinalIgnoreCase) ? 2 : 0;
			int v = string.Equals(this.textVAlign, "Middle", StringComparison.OrdinalIgnoreCase) ? 1
				: string.Equals(this.textVAlign, "Bottom", StringComparison.OrdinalIgnoreCase) ? 2 : 0;
			// ContentAlignment は 縦 3 段 × 横 3 列のビット値
			alignment = (ContentAlignment)(1 << (v * 4 + h));
			return true;
		}

		/// <summary>文字位置の指定を DataGridView の配置にする</summary>
		internal DataGridViewContentAlignment GetCellAlignment()
		{
			return this.TryGetTextAlign(out ContentAlignment a) ? (DataGridViewContentAlignment)(int)a : DataGridViewContentAlignment.NotSet;
		}

		#endregion
	}

	/// <summary>Appearance の文字設定</summary>
	public class FontData
	{
		private readonly Appearance owner;
		private DefaultableBoolean bold;
		/// <summary>
		/// Only bold and size are held, whereas Infragistics FontData also carries the font name,
		/// italic, underline and other settings.
		/// </summary>
		private float sizeInPoints;

		internal FontData(Appearance owner)
		{
			this.owner = owner;
		}

		/// <summary>太字</summary>
		public DefaultableBoolean Bold
		{
			get => this.bold;
			set
			{
				if (this.bold != value)
				{
					this.bold = value;
					this.owner.OnChanged();
				}
			}
		}

		/// <summary>太字（"True" / "False" / "Default"）</summary>
		public string BoldAsString
		{
			get => this.bold.ToString();
			set => this.Bold = string.Equals(value, "True", StringComparison.OrdinalIgnoreCase) ? DefaultableBoolean.True
				: string.Equals(value, "False", StringComparison.OrdinalIgnoreCase) ? DefaultableBoolean.False
				: DefaultableBoolean.Default;
		}

		/// <summary>文字の大きさ（ポイント、0 は既定）</summary>
		public float SizeInPoints
		{
			get => this.sizeInPoints;
			set
			{
				if (this.sizeInPoints != value)
				{
					this.sizeInPoints = value;
					this.owner.OnChanged();
				}
			}
		}

		/// <summary>指定があるか</summary>
		internal bool HasValues => this.bold != DefaultableBoolean.Default || this.sizeInPoints > 0;

		/// <summary>元のフォントに太字・大きさの指定を当てたフォントを作る（指定がなければ null）</summary>
		internal Font CreateFont(Font baseFont)
		{
			if (!this.HasValues || baseFont == null)
			{
				return null;
			}
			FontStyle style = baseFont.Style;
			if (this.bold == DefaultableBoolean.True)
			{
				style |= FontStyle.Bold;
			}
			else if (this.bold == DefaultableBoolean.False)
			{
				style &= ~FontStyle.Bold;
			}
			float size = this.sizeInPoints > 0 ? this.sizeInPoints : baseFont.SizeInPoints;
			return new Font(baseFont.FontFamily, size, style, GraphicsUnit.Point, baseFont.GdiCharSet);
		}
	}

	#endregion

	#region ValueList

	/// <summary>グリッドのドロップダウンなどで選ばせる値の一覧</summary>
	public class ValueList
	{
		/// <summary>空の一覧を作る</summary>
		public ValueList()
		{
			this.ValueListItems = new ValueListItemsCollection();
		}

		/// <summary>項目</summary>
		public ValueListItemsCollection ValueListItems { get; }
	}

	/// <summary>ValueList の 1 項目</summary>
	public class ValueListItem
	{
		/// <summary>値を指定して作る（表示文字は値の文字列）</summary>
		public ValueListItem(object dataValue)
		{
			this.DataValue = dataValue;
		}

		/// <summary>値</summary>
		public object DataValue { get; set; }

		/// <summary>表示する文字</summary>
		public override string ToString()
		{
			// No separate display text is kept, so an item always shows its value's string, or an
			// empty string for a null value. Infragistics lets an item carry its own display text.
			return this.DataValue?.ToString() ?? string.Empty;
		}
	}

	/// <summary>ValueList の項目の集まり</summary>
	public class ValueListItemsCollection : IEnumerable<ValueListItem>
	{
		private readonly List<ValueListItem> items = new List<ValueListItem>();

		/// <summary>項目数</summary>
		public int Count => this.items.Count;

		/// <summary>番号で項目を得る</summary>
		public ValueListItem this[int index] => this.items[index];

		/// <summary>値を 1 つ加える</summary>
		public ValueListItem Add(object dataValue)
		{
			ValueListItem item = new ValueListItem(dataValue);
			this.items.Add(item);
			return item;
		}

		/// <summary>全部消す</summary>
		public void Clear()
		{
			this.items.Clear();
		}

		public IEnumerator<ValueListItem> GetEnumerator() => this.items.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => this.items.GetEnumerator();
	}

	#endregion

	#region PaddingInfo

	/// <summary>上下左右の余白（書き換えると Changed で知らせる）</summary>
	public class PaddingInfo
	{
		private int left;
		private int top;
		private int right;
		private int bottom;

		/// <summary>値が変わったとき</summary>
		internal event EventHandler Changed;

		/// <summary>左</summary>
		public int Left { get => this.left; set => this.Set(ref this.left, value); }

		/// <summary>上</summary>
		public int Top { get => this.top; set => this.Set(ref this.top, value); }

		/// <summary>右</summary>
		public int Right { get => this.right; set => this.Set(ref this.right, value); }

		/// <summary>下</summary>
		public int Bottom { get => this.bottom; set => this.Set(ref this.bottom, value); }

		/// <summary>WinForms の Padding にする</summary>
		internal Padding ToPadding() => new Padding(this.left, this.top, this.right, this.bottom);

		private void Set(ref int field, int value)
		{
			if (field != value)
			{
				field = value;
				this.Changed?.Invoke(this, EventArgs.Empty);
			}
		}
	}

	#endregion
}
