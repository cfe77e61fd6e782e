/*
 * Defines a DataGridView that lists one row per person or family member for My Number entry, bound
 * to an UltraDataSource whose columns share keys with the grid columns. LoadRows builds the rows
 * from the grid's MynumberTarget and MynumberFamily lists. For each row it creates a MynumberSlot
 * that knows where that row's number lives in the DataManager. Slots and rows are kept in the same
 * order, and the owning form relies on this when it validates and saves. A MynumberSlot reads a
 * number through CipherD by ID, or straight from an item for direct rows, and its Save writes the
 * number back and stores any new ID.
 */
namespace Hand.Fendevio.Lambda.MyNumberInput
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinDataSource;

	/// <summary>
	/// マイナンバーを入力する一覧です。行は Targets（と Families）のデータから作ります。
	/// 列は No（番号）、shimei（氏名）、shimei2（扶養親族等の氏名）、zokugara（続柄）、Number（マイナンバー）、DeleteDay（削除日）、Bikou（備考）です。
	/// マイナンバーは編集中のほかは伏せ字で表示します。
	/// </summary>
	public class MynumberGrid : DataGridView
	{
		/// <summary>列のキーと見出し</summary>
		private static readonly string[][] _columns = new string[][]
		{
			new string[] { "No", "番号" },
			new string[] { "shimei", "氏名" },
			new string[] { "shimei2", "扶養親族等の氏名" },
			new string[] { "zokugara", "続柄" },
			new string[] { "Number", "マイナンバー" },
			new string[] { "DeleteDay", "削除日" },
			new string[] { "Bikou", "備考" },
		};

		/// <summary>
		/// Holds one slot per row, in row order; only LoadRows clears and refills it.
		/// </summary>
		private readonly List<MynumberSlot> _slots = new List<MynumberSlot>();

		public MynumberGrid()
		{
			// The data source is built first so that the grid columns below can bind to its
			// columns through DataPropertyName.
			this.Uds = new UltraDataSource();
			List<object> cols = new List<object>();
			foreach (string[] c in _columns) cols.Add(new UltraDataColumn(c[0]));
			this.Uds.Band.Columns.AddRange(cols.ToArray());
			// Rows come only from LoadRows, since neither the source nor the user can add or
			// delete them; this keeps rows and Slots aligned.
			this.Uds.AllowAdd = false;
			this.Uds.AllowDelete = false;
			this.AllowUserToAddRows = false;
			this.AllowUserToDeleteRows = false;
			this.AllowUserToResizeRows = false;
			this.RowHeadersWidth = 24;
			this.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.MultiSelect = false;
			this.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
			// Columns are built by hand from _columns so that each keeps its key as its Name,
			// which the form uses to find the Number column.
			this.AutoGenerateColumns = false;
			foreach (string[] c in _columns)
			{
				DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
				col.Name = c[0];
				col.DataPropertyName = c[0];
				col.HeaderText = c[1];
				col.SortMode = DataGridViewColumnSortMode.NotSortable;
				// Only Number is editable; every other column shows data read from the targets.
				col.ReadOnly = c[0] != "Number";
				// No and zokugara are 70 wide, Bikou is 160 wide, and the rest are 120 wide.
				col.Width = c[0] == "No" || c[0] == "zokugara" ? 70 : c[0] == "Bikou" ? 160 : 120;
				this.Columns.Add(col);
			}
			this.Columns["Number"].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
			this.DataSource = this.Uds;
		}

		#region プロパティ

		/// <summary>行のデータ</summary>
		public UltraDataSource Uds { get; private set; }

		/// <summary>行を作るデータ（本人・受給者など）</summary>
		public List<MynumberTarget> Targets { get; } = new List<MynumberTarget>();

		/// <summary>本人の行の後に続ける家族の行のデータ</summary>
		public List<MynumberFamily> Families { get; } = new List<MynumberFamily>();

		/// <summary>扶養親族等の氏名と続柄を表示するか</summary>
		public bool IsFamilyVisible
		{
			// The getter reads only shimei2; the setter shows or hides both family columns
			// together.
			get { return this.Columns["shimei2"].Visible; }
			set { this.Columns["shimei2"].Visible = value; this.Columns["zokugara"].Visible = value; }
		}

		/// <summary>行のマイナンバーの置き場所（行の順）</summary>
		internal List<MynumberSlot> Slots { get { return _slots; } }

		#endregion

		#region 行の作成

		/// <summary>データから行を作ります。</summary>
		internal void LoadRows(DataManager d_)
		{
			// Both lists are cleared, so a reload rebuilds rows and slots from scratch in the same
			// order.
			this.Uds.Rows.Clear();
			_slots.Clear();
			foreach (MynumberTarget target in this.Targets)
			{
				// An empty TableName means a single item: one row whose name is read from the item
				// NameColumn, with no number and no family rows.
				if (string.IsNullOrEmpty(target.TableName))
				{
					// 単一項目（基本情報）
					AddRow(d_, new MynumberSlot(target.IDColumn, target.IsNumberInItem), "", d_[target.NameColumn].S, "", "");
					continue;
				}
				DataTable t = d_.T.Tables[target.TableName];
				// Rows are taken in VIEWIDX order, so the grid follows the order used for that
				// table.
				foreach (DataRow r in t.Select(string.Empty, "VIEWIDX"))
				{
					// A null NoColumn leaves the number column blank.
					string no = target.NoColumn == null ? "" : r[target.NoColumn].ToString();
					string name = r[target.NameColumn].ToString();
					AddRow(d_, new MynumberSlot(r, target.IDColumn), no, name, "", "");
					foreach (MynumberFamily family in this.Families)
					{
						DataTable ft = d_.T.Tables[family.TableName];
						// Family rows belong to the parent whose C1 value equals their VIEWIDX.
						// They repeat the parent's number and name and add their own name and
						// relation.
						foreach (DataRow fr in ft.Select("VIEWIDX = " + Convert.ToInt32(r["C1"])))
						{
							string fname = fr[family.NameColumn].ToString();
							// Family rows without a name are skipped, so empty entries get neither
							// a row nor a slot.
							if (fname.Length == 0) continue;
							// The relation is read from ZokugaraColumn, or taken as the fixed
							// ZokugaraText when no column is given.
							string zokugara = string.IsNullOrEmpty(family.ZokugaraColumn) ? family.ZokugaraText : fr[family.ZokugaraColumn].ToString();
							AddRow(d_, new MynumberSlot(fr, family.IDColumn), no, name, fname, zokugara);
						}
					}
				}
			}
		}

		private void AddRow(DataManager d_, MynumberSlot slot_, string no_, string name_, string name2_, string zokugara_)
		{
			UltraDataRow row = this.Uds.Rows.Add();
			row["No"] = no_;
			row["shimei"] = name_;
			row["shimei2"] = name2_;
			row["zokugara"] = zokugara_;
			// Number and delete day come from the slot, so each row shows what is stored for its
			// ID.
			row["Number"] = slot_.GetNumber(d_);
			row["DeleteDay"] = slot_.GetDeleteDay(d_);
			row["Bikou"] = "";
			// The slot is appended right after its row, so both lists keep the same index.
			_slots.Add(slot_);
		}

		#endregion

		#region 伏せ字

		/// <summary>マイナンバーの数字を * にします。</summary>
		public static string Mask(string number_)
		{
			// Every ASCII and full-width digit becomes *, and other characters stay, so 1234-5678
			// shows as ****-****; null gives an empty string.
			return Regex.Replace(number_ ?? string.Empty, "[0-9０-９]", "*");
		}

		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			// Masks every Number cell except the one being edited, so the real number is visible
			// only while typing in it.
			if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && this.Columns[e.ColumnIndex].Name == "Number"
				&& !(this.IsCurrentCellInEditMode && this.CurrentCell != null && this.CurrentCell.RowIndex == e.RowIndex && this.CurrentCell.ColumnIndex == e.ColumnIndex))
			{
				e.Value = Mask(e.Value == null || e.Value == DBNull.Value ? string.Empty : e.Value.ToString());
				// FormattingApplied tells the grid to show the masked text instead of formatting
				// the stored value.
				e.FormattingApplied = true;
			}
			base.OnCellFormatting(e);
		}

		#endregion
	}

	/// <summary>
	/// マイナンバーの一覧の行を作るデータです。TableName の行ごとに 1 行（TableName が空なら単一項目の 1 行）です。
	/// </summary>
	public class MynumberTarget
	{
		/// <param name="tableName_">表（空なら単一項目）</param>
		/// <param name="idColumn_">マイナンバーの ID の列（単一項目なら項目名）</param>
		/// <param name="noColumn_">番号の列（なければ null）</param>
		/// <param name="nameColumn_">氏名の列（単一項目なら項目名）</param>
		public MynumberTarget(string tableName_, string idColumn_, string noColumn_, string nameColumn_)
		{
			// Values are fixed at construction; only IsNumberInItem can be changed afterwards.
			TableName = tableName_;
			IDColumn = idColumn_;
			NoColumn = noColumn_;
			NameColumn = nameColumn_;
		}

		public string TableName { get; private set; }
		public string IDColumn { get; private set; }
		public string NoColumn { get; private set; }
		public string NameColumn { get; private set; }
		/// <summary>単一項目に ID ではなく番号そのもの（公表される法人番号など）を持つか</summary>
		public bool IsNumberInItem { get; set; }
	}

	/// <summary>
	/// 本人の行に続ける家族の行のデータです。表 TableName の VIEWIDX が本人の C1 の行で、氏名のあるものです。
	/// </summary>
	public class MynumberFamily
	{
		/// <param name="tableName_">表</param>
		/// <param name="idColumn_">マイナンバーの ID の列</param>
		/// <param name="nameColumn_">氏名の列</param>
		/// <param name="zokugaraColumn_">続柄の列（空なら zokugaraText_）</param>
		/// <param name="zokugaraText_">続柄</param>
		public MynumberFamily(string tableName_, string idColumn_, string nameColumn_, string zokugaraColumn_, string zokugaraText_)
		{
			// All values are fixed at construction.
			TableName = tableName_;
			IDColumn = idColumn_;
			NameColumn = nameColumn_;
			ZokugaraColumn = zokugaraColumn_;
			ZokugaraText = zokugaraText_;
		}

		public string TableName { get; private set; }
		public string IDColumn { get; private set; }
		public string NameColumn { get; private set; }
		public string ZokugaraColumn { get; private set; }
		public string ZokugaraText { get; private set; }
	}

	/// <summary>一覧の 1 行のマイナンバーの置き場所（データの行の ID の列、または単一項目）です。</summary>
	internal class MynumberSlot
	{
		/// <summary>
		/// A slot is either a row slot, with _row and _column set, or an item slot, with _item set;
		/// a null _row tells them apart.
		/// </summary>
		private readonly DataRow _row;
		private readonly string _column;
		private readonly string _item;
		/// <summary>
		/// True only for item slots whose item holds the number itself instead of an ID.
		/// </summary>
		private readonly bool _direct;

		public MynumberSlot(DataRow row_, string column_)
		{
			_row = row_;
			_column = column_;
		}

		/// <summary>
		/// Used for single items; direct_ marks an item that stores the number rather than an ID.
		/// </summary>
		public MynumberSlot(string item_, bool direct_)
		{
			_item = item_;
			_direct = direct_;
		}

		/// <summary>番号そのものを単一項目に持つか</summary>
		public bool IsDirect { get { return _direct; } }

		public string GetID(DataManager d_)
		{
			// A row slot reads the ID from its row's column, and an item slot reads it from the
			// item's text.
			return _row != null ? _row[_column].ToString() : d_[_item].S;
		}

		public string GetNumber(DataManager d_)
		{
			// A direct item holding 0 is shown as empty, and any other text is returned as the
			// number.
			if (_direct) return d_[_item].S == "0" ? string.Empty : d_[_item].S;
			// Other slots look up the decrypted number by ID; an empty or unknown ID gives an
			// empty string.
			return d_.CipherD.GetMynumber(GetID(d_));
		}

		public string GetDeleteDay(DataManager d_)
		{
			// Direct items keep no delete date.
			return _direct ? string.Empty : d_.CipherD.GetDeleteDay(GetID(d_));
		}

		/// <summary>番号と削除日を保存します。</summary>
		public void Save(DataManager d_, string number_, string deleteDay_)
		{
			if (_direct)
			{
				// A direct item takes the number as text, written only when it changed; no ID or
				// delete date is kept.
				if (d_[_item].S != number_) d_[_item].SC = number_;
				return;
			}
			string id = GetID(d_);
			// A slot with no ID and nothing to store creates no record, so untouched empty rows
			// add nothing to NUMBER1.
			if (id.Length == 0 && number_.Length == 0 && deleteDay_.Length == 0) return;
			// An existing record with the same number and date is left alone, so saving unchanged
			// rows writes nothing.
			if (id.Length > 0 && d_.CipherD.GetMynumber(id) == number_ && d_.CipherD.GetDeleteDay(id) == deleteDay_) return;
			// An empty ID makes SetMynumber create one, and an empty number with a date keeps the
			// record as a deletion.
			string newId = d_.CipherD.SetMynumber(id, number_, deleteDay_);
			if (_row != null)
			{
				// The returned ID is written into the row or item only when it differs, which
				// links a newly created record to this person.
				if (_row[_column].ToString() != newId) _row[_column] = newId;
			}
			else if (id != newId)
			{
				d_[_item].SC = newId;
			}
		}
	}
}
