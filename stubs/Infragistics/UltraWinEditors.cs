// A WinForms-based replacement of the Infragistics members that Hotei27 calls; not the real Infragistics library.
// Namespaces Infragistics.Win.UltraWinEditors (UltraCheckEditor over CheckBox, NumericType)
// and Infragistics.Win.UltraWinMaskedEdit (MaskMode).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	#region 列挙型

	/// <summary>数値エディタの値の型</summary>
	public enum NumericType
	{
		Integer,
		Double,
	}

	#endregion

	#region UltraCheckEditor

	/// <summary>Appearance（背景色・文字色）を反映するチェックボックス</summary>
	public class UltraCheckEditor : CheckBox, ISupportInitialize
	{
		private Infragistics.Win.Appearance appearance;
		private Color backColorInternal = Color.Empty;

		/// <summary>見た目（CheckBox.Appearance を隠す）</summary>
		public new Infragistics.Win.Appearance Appearance
		{
			get
			{
				if (this.appearance == null)
				{
					this.Appearance = new Infragistics.Win.Appearance();
				}
				return this.appearance;
			}
			set
			{
				if (this.appearance != null)
				{
					this.appearance.Changed -= this.Appearance_Changed;
				}
				this.appearance = value;
				if (this.appearance != null)
				{
					this.appearance.Changed += this.Appearance_Changed;
				}
				this.ApplyAppearance();
			}
		}

		/// <summary>Appearance に背景色がないときのコントロールの背景色</summary>
		public Color BackColorInternal
		{
			get => this.backColorInternal;
			set
			{
				this.backColorInternal = value;
				this.ApplyAppearance();
			}
		}

		/// <summary>アプリケーションスタイルを使うか（保持のみ）</summary>
		public bool UseAppStyling { get; set; } = true;

		/// <summary>初期化の開始（何もしない）</summary>
		public void BeginInit()
		{
		}

		/// <summary>初期化の終了（何もしない）</summary>
		public void EndInit()
		{
		}

		private void Appearance_Changed(object sender, EventArgs e)
		{
			this.ApplyAppearance();
		}

		/// <summary>
		/// Only the appearance's BackColor and ForeColor reach the control here, whereas an
		/// Infragistics editor also renders the appearance's font, image and alignment settings.
		/// </summary>
		private void ApplyAppearance()
		{
			Color back = this.appearance != null && !this.appearance.BackColor.IsEmpty ? this.appearance.BackColor : this.backColorInternal;
			if (!back.IsEmpty)
			{
				this.BackColor = back;
			}
			if (this.appearance != null && !this.appearance.ForeColor.IsEmpty)
			{
				this.ForeColor = this.appearance.ForeColor;
			}
		}
	}

	#endregion
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
	/// <summary>マスク付き入力で値として取り出す部分</summary>
	public enum MaskMode
	{
		Raw,
		IncludeBoth,
	}
}
