/*
 * Column names come from TeisyutuKubunSettei, and any of them may be written as table.column. In
 * that case Linked reads or writes the row of that table whose VIEWIDX equals this row's C1. Grid
 * rows and _rows share indexes, so OK maps grid row i to _rows[i]. Unticked writes 1 and ticked
 * writes 0.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Hand.Fendevio.Hotei27;

	/// <summary>
	/// 提出区分の設定です。テーブルのレコードを sortColumn_ の順に、受給者番号・氏名・金額と「提出する」（提出区分の列が 0。画面の「提出する」「提出しない」の 0 / 1）で一覧にし、
	/// OK でチェックを提出区分の列（0 / 1）に書き込みます。IsAutoSettei の画面では計算で決まるため表示だけです。
	/// </summary>
	public class FormPresentationDivisionSettei : Form
	{
		private readonly DataManager _d;
		private readonly TeisyutuKubunSettei _settei;
		/// <summary>
		/// Kept from construction, so OK writes to the same rows, in the same order, that the grid
		/// shows.
		/// </summary>
		private readonly DataRow[] _rows;
		private readonly DataGridView grid = new DataGridView();

		public FormPresentationDivisionSettei(DataManager d_, TeisyutuKubunSettei settei_, string tableName_, string sortColumn_)
		{
			_d = d_;
			_settei = settei_;
			_rows = d_.T.Tables[tableName_].Select("", sortColumn_);
			Button buttonOK = new Button();
			Button buttonCancel = new Button();
			SuspendLayout();
			grid.Location = new Point(8, 8);
			grid.Size = new Size(464, 300);
			grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
			grid.RowHeadersVisible = false;
			grid.Columns.Add("NO", "受給者番号");
			grid.Columns.Add("MEI", "氏名");
			grid.Columns.Add("KINGAKU", "金額");
			grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "TEISYUTU", HeaderText = "提出する" });
			grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			grid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			for (int i = 0; i < 3; i++) grid.Columns[i].ReadOnly = true;
			// The check column is locked for read-only data and for automatic settings, matching
			// OK, which writes nothing in those cases.
			grid.Columns[3].ReadOnly = _d.IsReadOnly || _settei.IsAutoSettei;
			foreach (DataRow r in _rows)
			{
				// With IsPostMei set and a title present, the name reads name（title）; otherwise it
				// is the bare name.
				string mei = Value(r, _settei.Simei) + (_settei.IsPostMei && Value(r, _settei.YakusyokuMei) != "" ? "（" + Value(r, _settei.YakusyokuMei) + "）" : "");
				decimal kingaku;
				// A missing or non-numeric amount leaves kingaku at 0. An amount of 1234567 is
				// shown as 1,234,567.
				decimal.TryParse(Value(r, _settei.Kingaku), out kingaku);
				// Only the exact text 0 ticks the box, so an empty or missing submission value
				// shows unticked.
				grid.Rows.Add(Value(r, _settei.JyukyusyaNo), mei, kingaku.ToString("#,##0"), Value(r, _settei.TeisyutuKubun) == "0");
			}
			buttonOK.Text = "OK";
			buttonOK.Location = new Point(306, 318);
			buttonOK.Click += new EventHandler(buttonOK_Click);
			buttonCancel.Text = "キャンセル";
			buttonCancel.Location = new Point(391, 318);
			buttonCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { grid, buttonOK, buttonCancel });
			CancelButton = buttonCancel;
			ClientSize = new Size(480, 350);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "提出区分";
			ResumeLayout(false);
		}

		private static string Value(DataRow r_, string column_)
		{
			r_ = Linked(r_, ref column_);
			// A missing linked row, an empty column name or an unknown column all give empty text.
			return r_ == null || string.IsNullOrEmpty(column_) || !r_.Table.Columns.Contains(column_) ? "" : Convert.ToString(r_[column_]);
		}

		/// <summary>
		/// 列が「テーブル.列」のとき、r_ に結び付いたそのテーブルの行（VIEWIDX = r_ の C1、なければ null）を返し、column_ を列の名前にします。
		/// それ以外は r_ です（個別入力の社員の行から、源泉徴収票の提出区分と年末調整の金額を読み書きします）。
		/// </summary>
		private static DataRow Linked(DataRow r_, ref string column_)
		{
			int dot = string.IsNullOrEmpty(column_) ? -1 : column_.IndexOf('.');
			if (dot < 0) return r_;
			// The filter is built from C1's text, so C1 = 12 gives VIEWIDX = 12. The named table
			// must exist in the row's DataSet.
			DataRow[] rows = r_.Table.DataSet.Tables[column_.Substring(0, dot)].Select("VIEWIDX = " + Convert.ToString(r_["C1"]));
			// For a name like T.C5, the row comes from table T and column_ becomes C5 for the
			// caller as well.
			column_ = column_.Substring(dot + 1);
			return rows.Length == 0 ? null : rows[0];
		}

		/// <summary>チェックを提出区分の列に書き込みます。</summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			grid.EndEdit();
			if (!_d.IsReadOnly && !_settei.IsAutoSettei)
			{
				for (int i = 0; i < _rows.Length; i++)
				{
					string column = _settei.TeisyutuKubun;
					DataRow r = Linked(_rows[i], ref column);
					if (r == null || !r.Table.Columns.Contains(column)) continue;
					DataColumn c = r.Table.Columns[column];
					// A ticked box stores 0 and an unticked one stores 1.
					int v = Equals(grid.Rows[i].Cells[3].Value, true) ? 0 : 1;
					// Value has no dot to resolve here, so it compares the row's current text. The
					// write happens only when the text differs, and the 0 or 1 is stored as text
					// or converted to the column's type.
					if (Value(r, c.ColumnName) != v.ToString()) r[c] = c.DataType == typeof(string) ? (object)v.ToString() : Convert.ChangeType(v, c.DataType);
				}
			}
			DialogResult = DialogResult.OK;
		}
	}
}
