// A WinForms-based replacement of the Infragistics members that Hotei27 calls; not the real Infragistics library.
// Namespace Infragistics.Win.UltraWinGrid: UltraGrid is a DataGridView. The columns described in
// DisplayLayout.Bands[0] become DataGridView columns (a drop-down column when the column has a
// ValueList or the DropDownList style); the simple DisplayLayout settings are carried over.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	#region 列挙型

	/// <summary>セルの編集可否</summary>
	public enum Activation
	{
		AllowEdit,
		ActivateOnly,
	}

	/// <summary>行の追加の可否</summary>
	public enum AllowAddNew
	{
		Default,
		No,
	}

	/// <summary>列の移動の可否</summary>
	public enum AllowColMoving
	{
		Default,
		WithinGroup,
	}

	/// <summary>列の入れ替えの可否（保持のみ）</summary>
	public enum AllowColSwapping
	{
		Default,
		WithinGroup,
	}

	/// <summary>列幅の自動調整</summary>
	public enum AutoFitStyle
	{
		None,
		ResizeAllColumns,
	}

	/// <summary>セルをクリックしたときの動作</summary>
	public enum CellClickAction
	{
		Default,
		EditAndSelectText,
	}

	/// <summary>列幅の自動調整の基準（保持のみ）</summary>
	public enum ColumnAutoSizeMode
	{
		Default,
		VisibleRows,
	}

	/// <summary>列の編集の種類</summary>
	public enum ColumnStyle
	{
		Default,
		DropDownList,
	}

	/// <summary>見出しをクリックしたときの動作</summary>
	public enum HeaderClickAction
	{
		Default,
		SortSingle,
	}

	/// <summary>見出しの外観（保持のみ）</summary>
	public enum HeaderStyle
	{
		Default,
		XPThemed,
	}

	/// <summary>空のセルの値の扱い（保持のみ）</summary>
	public enum Nullable
	{
		Default,
		Nothing,
	}

	/// <summary>スクロールの範囲（保持のみ）</summary>
	public enum ScrollBounds
	{
		Default,
		ScrollToFill,
	}

	/// <summary>スクロールの仕方（保持のみ）</summary>
	public enum ScrollStyle
	{
		Default,
		Immediate,
	}

	/// <summary>選択の仕方</summary>
	public enum SelectType
	{
		Default,
		Single,
		ExtendedAutoDrag,
	}

	/// <summary>並べ替えの印</summary>
	public enum SortIndicator
	{
		Default,
		Disabled,
	}

	/// <summary>Tab キーの移動先（保持のみ）</summary>
	public enum TabNavigation
	{
		Default,
		NextCell,
	}

	/// <summary>PerformAction で行う操作</summary>
	public enum UltraGridAction
	{
		EnterEditMode,
		ExitEditMode,
	}

	/// <summary>バンドの表示の仕方（保持のみ）</summary>
	public enum ViewStyle
	{
		Default,
		SingleBand,
	}

	#endregion

	#region UltraGrid

	/// <summary>DataGridView に DisplayLayout（バンド・列・Override）を足したグリッド</summary>
	public class UltraGrid : DataGridView, ISupportInitialize
	{
		private object dataSource;
		private bool initializing;
		private bool userScrolled;
		private int settledScroll;

		/// <summary>グリッドを作る</summary>
		public UltraGrid()
		{
			this.DisplayLayout = new UltraGridLayout();
			this.Rows = new RowsCollection(this);
			this.VerticalScrollBar.Scroll += (sender, e) => this.userScrolled = true;
		}

		#region プロパティ

		/// <summary>表示の設定（バンド・列・Override など）</summary>
		public UltraGridLayout DisplayLayout { get; }

		/// <summary>結び付けるデータ（UltraDataSource、DataTable など）</summary>
		public new object DataSource
		{
			get => this.dataSource;
			set
			{
				this.dataSource = value;
				if (!this.initializing)
				{
					this.Bind();
				}
			}
		}

		/// <summary>行（追加用の空行は含まない）</summary>
		public new RowsCollection Rows { get; }

		/// <summary>現在のセル（なければ null）</summary>
		public UltraGridCell ActiveCell => this.CurrentCell == null ? null : new UltraGridCell(this, this.CurrentCell);

		#endregion

		#region メソッド

		/// <summary>初期化の開始：EndInit まで結び付けを待つ</summary>
		public void BeginInit()
		{
			this.initializing = true;
		}

		/// <summary>初期化の終了：列を作ってデータを結び付ける</summary>
		public void EndInit()
		{
			this.initializing = false;
			this.Bind();
		}

		/// <summary>編集モードへの出入りを行う</summary>
		public bool PerformAction(UltraGridAction action, bool shiftKeyDown, bool ctlKeyDown)
		{
			// Only entering and leaving edit mode are handled, and shiftKeyDown and ctlKeyDown are
			// never read; in Infragistics, PerformAction covers many more actions, and the key
			// flags matter for those that move or extend the selection.
			switch (action)
			{
				case UltraGridAction.EnterEditMode:
					return this.BeginEdit(true);
				case UltraGridAction.ExitEditMode:
					return this.EndEdit();
				default:
					return false;
			}
		}

		#endregion

		#region 結び付け（内部）

		/// <summary>列を作り直して結び付け直す（初期化中は EndInit に任せる）</summary>
		internal void Rebind()
		{
			if (!this.initializing)
			{
				this.Bind();
			}
		}

		/// <summary>バンド 0 の列から DataGridView の列を作り、データを結び付ける</summary>
		private void Bind()
		{
			UltraGridBand band = this.DisplayLayout.Bands.Count > 0 ? this.DisplayLayout.Bands[0] : null;
			bool ownColumns = band != null && band.Columns.Count > 0;
			base.DataSource = null;
			this.AutoGenerateColumns = !ownColumns;
			if (ownColumns)
			{
				base.Columns.Clear();
				foreach (UltraGridColumn column in band.Columns)
				{
					base.Columns.Add(column.CreateGridColumn(this));
				}
				foreach (UltraGridColumn column in band.Columns)
				{
					column.ApplyDisplayIndex();
				}
			}
			this.ApplyLayout();
			base.DataSource = this.dataSource;
		}

		/// <summary>自動で作られた列にも UltraGridColumn を対応させる</summary>
		protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
		{
			if (this.AutoGenerateColumns)
			{
				if (this.DisplayLayout.Bands.Count == 0)
				{
					this.DisplayLayout.Bands.Add(new UltraGridBand("Band 0", -1));
				}
				UltraGridBand band = this.DisplayLayout.Bands[0];
				foreach (DataGridViewColumn gridColumn in base.Columns)
				{
					UltraGridColumn column = band.Columns.Find(gridColumn.DataPropertyName);
					if (column == null)
					{
						column = new UltraGridColumn(gridColumn.DataPropertyName);
						band.Columns.Add(column);
					}
					column.Attach(this, gridColumn);
				}
			}
			base.OnDataBindingComplete(e);
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			this.ApplyLayout();
		}

		/// <summary>ドロップダウンで選んだ値はすぐにデータへ書き戻す</summary>
		protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
		{
			base.OnCurrentCellDirtyStateChanged(e);
			if (this.IsCurrentCellDirty && this.CurrentCell is DataGridViewComboBoxCell)
			{
				this.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}

		/// <summary>
		/// スクロールが済んでから：利用者のスクロール（スクロールバー、ホイール）ならその位置を覚える。ほかのスクロールは位置を直す：
		/// 隠した行があると、セルの行へのスクロールが行の番号で数えられて、見えている行をクリックしても下へずれる（スクロールバーが
		/// 要らないときは戻せなくなる）ので、覚えた位置で見えていた行ならその位置に、見えていなかった行なら見えるところまでにする。
		/// 編集中のセルの入力欄はスクロールについて来ないので、セルの位置に置き直す
		/// </summary>
		protected override void OnScroll(ScrollEventArgs e)
		{
			base.OnScroll(e);
			if (this.IsHandleCreated)
			{
				this.BeginInvoke((MethodInvoker)delegate
				{
					if (this.userScrolled)
					{
						this.userScrolled = false;
						this.settledScroll = this.FirstDisplayedTop();
					}
					else
					{
						this.ScrollRowIntoView(this.settledScroll);
					}
					if (this.IsCurrentCellInEditMode && this.EndEdit() && this.CurrentCell.Displayed)
					{
						this.BeginEdit(false);
					}
				});
			}
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			this.userScrolled = true;
		}

		/// <summary>上キーは隠した行を飛ばして上の行へ移る（隠した行があると、その下の行から上へ移れなくなるため）</summary>
		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			if (e.KeyData == Keys.Up && this.CurrentCell != null)
			{
				for (int i = this.CurrentCell.RowIndex - 1; i >= 0; i--)
				{
					if (base.Rows[i].Visible)
					{
						this.CurrentCell = base.Rows[i].Cells[this.CurrentCell.ColumnIndex];
						return true;
					}
				}
			}
			return base.ProcessDataGridViewKey(e);
		}

		/// <summary>位置 before（ピクセル）から、現在の行が見えるいちばん近い行の境目へスクロールする</summary>
		private void ScrollRowIntoView(int before)
		{
			if (this.CurrentCell == null)
			{
				return;
			}
			int height = this.ClientSize.Height - (this.ColumnHeadersVisible ? this.ColumnHeadersHeight : 0) - (this.HorizontalScrollBar.Visible ? this.HorizontalScrollBar.Height : 0);
			List<int> tops = new List<int>();
			int y = 0, top = 0, bottom = 0;
			foreach (DataGridViewRow row in base.Rows)
			{
				if (!row.Visible)
				{
					continue;
				}
				tops.Add(y);
				if (row.Index == this.CurrentCell.RowIndex)
				{
					top = y;
					bottom = y + row.Height;
				}
				y += row.Height;
			}
			int target = before;
			if (!this.VerticalScrollBar.Visible)
			{
				target = 0;
			}
			else if (top < before)
			{
				target = top;
			}
			else if (bottom > before + height)
			{
				target = tops.Find(t => bottom - t <= height);
			}
			target = Math.Min(target, this.VerticalScrollBar.Maximum);
			if (target != this.VerticalScrollBar.Value)
			{
				this.VerticalScrollBar.Value = target;
				this.OnResize(EventArgs.Empty);
			}
			this.settledScroll = this.FirstDisplayedTop();
		}

		/// <summary>表示している最初の行の上端（隠した行を除いて数えたピクセル）</summary>
		private int FirstDisplayedTop()
		{
			int y = 0;
			foreach (DataGridViewRow row in base.Rows)
			{
				if (row.Visible)
				{
					if (row.Displayed)
					{
						return y;
					}
					y += row.Height;
				}
			}
			return 0;
		}

		/// <summary>ドロップダウンにない値などの表示エラーは出さない</summary>
		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
		{
			e.ThrowException = false;
			base.OnDataError(false, e);
		}

		/// <summary>DisplayLayout の単純な設定を DataGridView に移す</summary>
		internal void ApplyLayout()
		{
			UltraGridLayout layout = this.DisplayLayout;
			UltraGridOverride o = layout.Override;
			if (layout.Appearance != null && !layout.Appearance.BackColor.IsEmpty)
			{
				this.BackgroundColor = layout.Appearance.BackColor;
			}
			bool fill = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns;
			this.AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			foreach (DataGridViewColumn column in base.Columns)
			{
				column.AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
			}
			if (o.AllowAddNew == AllowAddNew.No)
			{
				this.AllowUserToAddRows = false;
			}
			if (o.AllowDelete == DefaultableBoolean.False)
			{
				this.AllowUserToDeleteRows = false;
			}
			if (o.AllowUpdate != DefaultableBoolean.Default)
			{
				this.ReadOnly = o.AllowUpdate == DefaultableBoolean.False;
			}
			// Any value other than Default lets the user reorder every column freely, whereas
			// Infragistics' WithinGroup keeps a moved column inside its own group.
			if (o.AllowColMoving != AllowColMoving.Default)
			{
				this.AllowUserToOrderColumns = true;
			}
			if (o.RowSelectors != DefaultableBoolean.Default)
			{
				this.RowHeadersVisible = o.RowSelectors == DefaultableBoolean.True;
			}
			if (o.SelectTypeRow == SelectType.Single)
			{
				this.MultiSelect = false;
			}
			if (o.CellClickAction == CellClickAction.EditAndSelectText)
			{
				this.EditMode = DataGridViewEditMode.EditOnEnter;
			}
			// CellAppearance is consulted only when RowAppearance is null, and only its BackColor
			// is used; in Infragistics both apply at once, with cell settings taking precedence
			// over row settings.
			Infragistics.Win.Appearance row = o.RowAppearance ?? o.CellAppearance;
			if (row != null && !row.BackColor.IsEmpty)
			{
				this.DefaultCellStyle.BackColor = row.BackColor;
			}
			// DataGridView has no style for the active row, so these colors become the selection
			// colors and paint every selected cell; in Infragistics, ActiveRowAppearance styles
			// only the active row, and selected rows use their own appearance.
			if (o.ActiveRowAppearance != null)
			{
				if (!o.ActiveRowAppearance.BackColor.IsEmpty)
				{
					this.DefaultCellStyle.SelectionBackColor = o.ActiveRowAppearance.BackColor;
				}
				if (!o.ActiveRowAppearance.ForeColor.IsEmpty)
				{
					this.DefaultCellStyle.SelectionForeColor = o.ActiveRowAppearance.ForeColor;
				}
			}
			if (o.HeaderAppearance != null)
			{
				DataGridViewContentAlignment align = o.HeaderAppearance.GetCellAlignment();
				if (align != DataGridViewContentAlignment.NotSet)
				{
					this.ColumnHeadersDefaultCellStyle.Alignment = align;
				}
			}
		}

		/// <summary>行の表示・非表示。データの現在位置の行は隠せないので、先に現在位置を別の表示行へ移す</summary>
		internal void SetRowHidden(DataGridViewRow row, bool hidden)
		{
			if (hidden && row.Visible && base.DataSource != null)
			{
				CurrencyManager manager = this.BindingContext?[base.DataSource, this.DataMember] as CurrencyManager;
				if (manager != null && manager.Position == row.Index)
				{
					for (int i = 0; i < base.Rows.Count; i++)
					{
						if (i != row.Index && base.Rows[i].Visible && !base.Rows[i].IsNewRow)
						{
							manager.Position = i;
							break;
						}
					}
				}
			}
			row.Visible = !hidden;
		}

		/// <summary>DataGridView そのものの行（追加用の空行を含む）</summary>
		internal DataGridViewRowCollection GridRows => base.Rows;

		#endregion
	}

	#endregion

	#region ドロップダウンのセル

	/// <summary>ホイールで値の変わらないドロップダウンのセル</summary>
	internal class WheelSafeComboBoxCell : DataGridViewComboBoxCell
	{
		public override Type EditType => typeof(WheelSafeComboBoxEditingControl);
	}

	/// <summary>開いていないときはホイールで選択肢を変えない編集コントロール</summary>
	internal class WheelSafeComboBoxEditingControl : DataGridViewComboBoxEditingControl
	{
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			if (this.DroppedDown)
			{
				base.OnMouseWheel(e);
			}
		}
	}

	#endregion

	#region 行・セル

	/// <summary>グリッドの行の集まり</summary>
	public class RowsCollection : IEnumerable<UltraGridRow>
	{
		private readonly UltraGrid grid;

		internal RowsCollection(UltraGrid grid)
		{
			this.grid = grid;
		}

		/// <summary>行の数（追加用の空行は含まない）</summary>
		public int Count
		{
			get
			{
				DataGridViewRowCollection rows = this.grid.GridRows;
				return this.grid.AllowUserToAddRows && rows.Count > 0 && rows[rows.Count - 1].IsNewRow ? rows.Count - 1 : rows.Count;
			}
		}

		/// <summary>番号で行を得る</summary>
		public UltraGridRow this[int index]
		{
			get
			{
				if (index < 0 || index >= this.Count)
				{
					throw new ArgumentOutOfRangeException(nameof(index));
				}
				return new UltraGridRow(this.grid, this.grid.GridRows[index]);
			}
		}

		public IEnumerator<UltraGridRow> GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}

		IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
	}

	/// <summary>グリッドの 1 行</summary>
	public class UltraGridRow
	{
		private readonly UltraGrid grid;
		private readonly DataGridViewRow row;

		internal UltraGridRow(UltraGrid grid, DataGridViewRow row)
		{
			this.grid = grid;
			this.row = row;
		}

		/// <summary>行番号</summary>
		public int Index => this.row.Index;

		/// <summary>隠すか</summary>
		public bool Hidden
		{
			get => !this.row.Visible;
			set => this.grid.SetRowHidden(this.row, value);
		}
	}

	/// <summary>グリッドの 1 セル</summary>
	public class UltraGridCell
	{
		private readonly UltraGrid grid;
		private readonly DataGridViewCell cell;

		internal UltraGridCell(UltraGrid grid, DataGridViewCell cell)
		{
			this.grid = grid;
			this.cell = cell;
		}

		/// <summary>編集中か</summary>
		public bool IsInEditMode => this.grid.IsCurrentCellInEditMode && this.grid.CurrentCell == this.cell;
	}

	#endregion

	#region DisplayLayout

	/// <summary>グリッドの表示の設定</summary>
	public class UltraGridLayout
	{
		internal UltraGridLayout()
		{
			this.Bands = new BandsCollection();
			// The group-by settings are only kept, and no group-by area is ever drawn, whereas
			// Infragistics shows that area above the grid unless GroupByBox.Hidden is set.
			this.GroupByBox = new GroupByBox();
			this.Override = new UltraGridOverride();
		}

		/// <summary>グリッド全体の見た目（背景色を使う）</summary>
		public Infragistics.Win.Appearance Appearance { get; set; }

		/// <summary>列幅の自動調整（ResizeAllColumns で幅いっぱいに広げる）</summary>
		public AutoFitStyle AutoFitStyle { get; set; }

		/// <summary>バンド</summary>
		public BandsCollection Bands { get; }

		/// <summary>デザイナ生成コードがバンドを加える先（Bands と同じもの）</summary>
		public BandsCollection BandsSerializer => this.Bands;

		/// <summary>枠線（保持のみ）</summary>
		public UIElementBorderStyle BorderStyle { get; set; }

		/// <summary>見出し行を出すか（保持のみ）</summary>
		public DefaultableBoolean CaptionVisible { get; set; }

		/// <summary>グループ化の欄（保持のみ）</summary>
		public GroupByBox GroupByBox { get; }

		/// <summary>列の分割スクロール数（保持のみ）</summary>
		public int MaxColScrollRegions { get; set; }

		/// <summary>行の分割スクロール数（保持のみ）</summary>
		public int MaxRowScrollRegions { get; set; }

		/// <summary>行・セル・見出しの既定の設定</summary>
		public UltraGridOverride Override { get; }

		/// <summary>スクロールの範囲（保持のみ）</summary>
		public ScrollBounds ScrollBounds { get; set; }

		/// <summary>スクロールの仕方（保持のみ）</summary>
		public ScrollStyle ScrollStyle { get; set; }

		/// <summary>Tab キーの移動先（保持のみ）</summary>
		public TabNavigation TabNavigation { get; set; }

		/// <summary>バンドの表示の仕方（保持のみ）</summary>
		public ViewStyle ViewStyle { get; set; }
	}

	/// <summary>グループ化の欄の設定（保持のみ）</summary>
	public class GroupByBox
	{
		/// <summary>見た目</summary>
		public Infragistics.Win.Appearance Appearance { get; set; }

		/// <summary>バンド名の見た目</summary>
		public Infragistics.Win.Appearance BandLabelAppearance { get; set; }

		/// <summary>枠線</summary>
		public UIElementBorderStyle BorderStyle { get; set; }

		/// <summary>案内文の見た目</summary>
		public Infragistics.Win.Appearance PromptAppearance { get; set; }
	}

	/// <summary>行・セル・見出しの既定の設定（DataGridView にあるものだけ反映）</summary>
	public class UltraGridOverride
	{
		/// <summary>現在セルの見た目（保持のみ）</summary>
		public Infragistics.Win.Appearance ActiveCellAppearance { get; set; }

		/// <summary>選択行の見た目（背景色・文字色）</summary>
		public Infragistics.Win.Appearance ActiveRowAppearance { get; set; }

		/// <summary>行の追加（No で追加用の空行を出さない）</summary>
		public AllowAddNew AllowAddNew { get; set; }

		/// <summary>列の移動</summary>
		public AllowColMoving AllowColMoving { get; set; }

		/// <summary>列の入れ替え（保持のみ）</summary>
		public AllowColSwapping AllowColSwapping { get; set; }

		/// <summary>行の削除</summary>
		public DefaultableBoolean AllowDelete { get; set; }

		/// <summary>値の変更</summary>
		public DefaultableBoolean AllowUpdate { get; set; }

		/// <summary>セルの枠線（保持のみ）</summary>
		public UIElementBorderStyle BorderStyleCell { get; set; }

		/// <summary>行の枠線（保持のみ）</summary>
		public UIElementBorderStyle BorderStyleRow { get; set; }

		/// <summary>カード表示の見た目（保持のみ）</summary>
		public Infragistics.Win.Appearance CardAreaAppearance { get; set; }

		/// <summary>セルの見た目（背景色）</summary>
		public Infragistics.Win.Appearance CellAppearance { get; set; }

		/// <summary>セルをクリックしたときの動作</summary>
		public CellClickAction CellClickAction { get; set; }

		/// <summary>セルの内側の余白（保持のみ）</summary>
		public int CellPadding { get; set; }

		/// <summary>列幅の自動調整の基準（保持のみ）</summary>
		public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }

		/// <summary>グループ行の見た目（保持のみ）</summary>
		public Infragistics.Win.Appearance GroupByRowAppearance { get; set; }

		/// <summary>見出しの見た目（文字位置）</summary>
		public Infragistics.Win.Appearance HeaderAppearance { get; set; }

		/// <summary>見出しをクリックしたときの動作（保持のみ）</summary>
		public HeaderClickAction HeaderClickAction { get; set; }

		/// <summary>見出しの外観（保持のみ）</summary>
		public HeaderStyle HeaderStyle { get; set; }

		/// <summary>行の見た目（背景色）</summary>
		public Infragistics.Win.Appearance RowAppearance { get; set; }

		/// <summary>行見出しを出すか</summary>
		public DefaultableBoolean RowSelectors { get; set; }

		/// <summary>セルの選択の仕方（保持のみ）</summary>
		public SelectType SelectTypeCell { get; set; }

		/// <summary>列の選択の仕方（保持のみ）</summary>
		public SelectType SelectTypeCol { get; set; }

		/// <summary>行の選択の仕方（Single で複数選択させない）</summary>
		public SelectType SelectTypeRow { get; set; }

		/// <summary>追加用の行の見た目（保持のみ）</summary>
		public Infragistics.Win.Appearance TemplateAddRowAppearance { get; set; }
	}

	#endregion

	#region バンド・列

	/// <summary>バンドの集まり</summary>
	public class BandsCollection : IEnumerable<UltraGridBand>
	{
		private readonly List<UltraGridBand> bands = new List<UltraGridBand>();

		/// <summary>バンドの数</summary>
		public int Count => this.bands.Count;

		/// <summary>番号でバンドを得る</summary>
		public UltraGridBand this[int index] => this.bands[index];

		/// <summary>バンドを加える</summary>
		public void Add(UltraGridBand band)
		{
			this.bands.Add(band);
		}

		public IEnumerator<UltraGridBand> GetEnumerator() => this.bands.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => this.bands.GetEnumerator();
	}

	/// <summary>バンド（列の定義の集まり）</summary>
	public class UltraGridBand
	{
		/// <summary>キーと親バンドの番号（-1 は親なし）を指定して作る</summary>
		public UltraGridBand(string key, int parentIndex)
		{
			// parentIndex is never stored, so every band here is a top-level band; in
			// Infragistics, a non-negative index makes the band a child of that band for
			// hierarchical data.
			this.Key = key;
			this.Columns = new ColumnsCollection();
		}

		/// <summary>キー</summary>
		public string Key { get; }

		/// <summary>列</summary>
		public ColumnsCollection Columns { get; }
	}

	/// <summary>列の集まり（キーは大文字小文字を区別しない）</summary>
	public class ColumnsCollection : IEnumerable<UltraGridColumn>
	{
		private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

		/// <summary>列の数</summary>
		public int Count => this.columns.Count;

		/// <summary>番号で列を得る</summary>
		public UltraGridColumn this[int index] => this.columns[index];

		/// <summary>キーで列を得る（ないときは ArgumentException）</summary>
		public UltraGridColumn this[string key] => this.Find(key) ?? throw new ArgumentException("キー '" + key + "' の列はありません。", nameof(key));

		/// <summary>列をまとめて加える（要素は UltraGridColumn）</summary>
		public void AddRange(object[] columns)
		{
			foreach (object column in columns)
			{
				this.columns.Add((UltraGridColumn)column);
			}
		}

		/// <summary>列を 1 つ加える</summary>
		internal void Add(UltraGridColumn column)
		{
			this.columns.Add(column);
		}

		/// <summary>キーで探す（ないときは null）</summary>
		internal UltraGridColumn Find(string key)
		{
			foreach (UltraGridColumn column in this.columns)
			{
				if (string.Equals(column.Key, key, StringComparison.OrdinalIgnoreCase))
				{
					return column;
				}
			}
			return null;
		}

		public IEnumerator<UltraGridColumn> GetEnumerator() => this.columns.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => this.columns.GetEnumerator();
	}

	/// <summary>列の定義。グリッドに結び付いた後の変更はその DataGridView の列に反映する</summary>
	public class UltraGridColumn
	{
		private UltraGrid grid;
		private DataGridViewColumn gridColumn;
		private int width;
		private bool hidden;
		private Activation cellActivation;
		private ValueList valueList;

		/// <summary>キー（データの列名）を指定して作る</summary>
		public UltraGridColumn(string key)
		{
			this.Key = key;
			this.Header = new UltraGridColumnHeader(this);
		}

		#region プロパティ

		/// <summary>キー（データの列名）</summary>
		public string Key { get; }

		/// <summary>見出し</summary>
		public UltraGridColumnHeader Header { get; }

		/// <summary>幅</summary>
		public int Width { get => this.width; set { this.width = value; this.Apply(); } }

		/// <summary>隠すか</summary>
		public bool Hidden { get => this.hidden; set { this.hidden = value; this.Apply(); } }

		/// <summary>編集可否（ActivateOnly で読み取り専用）</summary>
		public Activation CellActivation { get => this.cellActivation; set { this.cellActivation = value; this.Apply(); } }

		/// <summary>セルの見た目（背景色・文字色）</summary>
		public Infragistics.Win.Appearance CellAppearance { get; set; }

		/// <summary>ドロップダウンのボタンを出す時機</summary>
		public ButtonDisplayStyle ButtonDisplayStyle { get; set; }

		/// <summary>セルをクリックしたときの動作（保持のみ）</summary>
		public CellClickAction CellClickAction { get; set; }

		/// <summary>空の値の扱い（保持のみ）</summary>
		public Nullable Nullable { get; set; }

		/// <summary>並べ替えの印（Disabled で並べ替えない）</summary>
		public SortIndicator SortIndicator { get; set; }

		/// <summary>編集の種類（DropDownList でドロップダウンの列）</summary>
		public ColumnStyle Style { get; set; }

		/// <summary>Tab キーで止まるか（保持のみ）</summary>
		public bool TabStop { get; set; } = true;

		/// <summary>ドロップダウンで選ばせる値（代入のたびに選択肢を作り直す）</summary>
		public ValueList ValueList
		{
			get => this.valueList;
			set
			{
				this.valueList = value;
				if (this.grid != null && value != null && !(this.gridColumn is DataGridViewComboBoxColumn))
				{
					// 文字の列として作られていたら、列を作り直して結び付け直す
					this.grid.Rebind();
				}
				this.Apply();
			}
		}

		#endregion

		#region 反映（内部）

		/// <summary>この列の DataGridView の列を作る</summary>
		internal DataGridViewColumn CreateGridColumn(UltraGrid owner)
		{
			DataGridViewColumn column;
			if (this.Style == ColumnStyle.DropDownList || this.valueList != null)
			{
				// Any ButtonDisplayStyle other than Always hides the drop-down button entirely,
				// while Infragistics can also show it on hover or when the cell or row becomes
				// active.
				column = new DataGridViewComboBoxColumn
				{
					CellTemplate = new WheelSafeComboBoxCell(),
					DisplayStyle = this.ButtonDisplayStyle == ButtonDisplayStyle.Always
						? DataGridViewComboBoxDisplayStyle.DropDownButton : DataGridViewComboBoxDisplayStyle.Nothing,
				};
			}
			else
			{
				column = new DataGridViewTextBoxColumn();
			}
			column.Name = this.Key;
			column.DataPropertyName = this.Key;
			this.Attach(owner, column);
			return column;
		}

		/// <summary>DataGridView の列と結び付けて設定を移す</summary>
		internal void Attach(UltraGrid owner, DataGridViewColumn column)
		{
			this.grid = owner;
			this.gridColumn = column;
			this.Apply();
		}

		/// <summary>見出しの表示位置を DisplayIndex にする</summary>
		internal void ApplyDisplayIndex()
		{
			if (this.gridColumn?.DataGridView != null && this.Header.VisiblePosition >= 0)
			{
				this.gridColumn.DisplayIndex = Math.Min(this.Header.VisiblePosition, this.gridColumn.DataGridView.Columns.Count - 1);
			}
		}

		/// <summary>設定を DataGridView の列に移す</summary>
		internal void Apply()
		{
			DataGridViewColumn column = this.gridColumn;
			if (column == null)
			{
				return;
			}
			column.HeaderText = this.Header.Caption ?? this.Key;
			if (this.width > 0)
			{
				column.Width = this.width;
				column.FillWeight = this.width;
			}
			column.Visible = !this.hidden;
			column.ReadOnly = this.cellActivation == Activation.ActivateOnly;
			// Header clicks sort any column whose SortIndicator is not Disabled, because the
			// override's HeaderClickAction is never read; in Infragistics, whether a header click
			// sorts follows HeaderClickAction.
			column.SortMode = this.SortIndicator == SortIndicator.Disabled
				? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
			// CellAppearance is read only when Apply runs from Attach, Width, Hidden,
			// CellActivation, ValueList or Header.Caption, because its own setter does not call
			// Apply; in Infragistics, a change to the column's cell appearance is shown at once.
			if (this.CellAppearance != null)
			{
				if (!this.CellAppearance.BackColor.IsEmpty)
				{
					column.DefaultCellStyle.BackColor = this.CellAppearance.BackColor;
				}
				if (!this.CellAppearance.ForeColor.IsEmpty)
				{
					column.DefaultCellStyle.ForeColor = this.CellAppearance.ForeColor;
				}
			}
			if (this.Header.Appearance != null)
			{
				DataGridViewContentAlignment align = this.Header.Appearance.GetCellAlignment();
				if (align != DataGridViewContentAlignment.NotSet)
				{
					column.HeaderCell.Style.Alignment = align;
				}
			}
			if (column is DataGridViewComboBoxColumn combo && this.valueList != null)
			{
				combo.Items.Clear();
				foreach (ValueListItem item in this.valueList.ValueListItems)
				{
					// Only DataValue is added, so the drop-down lists and shows the stored values
					// themselves; an Infragistics value list displays each item's DisplayText
					// while storing its DataValue.
					combo.Items.Add(item.DataValue);
				}
			}
		}

		#endregion
	}

	/// <summary>列の見出し</summary>
	public class UltraGridColumnHeader
	{
		private readonly UltraGridColumn column;
		private string caption;

		internal UltraGridColumnHeader(UltraGridColumn column)
		{
			this.column = column;
		}

		/// <summary>見出しの文字（null ならキー）</summary>
		public string Caption
		{
			get => this.caption;
			set
			{
				this.caption = value;
				this.column.Apply();
			}
		}

		/// <summary>見出しの見た目（文字位置）</summary>
		public Infragistics.Win.Appearance Appearance { get; set; }

		/// <summary>表示の順番</summary>
		public int VisiblePosition { get; set; } = -1;
	}

	#endregion
}
