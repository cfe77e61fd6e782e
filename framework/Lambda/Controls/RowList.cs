/*
 * Combines three Row panels into one list: the header docked at the top, the detail area filling
 * the middle, and the footer docked at the bottom. Only the detail area scrolls and shows one
 * record per DataRows entry; the header and footer each show a single record. Horizontal scrolling
 * of the detail area is copied to the header and footer by moving their record blocks to the same
 * Left. Rebuild sets the header and footer heights from their cells before rebuilding all three.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// 見出し（header）、明細（meisai、DataRows の行ごとに 1 レコード、スクロールします）、合計（footer）の 3 つの Row です。
	/// 枠線は BackColor で描きます。
	/// </summary>
	public class RowList : Control
	{
		#region フィールド
		/// <summary>見出し</summary>
		public readonly Row header = new Row();
		/// <summary>明細</summary>
		public readonly Row meisai = new Row();
		/// <summary>合計</summary>
		public readonly Row footer = new Row();
		#endregion

		public RowList()
		{
			// IsMeisai makes a null DataRows show no records instead of one.
			meisai.IsMeisai = true;
			meisai.AutoScroll = true;
			meisai.Dock = DockStyle.Fill;
			header.Dock = DockStyle.Top;
			footer.Dock = DockStyle.Bottom;
			// The header and footer stay at zero height until Rebuild sizes them from their cells.
			header.Height = footer.Height = 0;
			// The detail Row is added first so it is docked last and Fill takes the space left by
			// the header and footer.
			foreach (Row r in new Row[] { meisai, header, footer })
			{
				// The gaps between cells show this BackColor.
				r.BackColor = SystemColors.Control;
				Controls.Add(r);
			}
			// 明細を横にスクロールすると（スクロールバー、ホイール、入力するセルへの移動）、見出しと合計も同じだけずらします
			meisai.Scroll += delegate { SyncScroll(); };
			// Scrolling moves the child record blocks, so each new Rows in the detail area reports
			// its moves to SyncScroll.
			meisai.ControlAdded += (s, e) => { if (e.Control is Rows) e.Control.LocationChanged += delegate { SyncScroll(); }; };
		}

		/// <summary>見出しと合計の横の位置を明細のスクロールの位置に合わせます。</summary>
		private void SyncScroll()
		{
			// 明細のレコードの位置がスクロールの位置です（子の移動の途中では AutoScrollPosition はまだ古いことがあります）
			int x = meisai.AutoScrollPosition.X;
			foreach (Control c in meisai.Controls)
			{
				// All detail blocks share one Left, so the first Rows found gives the scroll
				// offset.
				if (c is Rows) { x = c.Left; break; }
			}
			foreach (Row r in new Row[] { header, footer })
			{
				foreach (Control c in r.Controls)
				{
					// Left is set only when it differs, which avoids needless moves and repaints.
					if (c is Rows && c.Left != x) c.Left = x;
				}
			}
		}

		#region プロパティ
		/// <summary>見出しの入力セル</summary>
		public CellCollection HeaderCells { get { return header.Cells; } }
		/// <summary>見出しの見出しセル</summary>
		public FixedCellCollection HeaderFixedCells { get { return header.FixedCells; } }
		/// <summary>明細の入力セル</summary>
		public CellCollection MeisaiCells { get { return meisai.Cells; } }
		/// <summary>明細の見出しセル</summary>
		public FixedCellCollection MeisaiFixedCells { get { return meisai.FixedCells; } }
		/// <summary>合計の入力セル</summary>
		public CellCollection FooterCells { get { return footer.Cells; } }
		/// <summary>合計の見出しセル</summary>
		public FixedCellCollection FooterFixedCells { get { return footer.FixedCells; } }
		/// <summary>スクロールする領域（明細）</summary>
		public Row scrollArea { get { return meisai; } }

		/// <summary>明細に表示する行</summary>
		public DataRow[] DataRows
		{
			get { return meisai.DataRows; }
			// Goes through Row.DataRows, so the detail area is rebuilt and the footer redrawn.
			set { meisai.DataRows = value; }
		}

		/// <summary>一行おきの色</summary>
		public Color AlternatingRowColor { get; set; }
		/// <summary>列のカーソルの高さ</summary>
		public int ColumnCursorHeight { get; set; }
		/// <summary>今の行</summary>
		public int CurrentRowNum { get; set; }
		/// <summary>設計時の明細の行数</summary>
		public int DesignRowCount { get; set; }
		/// <summary>合計の高さ（設計時）</summary>
		public int FooterHeight { get; set; }
		/// <summary>合計の幅（設計時）</summary>
		public int FooterWidth { get; set; }
		/// <summary>見出しの高さ（設計時）</summary>
		public int HeaderHeight { get; set; }
		/// <summary>見出しの幅（設計時）</summary>
		public int HeaderWidth { get; set; }
		/// <summary>明細の形式</summary>
		public MeisaiType GridType { get; set; }
		/// <summary>行のカーソルの幅</summary>
		public int RowCursorWidth { get; set; }
		/// <summary>列のカーソルを表示するか</summary>
		public bool ShowColumnCursor { get; set; }
		/// <summary>行のカーソルを表示するか</summary>
		public bool ShowRowCursor { get; set; }
		#endregion

		/// <summary>表示を作り直します（見出しと合計は 1 件、明細は DataRows の行）。</summary>
		public void Rebuild()
		{
			// Frame lines are drawn in the list's BackColor, so they match the gaps between Rows.
			foreach (Row r in new Row[] { header, meisai, footer }) r.LineColor = BackColor;
			// Heights come from the cells. For example, cells reaching bottom 43 give a height of
			// 44.
			header.Height = header.DesignSize.Height;
			footer.Height = footer.DesignSize.Height;
			header.Rebuild();
			footer.Rebuild();
			// The detail area is rebuilt after the header and footer heights are set, so its new
			// blocks fit the remaining space.
			meisai.Rebuild();
			SyncScroll();
		}

		/// <summary>明細の表示をやめます。</summary>
		public void Clear()
		{
			// A null DataRows on the detail Row leaves no records and also redraws the footer.
			meisai.DataRows = null;
		}
	}
}
