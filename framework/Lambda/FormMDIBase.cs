/*
 * Runs the data-entry MDI child forms, which share a small pool of input controls across many
 * cells. RowSetting collects the Row and RowList containers and the named input controls. OnLoad
 * binds key, enter and change handlers to each control, then lays out the rows. MoveFieldNo moves
 * one control onto the target cell's Rows surface, loads the stored value into it and focuses it.
 * On leaving or confirming, CommitEditor normalizes the value, lets the form veto or rewrite it,
 * writes it, recalculates and redraws. _activeRow, _activeRows and _activeCell track the cell
 * being edited, and _isLoading and _isCommitting keep loading and committing from re-entering each
 * other through control events.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Hand.Fendevio.FendevioCommon2;
	using Hand.Fendevio.Lambda.Controls;
	using CellValueType = Hand.Fendevio.Lambda.Controls.ValueType;

	#region 属性

	/// <summary>
	/// 項目の属性（データの A_Cnn 列、単一項目の A、Cell.Attribute）です。入力できるのは Normal（Input, 入力Ｄ）と Sannyu_Kano です。
	/// </summary>
	public static class FieldAttribute
	{
		/// <summary>入力できる</summary>
		public const byte Normal = 0;
		/// <summary>入力できる（Normal と同じ）</summary>
		public const byte Input = 0;
		/// <summary>入力できる（Normal と同じ）</summary>
		public const byte 入力Ｄ = 0;
		/// <summary>表示だけ</summary>
		public const byte Display = 1;
		/// <summary>表示だけ（Display と同じ）</summary>
		public const byte 非入力 = 1;
		/// <summary>灰色で入力できない</summary>
		public const byte LightGray = 2;
		/// <summary>灰色で入力できない（設定済みで解除できない）</summary>
		public const byte LightGrayEx = 3;
		/// <summary>算入できる（入力できる）</summary>
		public const byte Sannyu_Kano = 4;

		/// <summary>入力できる属性か</summary>
		public static bool IsInput(byte attribute_)
		{
			// Only byte 0 (shared by Normal, Input and 入力Ｄ) and 4 return true. Display, LightGray,
			// LightGrayEx (1 to 3) and any other value return false.
			return attribute_ == Normal || attribute_ == Sannyu_Kano;
		}
	}

	/// <summary>行の編集の状態です。</summary>
	public class RowEditState
	{
	}

	#endregion

	/// <summary>
	/// データ入力の画面（MDI の子）の基底です。画面の Row / RowList のセルに入力コントロール（laTextBox など）を置いて、
	/// 入力された値を 検査 → FormMDIBase_BeforeCalculate → 書き込み → 計算（D.InvokeEvent のとき、キーは Name の先頭 6 文字）
	/// → FormMDIBase_CalculatedCell の順に処理します。
	/// </summary>
	public partial class FormMDIBase : Form
	{
		#region フィールド
		private DataManager _d;
		/// <summary>
		/// Returned by the Row property while no cell is active, so callers get a non-null Row
		/// before the first move.
		/// </summary>
		private readonly Row _defaultRow = new Row();
		/// <summary>
		/// Every registered Row, including the header, meisai and footer of each RowList, in
		/// discovery order. Searches by field or editor name walk this list in that order, so the
		/// first match wins.
		/// </summary>
		private readonly List<Row> _rows = new List<Row>();
		/// <summary>
		/// Input controls keyed by Name. A later control with the same name replaces the earlier
		/// one.
		/// </summary>
		private readonly Dictionary<string, Control> _editors = new Dictionary<string, Control>();
		/// <summary>
		/// Makes BindEditor attach handlers only once, although both OnLoad and EditorOf call it.
		/// </summary>
		private readonly HashSet<Control> _boundEditors = new HashSet<Control>();
		/// <summary>
		/// The container each input control sat in when registered. MoveFieldNo later reparents
		/// controls, so EditorOf relies on this record to prefer a text box from the same container
		/// as the cell's row.
		/// </summary>
		private readonly Dictionary<Control, Control> _editorHome = new Dictionary<Control, Control>();
		private bool _isRowSet;
		/// <summary>
		/// True while CommitEditor shows a message or writes and recalculates. Validating,
		/// CommitEditor, ReDraw and ReloadEditor check it, so the redraws caused by a commit
		/// neither start a second commit nor reload the control being committed.
		/// </summary>
		private bool _isCommitting;
		/// <summary>
		/// True while LoadEditor sets control values, so CheckedChanged raised by those
		/// programmatic changes is not committed as input.
		/// </summary>
		private bool _isLoading;
		private Row _activeRow;
		private Rows _activeRows;
		private Cell _activeCell;
		#endregion

		public FormMDIBase()
		{
			_defaultRow.MDI = this;
			// A 1×1 control with no tab stop, added while AutoScroll is on, so the form's scroll
			// range reaches at least as far as wherever it is placed.
			DummyScrollControl = new Control();
			DummyScrollControl.Size = new Size(1, 1);
			DummyScrollControl.TabStop = false;
			Controls.Add(DummyScrollControl);
			AutoScroll = true;
		}

		#region プロパティ
		/// <summary>データ</summary>
		public DataManager D
		{
			get { return _d; }
			set { _d = value; }
		}

		/// <summary>入力中の行（なければ画面の既定の行）。Row.Editor が入力中のコントロールです。</summary>
		public Row Row
		{
			get { return _activeRow ?? _defaultRow; }
		}

		/// <summary>画面の最初の RowList</summary>
		public RowList RowList
		{
			get
			{
				// Takes the first registered row whose parent is a RowList. Otherwise it searches
				// the control tree depth-first, and as a last resort returns a new unattached
				// RowList, so the result is never null.
				foreach (Row r in _rows) if (r.Parent is RowList) return (RowList)r.Parent;
				return FindRowList(Controls) ?? new RowList();
			}
		}

		/// <summary>製品固有のメッセージ</summary>
		public MessageManager MessageMan
		{
			// Without product-specific messages, each call returns a new MessageManager.
			get { return _d != null && _d.MessageManKobetu != null ? _d.MessageManKobetu : new MessageManager(); }
		}

		/// <summary>スクロールの範囲を決めるコントロール</summary>
		public Control DummyScrollControl { get; private set; }

		/// <summary>入力中の項目がないときの項目名</summary>
		public string DefaultFieldNo { get; set; }

		/// <summary>MDI の親</summary>
		public FormMainBase MdiParentForm
		{
			get { return MdiParent as FormMainBase; }
		}

		/// <summary>入力中のコントロール</summary>
		internal Control CurrentEditor { get; set; }
		#endregion

		#region 画面の用意
		/// <summary>コントロールの中の Row と RowList、入力コントロールを登録します。</summary>
		public void RowSetting(Control.ControlCollection controls_)
		{
			// A RowList registers its header, meisai and footer and is not searched further. A Row
			// is registered but not descended into. An IInputCompo is registered by name along
			// with its current parent. Any other control with children is searched recursively.
			foreach (Control c in controls_)
			{
				if (c is RowList)
				{
					RowList rl = (RowList)c;
					foreach (Row r in new Row[] { rl.header, rl.meisai, rl.footer }) AddRow(r);
					continue;
				}
				if (c is Row)
				{
					AddRow((Row)c);
					continue;
				}
				if (c is IInputCompo)
				{
					_editors[c.Name] = c;
					_editorHome[c] = c.Parent;
					continue;
				}
				if (c.Controls.Count > 0) RowSetting(c.Controls);
			}
			_isRowSet = true;
		}

		private void AddRow(Row r_)
		{
			// Duplicates are ignored, so calling RowSetting again does not register a row twice.
			if (_rows.Contains(r_)) return;
			r_.MDI = this;
			r_.DataManager = null;
			_rows.Add(r_);
		}

		private static RowList FindRowList(Control.ControlCollection controls_)
		{
			foreach (Control c in controls_)
			{
				if (c is RowList) return (RowList)c;
				RowList r = FindRowList(c.Controls);
				if (r != null) return r;
			}
			return null;
		}

		protected override void OnLoad(EventArgs e)
		{
			// Registers on first load unless GetCell already did. Every editor is bound, and all
			// are hidden except check boxes and radio groups some cell uses, which stay visible as
			// that cell's display.
			if (!_isRowSet) RowSetting(Controls);
			foreach (Control ed in _editors.Values)
			{
				BindEditor(ed);
				if (!(ed is laRadioGroup || ed is laCheckBox) || CellOfEditor(ed) == null) ed.Visible = false;
			}
			foreach (Row r in _rows)
			{
				// Rows inside a RowList rebuild the whole list, so each RowList is rebuilt once
				// for each of its three rows.
				if (r.Parent is RowList) ((RowList)r.Parent).Rebuild(); else r.Rebuild();
			}
			FitGridRows(Controls);
			DPISizeChange();
			// Layout, grid fitting and DPI sizing happen before base.OnLoad, so Load handlers see
			// laid-out rows. Data is drawn afterwards.
			base.OnLoad(e);
			DBReDraw();
			RaiseChangePageState();
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Runs once the form is visible, so focusing the first field can succeed. It starts at
			// record 0.
			AfterEnterCell(GetActiveFldNo(), 0);
		}

		/// <summary>入力コントロールにキーと値の変化の処理を結び付けます。</summary>
		private void BindEditor(Control ed_)
		{
			if (_boundEditors.Contains(ed_)) return;
			_boundEditors.Add(ed_);
			if (ed_ is laRadioGroup)
			{
				// A radio group's buttons receive the keys and focus, so the handlers go on each
				// button. The commit fires only when a button becomes checked, so one change of
				// selection commits once rather than also for the button being unchecked.
				foreach (object o in ((laRadioGroup)ed_).RadioButton)
				{
					RadioButton rb = (RadioButton)o;
					rb.KeyDown += (s, e) => EditorKeyDown(ed_, e);
					rb.CheckedChanged += (s, e) => { if (rb.Checked && !_isLoading) CommitEditor(ed_, false); };
					rb.Enter += (s, e) => EditorEnter(ed_);
				}
				return;
			}
			ed_.KeyDown += (s, e) => EditorKeyDown(ed_, e);
			ed_.Enter += (s, e) => EditorEnter(ed_);
			if (ed_ is laCheckBox)
			{
				((laCheckBox)ed_).CheckedChanged += (s, e) => { if (!_isLoading) CommitEditor(ed_, false); };
			}
			else
			{
				// 画面を閉じるときなどはすべての子コントロールが検査されます。隠れている（入力中でない）コントロールの古い値は書き込みません
				ed_.Validating += (s, e) => { if (!_isCommitting && ed_ == CurrentEditor && !CommitEditor(ed_, false)) e.Cancel = true; };
			}
		}

		/// <summary>入力コントロールを使うセル（なければ null）です。</summary>
		private Cell CellOfEditor(Control ed_)
		{
			// Returns the first cell, in registration order, whose EditorName equals the control's
			// name.
			foreach (Row r in _rows)
			{
				foreach (Cell c in r.Cells) if (c.EditorName == ed_.Name) return c;
			}
			return null;
		}

		/// <summary>セルの入力コントロールです（EditorName がなければ画面の laTextBox、なければ作ります）。</summary>
		private Control EditorOf(Cell cell_)
		{
			Control ed;
			// The order is: the cell's named editor. Then a laTextBox registered in the same
			// container as the cell's row (the RowList's parent for rows inside a RowList). Then
			// any laTextBox. Finally a new laTextBoxDefault that is registered and bound.
			if (cell_.EditorName != "" && _editors.TryGetValue(cell_.EditorName, out ed)) return ed;
			List<string> names = new List<string>(_editors.Keys);
			// Names are sorted ordinally so the choice is stable. For example, "laTextBox10" comes
			// before "laTextBox2" because '1' sorts before '2'.
			names.Sort(StringComparer.Ordinal);
			// 行と同じ場所（タブのページなど）に置かれた laTextBox を優先します
			Row row = _rows.Find(r => r.Cells.Contains(cell_));
			Control home = row == null ? null : (row.Parent is RowList ? row.Parent.Parent : row.Parent);
			foreach (string n in names)
			{
				Control h;
				if (_editors[n] is laTextBox && _editorHome.TryGetValue(_editors[n], out h) && h == home) return _editors[n];
			}
			foreach (string n in names) if (_editors[n] is laTextBox) return _editors[n];
			laTextBox t = new laTextBox();
			t.Name = "laTextBoxDefault";
			_editors[t.Name] = t;
			BindEditor(t);
			return t;
		}

		/// <summary>セルの値を常に表示する入力コントロール（laCheckBox, laRadioGroup）がセルにあるか</summary>
		internal bool HasOwnDisplay(Cell cell_)
		{
			Control ed;
			return cell_.EditorName != "" && _editors.TryGetValue(cell_.EditorName, out ed) && (ed is laCheckBox || ed is laRadioGroup);
		}

		/// <summary>セルの常に表示する入力コントロール（laCheckBox, laRadioGroup）を画面が隠し、データの属性で入力できなくしているか</summary>
		private bool IsHiddenByScreen(Row row_, Cell cell_, int recNo_)
		{
			// True only for a check box or radio group that the screen has hidden and whose data
			// attribute for this record is not an input attribute.
			return HasOwnDisplay(cell_) && !EditorOf(cell_).Visible && !FieldAttribute.IsInput(row_.GetAttribute(cell_.FieldName, recNo_));
		}

		/// <summary>常に表示する入力コントロール（laCheckBox, laRadioGroup）を、その行のセルの位置に置きます。</summary>
		internal void PlaceEditors(Row row_)
		{
			List<Rows> rowsList = row_.RowsList;
			foreach (Cell c in row_.Cells)
			{
				if (c.EditorName == "") continue;
				Control ed;
				if (!_editors.TryGetValue(c.EditorName, out ed) || !(ed is laCheckBox || ed is laRadioGroup)) continue;
				IInputCompo ic = (IInputCompo)ed;
				ic.Cell = c;
				// Keeps the control on the record it already shows if that record still exists,
				// otherwise the first record. A row with no records is skipped.
				Rows target = rowsList.Find(x => x.RecordNum == ic.CurrentRecordNum) ?? (rowsList.Count > 0 ? rowsList[0] : null);
				if (target == null) continue;
				ic.CurrentRecordNum = target.RecordNum;
				if (ed.Parent != target) target.Controls.Add(ed);
				Rectangle b = c.Bounds;
				// The same 2,1 offset MoveFieldNo uses for non-text controls. A check box is also
				// clipped to the cell height minus 2.
				ed.Location = new Point(b.X + 2, b.Y + 1);
				if (ed is laCheckBox) ed.Height = Math.Min(ed.Height, b.Height - 2);
				LoadEditor(ed);
			}
		}
		#endregion

		#region 入力中の項目
		/// <summary>入力中の項目名（なければ DefaultFieldNo か最初の入力セル）です。</summary>
		public string GetActiveFldNo()
		{
			// Fallback order: the active cell, then DefaultFieldNo, then the first input cell of
			// the first row that has a record. Meisai rows with zero records are skipped because
			// there is no record to move to.
			if (_activeCell != null) return _activeCell.FieldName;
			if (!string.IsNullOrEmpty(DefaultFieldNo)) return DefaultFieldNo;
			foreach (Row r in _rows)
			{
				List<Cell> order = r.InputOrder;
				if (order.Count > 0 && (!r.IsMeisai || r.RowsCount > 0)) return order[0].FieldName;
			}
			return "";
		}

		/// <summary>入力中のレコードの行（なければ最初の明細の先頭の行）です。</summary>
		public DataRow GetActiveRow()
		{
			// Tries the record of the active cell first, then the active record index within the
			// row's DataRows (bounds-checked), then the first record of any row.
			if (_activeRows != null && _activeCell != null)
			{
				DataRow r = _activeRow.RecordOf(_activeCell.FieldName, _activeRows.RecordNum);
				if (r != null) return r;
			}
			if (_activeRow != null && _activeRow.DataRows != null && _activeRows != null && _activeRows.RecordNum < _activeRow.DataRows.Length)
			{
				return _activeRow.DataRows[_activeRows.RecordNum];
			}
			foreach (Row r in _rows)
			{
				if (r.DataRows != null && r.DataRows.Length > 0) return r.DataRows[0];
			}
			return null;
		}

		/// <summary>入力中のレコードの番号です。</summary>
		public int GetActiveRowIndex()
		{
			return _activeRows == null ? 0 : _activeRows.RecordNum;
		}

		/// <summary>項目名のセル（なければ null）です。</summary>
		public Cell GetCell(string fieldName_)
		{
			if (!_isRowSet) RowSetting(Controls);
			foreach (Row r in _rows)
			{
				foreach (Cell c in r.Cells) if (c.FieldName == fieldName_) return c;
			}
			return null;
		}

		/// <summary>項目 fno_ に移動します（同じ行の中なら今のレコードのまま）。</summary>
		public void MoveFieldNo(string fno_)
		{
			Row r = FindRow(fno_);
			// The current record is kept only when the field lies in the active row. Otherwise
			// record 0 is used.
			MoveFieldNo(r, fno_, r != null && r == _activeRow && _activeRows != null ? _activeRows.RecordNum : 0);
		}

		/// <summary>項目 fno_ のレコード recNo_ に移動します。</summary>
		public void MoveFieldNo(string fno_, int recNo_)
		{
			MoveFieldNo(FindRow(fno_), fno_, recNo_);
		}

		/// <summary>RowList rowList_ の明細の項目 fno_ に移動します（isSameRecord_ なら今のレコード、そうでなければ先頭のレコード）。</summary>
		public void MoveFieldNo(RowList rowList_, string fno_, bool isSameRecord_)
		{
			// Clamps to the last record. With active record 5 and 3 records this gives Math.Min(5,
			// 2) = 2. An empty meisai gives 0, for which no Rows exists, so the move does nothing.
			MoveFieldNo(rowList_.meisai, fno_, isSameRecord_ && _activeRows != null ? Math.Min(_activeRows.RecordNum, Math.Max(rowList_.meisai.RowsCount - 1, 0)) : 0);
		}

		private Row FindRow(string fno_)
		{
			// Prefers the active row, then a row that has records, then any row containing the
			// field.
			if (_activeRow != null && _activeRow.Cells.Exists(c => c.FieldName == fno_)) return _activeRow;
			return _rows.Find(r => r.Cells.Exists(c => c.FieldName == fno_) && (!r.IsMeisai || r.RowsCount > 0))
				?? _rows.Find(r => r.Cells.Exists(c => c.FieldName == fno_));
		}

		/// <summary>行 row_ の項目 fno_ のレコード recNo_ に移動し、入力コントロールを置きます。</summary>
		internal void MoveFieldNo(Row row_, string fno_, int recNo_)
		{
			if (row_ == null || string.IsNullOrEmpty(fno_)) return;
			Cell cell = row_.Cells.Find(c => c.FieldName == fno_);
			Rows rows = row_.RowsList.Find(x => x.RecordNum == recNo_);
			if (cell == null || rows == null) return;

			// 入力中のセルを確定してから移動します
			if (CurrentEditor != null && !(_activeCell == cell && _activeRows == rows))
			{
				if (!CommitEditor(CurrentEditor, false)) return;
			}
			// 確定の処理で表示が作り直されたときのために探し直します
			rows = row_.RowsList.Find(x => x.RecordNum == recNo_);
			if (rows == null) return;

			Control ed = EditorOf(cell);
			// The previous text box or combo box is hidden. Check boxes and radio groups stay
			// visible because they display their cell's value.
			if (CurrentEditor != null && CurrentEditor != ed && !(CurrentEditor is laCheckBox || CurrentEditor is laRadioGroup))
			{
				CurrentEditor.Visible = false;
			}
			_activeRow = row_;
			_activeRows = rows;
			_activeCell = cell;
			CurrentEditor = ed;
			IInputCompo ic = (IInputCompo)ed;
			// 別のセルに移す間の変化（選択肢の入れ直しなど）は入力ではありません（LoadEditor で戻します）
			if (ed is laTextBox) ((laTextBox)ed).IsInput = false;
			if (ed is laComboBox) ((laComboBox)ed).IsInput = false;
			ic.Cell = cell;
			ic.CurrentRecordNum = recNo_;

			Rectangle b = cell.Bounds;
			// The control must be parented to the Rows before LoadEditor, which reads its value
			// only when the parent is a Rows.
			if (ed.Parent != rows) rows.Controls.Add(ed);
			if (ed is laTextBox || ed is laComboBox)
			{
				// Inset by one pixel inside the cell, with a width of at least 20.
				ed.Bounds = new Rectangle(b.X + 1, b.Y + 1, Math.Max(b.Width - 1, 20), b.Height - 1);
				ed.Font = rows.Font;
				if (ed is laTextBox)
				{
					((laTextBox)ed).BorderStyle = BorderStyle.None;
					((laTextBox)ed).TextAlign = cell.ValueType == CellValueType.数値型 ? HorizontalAlignment.Right : HorizontalAlignment.Left;
				}
			}
			else
			{
				ed.Location = new Point(b.X + 2, b.Y + 1);
			}
			if (ed is laComboBox) LoadComboItems((laComboBox)ed, cell);
			SizeChangeEventArgs se = new SizeChangeEventArgs(fno_, ed.Width);
			FormMDIBase_InputAreaSizeChange(se);
			if (se.Handled)
			{
				// When the form handles the size event, a combo box widens only its drop-down
				// list, to at least its own width. Any other control takes the new width directly.
				if (ed is laComboBox) ((laComboBox)ed).DropDownWidth = Math.Max(se.Width, ed.Width); else ed.Width = se.Width;
			}
			LoadEditor(ed);
			// 画面が隠して入力できなくした常に表示する入力コントロールは、隠したままにします
			if (!IsHiddenByScreen(row_, cell, recNo_)) ed.Visible = true;
			ed.BringToFront();
			// Cell bounds are relative to the Rows, so the Rows offset is added to get coordinates
			// within the scrolling row.
			if (row_.AutoScroll) ScrollIntoView(row_, new Rectangle(rows.Left + b.X, rows.Top + b.Y, b.Width, b.Height));
			ActiveControl = ed;
			Control focus = ed is laRadioGroup ? SelectedRadio((laRadioGroup)ed) : ed;
			// A radio group focuses its selected button, or the first button when none is
			// selected.
			focus.Focus();
			// Queued so the text is selected after the focus change has been processed.
			if (ed is laTextBox) BeginInvoke((MethodInvoker)((laTextBox)ed).SelectAll);
			FormMDIBase_EnterCell(ed);
		}

		/// <summary>スクロールする行の中の矩形 r_（今の表示の座標）が見えるようにスクロールします。</summary>
		private static void ScrollIntoView(Row row_, Rectangle r_)
		{
			// p is the current scroll offset; AutoScrollPosition reports it negated. Example:
			// client height 100 and a rectangle bottom of 130 add 30 to p.Y.
			Point p = new Point(-row_.AutoScrollPosition.X, -row_.AutoScrollPosition.Y);
			Size client = row_.ClientSize;
			if (r_.Bottom > client.Height) p.Y += r_.Bottom - client.Height;
			if (r_.Top < 0) p.Y += r_.Top;
			// Horizontal scrolling never exceeds r_.Left, so the left edge stays visible. Example:
			// left 80, right 150 and width 100 give Math.Min(50, 80) = 50.
			if (r_.Right > client.Width) p.X += Math.Min(r_.Right - client.Width, r_.Left);
			if (r_.Left < 0) p.X += r_.Left;
			if (p.X != -row_.AutoScrollPosition.X || p.Y != -row_.AutoScrollPosition.Y) row_.AutoScrollPosition = p;
		}

		/// <summary>セルの選択肢（ListItems と ListSource の列の値。なければ空）を選択欄に入れ、AfterComboBoxLoadCell を呼びます。</summary>
		private void LoadComboItems(laComboBox cb_, Cell cell_)
		{
			// 同じ選択欄をほかのセルと使うため、選択肢はセルごとに入れ直します
			{
				cb_.Items.Clear();
				if (cell_.ListItems != null) cb_.Items.AddRange(cell_.ListItems);
				// ListSource has the form "Table.Column". Values are taken in VIEWIDX order when
				// that column exists, and empty or duplicate values are skipped.
				string[] src = (cell_.ListSource ?? "").Split('.');
				DataTable t = src.Length == 2 && D != null ? D.T.Tables[src[0]] : null;
				if (t != null && t.Columns.Contains(src[1]))
				{
					foreach (DataRow r in t.Select("", t.Columns.Contains("VIEWIDX") ? "VIEWIDX" : ""))
					{
						string v = Convert.ToString(r[src[1]]);
						if (v != "" && !cb_.Items.Contains(v)) cb_.Items.Add(v);
					}
				}
			}
			AfterComboBoxLoadCell();
		}

		private static Control SelectedRadio(laRadioGroup g_)
		{
			int i = g_.SelectedIndex;
			if (g_.RadioButton.Count == 0) return g_;
			return (Control)g_.RadioButton[i < 0 ? 0 : i];
		}

		/// <summary>入力コントロールが（クリックなどで）選ばれたら、そのセルを入力中にします。</summary>
		private void EditorEnter(Control ed_)
		{
			IInputCompo ic = (IInputCompo)ed_;
			// Ignores a control with no cell, a control that is already current, and a control
			// whose parent is not a Rows.
			if (ic.Cell == null || (_activeCell == ic.Cell && CurrentEditor == ed_)) return;
			Rows rows = ed_.Parent as Rows;
			if (rows == null) return;
			// Forced commit: an invalid value in the previous control is reverted rather than
			// blocking the click.
			if (CurrentEditor != null && CurrentEditor != ed_) CommitEditor(CurrentEditor, true);
			if (CurrentEditor != null && CurrentEditor != ed_ && !(CurrentEditor is laCheckBox || CurrentEditor is laRadioGroup)) CurrentEditor.Visible = false;
			_activeRow = rows.Owner;
			_activeRows = rows;
			_activeCell = ic.Cell;
			CurrentEditor = ed_;
			FormMDIBase_EnterCell(ed_);
		}
		#endregion

		#region 値の出し入れ
		/// <summary>入力コントロールにデータの値を表示します。</summary>
		internal void LoadEditor(Control ed_)
		{
			IInputCompo ic = (IInputCompo)ed_;
			Rows rows = ed_.Parent as Rows;
			if (ic.Cell == null || rows == null) return;
			string raw = rows.Owner.GetData(ic.Cell.FieldName, ic.CurrentRecordNum);
			// Input requires data that is present and writable, plus an input attribute on both
			// the cell and the stored record.
			bool input = D != null && !D.IsReadOnly && FieldAttribute.IsInput(ic.Cell.Attribute)
				&& FieldAttribute.IsInput(rows.Owner.GetAttribute(ic.Cell.FieldName, ic.CurrentRecordNum));
			_isLoading = true;
			try
			{
				if (ed_ is laTextBox)
				{
					laTextBox t = (laTextBox)ed_;
					// A numeric zero or an empty value is shown blank. IsInput stays false while
					// Text is set, so the change is not taken as typing.
					bool zero = ic.Cell.ValueType == CellValueType.数値型 && IsZero(raw);
					t.IsInput = false;
					t.Text = zero ? "" : raw;
					t.ReadOnly = !input;
					t.BackColor = input ? SystemColors.Window : Color.Gainsboro;
					// 値を表示した後は、利用者の入力を受けている（TextChanged は入力による変化）
					t.IsInput = input;
				}
				else if (ed_ is laComboBox)
				{
					laComboBox cb = (laComboBox)ed_;
					cb.IsInput = false;
					int i = cb.Items.IndexOf(raw);
					// Selects the matching item if there is one, otherwise shows the raw text.
					if (i >= 0) cb.SelectedIndex = i; else cb.Text = raw;
					cb.Enabled = input;
					cb.IsInput = input;
				}
				else if (ed_ is laCheckBox)
				{
					laCheckBox ch = (laCheckBox)ed_;
					ch.Checked = raw != "" && !IsZero(raw);
					ch.Enabled = input;
				}
				else if (ed_ is laRadioGroup)
				{
					laRadioGroup g = (laRadioGroup)ed_;
					int index;
					// A value that does not parse, including an empty one, yields 0, so the first
					// button is checked. An index past the last button leaves none checked.
					int.TryParse(raw, out index);
					for (int i = 0; i < g.RadioButton.Count; i++)
					{
						RadioButton rb = (RadioButton)g.RadioButton[i];
						rb.Checked = i == index;
					}
					// 画面が止めた選択肢はそのまま（グループで入力の可否を決めます）
					g.Enabled = input;
				}
			}
			finally
			{
				_isLoading = false;
			}
		}

		private static bool IsZero(string s_)
		{
			decimal v;
			// An empty string counts as zero, as does "0.00". Text that does not parse, such as
			// "abc", does not.
			return s_ == "" || (decimal.TryParse(s_, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out v) && v == 0);
		}

		/// <summary>入力コントロールの値です。</summary>
		private static string EditorValue(Control ed_)
		{
			if (ed_ is laCheckBox) return ((laCheckBox)ed_).Checked ? "1" : "0";
			// No selection is stored as "0", the same as the first button.
			if (ed_ is laRadioGroup) { int i = ((laRadioGroup)ed_).SelectedIndex; return i < 0 ? "0" : i.ToString(); }
			return ed_.Text;
		}

		/// <summary>
		/// 入力コントロールの値を確定します。検査に合わなければ、force_ なら元に戻し、そうでなければ理由を表示して false を返します。
		/// </summary>
		internal bool CommitEditor(Control ed_, bool force_)
		{
			// During loading or an ongoing commit, and for controls with no cell, no Rows parent
			// or no data, it reports success without writing anything. Non-input cells do the
			// same.
			if (_isCommitting || _isLoading) return true;
			IInputCompo ic = ed_ as IInputCompo;
			Rows rows = ed_.Parent as Rows;
			if (ic == null || ic.Cell == null || rows == null || D == null) return true;
			Cell cell = ic.Cell;
			Row row = rows.Owner;
			int recNo = ic.CurrentRecordNum;
			string old = row.GetData(cell.FieldName, recNo);
			bool input = !D.IsReadOnly && FieldAttribute.IsInput(cell.Attribute) && FieldAttribute.IsInput(row.GetAttribute(cell.FieldName, recNo));
			if (!input) return true;

			string message;
			string value = Row.NormalizeInput(cell, EditorValue(ed_), out message);
			if (message != null)
			{
				if (force_)
				{
					// Forced commits, from clicking into another control, silently restore the
					// stored value.
					LoadEditor(ed_);
					return true;
				}
				// Set around the message box so that Validating, raised as focus moves to the box,
				// does not commit again.
				_isCommitting = true;
				try
				{
					MessageManager.ShowProc(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				finally
				{
					_isCommitting = false;
				}
				// 直せるように、入力コントロールに戻って文字を選びます（選択欄も）
				ed_.Focus();
				if (ed_ is laTextBox) ((laTextBox)ed_).SelectAll();
				if (ed_ is laComboBox) ((laComboBox)ed_).SelectAll();
				return false;
			}
			// Numeric cells compare values as decimals, so "1,000" equals "1000" and "" equals
			// "0". All other cells compare the text exactly.
			bool changed = cell.ValueType == CellValueType.数値型 && !cell.StringNum ? !SameNumber(old, value) : old != value;
			// An unchanged value stops here, unless a combo box asks for BeforeCalculate to run
			// anyway.
			if (!changed && !(ed_ is laComboBox && ((laComboBox)ed_).IsNoChangeBeforeCalc)) return true;

			_isCommitting = true;
			try
			{
				// 入力中のセルとして扱います（BeforeCalculate の中で GetActiveFldNo / GetActiveRow を使います）
				_activeRow = row;
				_activeRows = rows;
				_activeCell = cell;
				CalcEventArgs e = new CalcEventArgs(cell.FieldName, value);
				// 計算前処理が D.InvokeEvent を止めたまま戻っても、呼ぶ前の状態に戻します
				bool invokeEvent = D.InvokeEvent;
				FormMDIBase_BeforeCalculate(e);
				D.InvokeEvent = invokeEvent;
				if (e.Handled)
				{
					LoadEditor(ed_);
					return true;
				}
				// Writes when the value changed or the handler rewrote it. Calculation runs only
				// while InvokeEvent is on, keyed by the first six characters of the form Name; a
				// shorter Name skips it.
				if (changed || e.Value != value)
				{
					row.SetData(cell.FieldName, recNo, e.Value);
					if (D.InvokeEvent && Name.Length >= 6) D.ForcedInvokeCalculate(Name.Substring(0, 6));
					FormMDIBase_CalculatedCell(cell.FieldName);
					// 計算で変わったほかの画面も表示し直します
					if (MdiParentForm != null) MdiParentForm.RedrawMDIChildren(); else DBReDraw();
				}
				else
				{
					// Nothing was written, so only this form is redrawn.
					ReDraw();
				}
			}
			finally
			{
				_isCommitting = false;
			}
			return true;
		}

		private static bool SameNumber(string a_, string b_)
		{
			decimal x, y;
			System.Globalization.CultureInfo inv = System.Globalization.CultureInfo.InvariantCulture;
			// An empty string, and any string that does not parse, counts as 0.
			decimal.TryParse(a_ == "" ? "0" : a_, System.Globalization.NumberStyles.Number, inv, out x);
			decimal.TryParse(b_ == "" ? "0" : b_, System.Globalization.NumberStyles.Number, inv, out y);
			return x == y;
		}

		/// <summary>入力コントロールのキー（Enter, Tab, 上下）で項目を移動します。</summary>
		private void EditorKeyDown(Control ed_, KeyEventArgs e_)
		{
			bool text = ed_ is laTextBox;
			// Enter or Tab moves forward and Shift reverses it. Only text boxes also treat Down
			// and Up as moves.
			bool next = ((e_.KeyCode == Keys.Enter || e_.KeyCode == Keys.Tab) && !e_.Shift) || (text && e_.KeyCode == Keys.Down);
			bool prev = ((e_.KeyCode == Keys.Enter || e_.KeyCode == Keys.Tab) && e_.Shift) || (text && e_.KeyCode == Keys.Up);
			if (!next && !prev)
			{
				if (e_.KeyCode == Keys.F8) F8KeyDown(e_.Shift);
				return;
			}
			// The key is consumed before MovingCell runs, so the control does not process it even
			// when the form handles the move itself.
			e_.Handled = true;
			e_.SuppressKeyPress = true;
			IInputCompo ic = (IInputCompo)ed_;
			if (ic.Cell == null) return;
			MoveEventArgs me = new MoveEventArgs(ic.Cell.FieldName, e_);
			FormMDIBase_MovingCell(me);
			if (me.Handled) return;
			if (!CommitEditor(ed_, false)) return;
			if (_activeRow == null || _activeCell == null) return;

			// An explicit MoveNext or MovePrev on the cell takes precedence and keeps the current
			// record.
			string target = next ? _activeCell.MoveNext : _activeCell.MovePrev;
			int recNo = _activeRows == null ? 0 : _activeRows.RecordNum;
			if (string.IsNullOrEmpty(target))
			{
				List<Cell> order = _activeRow.InputOrder;
				// 画面が隠して入力できなくしたセルには進みません
				order.RemoveAll(c => c != _activeCell && IsHiddenByScreen(_activeRow, c, recNo));
				// If the active cell is missing from the order, IndexOf gives -1, so Next lands on
				// the first cell.
				int i = order.IndexOf(_activeCell);
				if (order.Count == 0) return;
				i += next ? 1 : -1;
				// Wrapping past the last of 3 cells goes to index 0 of the next record. On the
				// final record it stays on the same record. Going backwards works the same way
				// toward record 0.
				if (i >= order.Count)
				{
					i = 0;
					if (recNo + 1 < _activeRow.RowsCount) recNo++;
				}
				else if (i < 0)
				{
					i = order.Count - 1;
					if (recNo > 0) recNo--;
				}
				target = order[i].FieldName;
			}
			MoveFieldNo(_activeRow, target, recNo);
		}
		#endregion

		#region 表示
		/// <summary>すべての行を描き直し、常に表示する入力コントロールの値を表示し直します。</summary>
		public void ReDraw()
		{
			foreach (Row r in _rows)
			{
				r.Redraw();
				foreach (Rows rs in r.RowsList)
				{
					foreach (Control c in rs.Controls)
					{
						// Refreshes the check boxes and radio groups on every record. During a
						// commit the control being committed is left alone.
						if ((c is laCheckBox || c is laRadioGroup) && (c != CurrentEditor || !_isCommitting)) LoadEditor(c);
					}
				}
			}
		}

		/// <summary>入力中のセルの入力コントロールに、データの今の値を表示し直します（確定の途中は除きます）。</summary>
		internal void ReloadEditor()
		{
			if (CurrentEditor != null && !_isCommitting) LoadEditor(CurrentEditor);
		}

		/// <summary>データから表示し直します。</summary>
		public virtual void DBReDraw()
		{
			ReDraw();
		}

		/// <summary>見出しのセルを描く前に呼ばれます（文字を変えられます）。</summary>
		internal void RaiseChangeFixedCell(Rows row_, FixedCell fixedCell_, int rowNum_)
		{
			FormMDIBase_ChangeFixedCell(row_, fixedCell_, rowNum_);
		}
		#endregion

		#region 画面ごとに上書きする処理
		/// <summary>選択欄に選択肢を入れた後に呼ばれます。</summary>
		public virtual void AfterComboBoxLoadCell()
		{
		}

		/// <summary>画面の大きさ（DPI）に合わせます。</summary>
		public virtual void DPISizeChange()
		{
		}

		/// <summary>行の編集の状態を返します。</summary>
		protected virtual RowEditState ChangeRowEditStateEx()
		{
			return new RowEditState();
		}

		/// <summary>行を加えるときに呼ばれます。</summary>
		public virtual void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}

		/// <summary>画面の色を変えます。</summary>
		protected virtual void ColorChange(Color color_)
		{
			BackColor = color_;
		}

		/// <summary>画面が表示されたときに、入力する項目へ移動します。</summary>
		protected virtual void AfterEnterCell(string fieldNo_, int rowNum_)
		{
			// An empty field name leaves the form without an active cell.
			if (fieldNo_ != "") MoveFieldNo(fieldNo_, rowNum_);
		}

		/// <summary>F8 キーが押されました。</summary>
		protected virtual void F8KeyDown(bool isShift_)
		{
		}

		/// <summary>入力された値を書き込む前に呼ばれます。</summary>
		public virtual void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
		}

		/// <summary>値を書き込んで計算した後に呼ばれます。</summary>
		public virtual void FormMDIBase_CalculatedCell(string fno_)
		{
		}

		/// <summary>見出しのセルを描く前に呼ばれます。</summary>
		protected virtual void FormMDIBase_ChangeFixedCell(Rows _row, FixedCell _fixedCell, int rowNum_)
		{
		}

		/// <summary>項目に入ったときに呼ばれます。</summary>
		public virtual void FormMDIBase_EnterCell(object sender)
		{
		}

		/// <summary>入力コントロールを置くときに呼ばれます（Handled なら幅を Width にします。選択欄は一覧の幅です）。</summary>
		public virtual void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
		{
		}

		/// <summary>キーで項目を移動する前に呼ばれます。</summary>
		public virtual void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
		}
		#endregion
	}
}
