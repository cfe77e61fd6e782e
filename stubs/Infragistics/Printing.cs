// A WinForms-based replacement of the Infragistics members that Hotei27 calls; not the real Infragistics library.
// Namespaces Infragistics.Win.Printing (UltraPrintPreviewControl over PrintPreviewControl)
// and Infragistics.Win.UltraWinScrollBar (ScrollMode).
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinScrollBar
{
	/// <summary>スクロールバーを動かしたときの表示の更新</summary>
	public enum ScrollMode
	{
		Deferred,
		Immediate,
	}
}

namespace Infragistics.Win.Printing
{
	#region UltraPrintPreviewControl

	/// <summary>印刷プレビューの表示部品（Document・InvalidatePreview は PrintPreviewControl のもの）</summary>
	public class UltraPrintPreviewControl : PrintPreviewControl, ISupportInitialize
	{
		/// <summary>表示部品を作る</summary>
		public UltraPrintPreviewControl()
		{
			this.Settings = new PreviewSettings(this);
		}

		/// <summary>表示の設定（列数・行数・スクロールの仕方）</summary>
		public PreviewSettings Settings { get; }

		/// <summary>初期化の開始（何もしない）</summary>
		public void BeginInit()
		{
		}

		/// <summary>初期化の終了（何もしない）</summary>
		public void EndInit()
		{
		}

		/// <summary>
		/// プレビューを描きます。Mono の PrintPreviewControl はプレビュー用の PrintController を文書に残すので、
		/// 描いたあと元の PrintController に戻します（戻さないと、プレビューした文書の印刷がプリンターに届きません）。
		/// </summary>
		protected override void OnPaint(PaintEventArgs pevent)
		{
			PrintDocument doc = this.Document;
			PrintController old = doc != null ? doc.PrintController : null;
			base.OnPaint(pevent);
			if (doc != null && old != null && !old.IsPreview) doc.PrintController = old;
		}
	}

	/// <summary>印刷プレビューの表示の設定</summary>
	public class PreviewSettings
	{
		private readonly PrintPreviewControl owner;

		internal PreviewSettings(PrintPreviewControl owner)
		{
			this.owner = owner;
		}

		/// <summary>横に並べるページ数</summary>
		public int Columns
		{
			get => this.owner.Columns;
			set => this.owner.Columns = value;
		}

		/// <summary>縦に並べるページ数</summary>
		public int Rows
		{
			get => this.owner.Rows;
			set => this.owner.Rows = value;
		}

		/// <summary>スクロールの仕方（保持のみ）</summary>
		public ScrollMode ScrollMode { get; set; }
	}

	#endregion
}
