/*
 * Lists the rows of the form's table in its sort-column order as number, code and name. On OK the
 * form selects and redraws the chosen row, using the number in the first column. The New button
 * closes with OK and then asks the form to start a new record. It is shown only when isNew_ is set
 * and the data is writable. Double-clicking a data row acts like OK.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Hand.Fendevio.Hotei27;

	/// <summary>
	/// データ一覧です。画面のテーブルのレコードを表示の順に並べ、選んだレコードを画面に表示します（isNew_ なら「新規」も選べます）。
	/// </summary>
	public class FormDataList : Form
	{
		private readonly DataManager _d;
		private readonly FormMDIBaseHotei _mdi;
		private readonly DataGridView grid = new DataGridView();

		public FormDataList(DataManager d_, FormMDIBaseHotei mdi_, bool isNew_)
		{
			_d = d_;
			_mdi = mdi_;
			Button buttonOK = new Button();
			Button buttonNew = new Button();
			Button buttonCancel = new Button();
			SuspendLayout();
			grid.Location = new Point(8, 8);
			grid.Size = new Size(384, 300);
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
			grid.RowHeadersVisible = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.MultiSelect = false;
			grid.Columns.Add("VIEWIDX", "番号");
			grid.Columns.Add("NO", "No.");
			grid.Columns.Add("MEI", "名称");
			grid.Columns[0].Width = 50;
			grid.Columns[1].Width = 90;
			grid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) buttonOK.PerformClick(); };
			// An empty filter selects every row, sorted by the form's SortColumn.
			foreach (DataRow r in _d.T.Tables[_mdi.TableName].Select("", _mdi.SortColumn))
			{
				// The first column is read directly through Column1's name, so that column must
				// exist. The other two fall back to empty text when their column name is unset or
				// not in the table.
				grid.Rows.Add(Convert.ToString(r[_mdi.Column1.ColumnName]), Value(r, _mdi.Column2.ColumnName), Value(r, _mdi.Column3.ColumnName));
			}
			buttonOK.Text = "OK";
			buttonOK.Location = new Point(146, 318);
			buttonOK.Click += delegate
			{
				// With no current row, OK still closes without changing the selection. The first
				// cell must hold a whole number for Convert.ToInt32.
				if (grid.CurrentRow != null) _mdi.SelectReDraw(Convert.ToInt32(grid.CurrentRow.Cells[0].Value));
				DialogResult = DialogResult.OK;
			};
			buttonNew.Text = "新規";
			buttonNew.Location = new Point(8, 318);
			buttonNew.Visible = isNew_ && !_d.IsReadOnly;
			buttonNew.Click += delegate
			{
				// The result is set first, but a modal dialog only closes after this handler
				// returns, so DataListExecuteNew runs while the dialog is still shown.
				DialogResult = DialogResult.OK;
				_mdi.DataListExecuteNew(null, null);
			};
			buttonCancel.Text = "キャンセル";
			buttonCancel.Location = new Point(231, 318);
			buttonCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { grid, buttonOK, buttonNew, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			ClientSize = new Size(400, 350);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "データ一覧";
			ResumeLayout(false);
		}

		private static string Value(DataRow r_, string column_)
		{
			// An empty or unknown column name gives empty text instead of an exception.
			return string.IsNullOrEmpty(column_) || !r_.Table.Columns.Contains(column_) ? "" : Convert.ToString(r_[column_]);
		}
	}
}
