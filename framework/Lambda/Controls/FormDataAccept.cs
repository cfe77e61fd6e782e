/*
 * Lists every column of one data row as name/value text in a two-column grid. On OK it converts
 * each edited text back to its column's type and writes only the values that differ. For read-only
 * data the value column is locked and OK writes nothing. A null row gives an empty grid and an OK
 * that just closes.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;

	/// <summary>
	/// 受理情報です。表示中のレコードの項目（列と値）を一覧にし、書き換えた値を OK でレコードに書き込みます。
	/// </summary>
	public class FormDataAccept : Form
	{
		private readonly DataManager _d;
		private readonly DataRow _row;
		private readonly DataGridView grid = new DataGridView();

		public FormDataAccept(DataManager d_, DataRow row_)
		{
			_d = d_;
			_row = row_;
			Button buttonOK = new Button();
			Button buttonCancel = new Button();
			SuspendLayout();
			grid.Location = new Point(8, 8);
			grid.Size = new Size(384, 300);
			grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
			grid.RowHeadersVisible = false;
			grid.Columns.Add("COLUMN", "項目");
			grid.Columns.Add("VALUE", "値");
			grid.Columns[0].ReadOnly = true;
			grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			grid.Columns[1].ReadOnly = _d.IsReadOnly;
			if (_row != null)
			{
				foreach (DataColumn c in _row.Table.Columns)
				{
					// VIEWIDX, C1 and columns starting with A_ are never listed, so OK never
					// writes them.
					if (c.ColumnName == "VIEWIDX" || c.ColumnName == "C1" || c.ColumnName.StartsWith("A_", StringComparison.Ordinal)) continue;
					// Invariant culture keeps a value like 1.5 in the same form that OK parses
					// back.
					grid.Rows.Add(c.ColumnName, Convert.ToString(_row[c], CultureInfo.InvariantCulture));
				}
			}
			buttonOK.Text = "OK";
			buttonOK.Location = new Point(146, 318);
			buttonOK.Click += new EventHandler(buttonOK_Click);
			buttonCancel.Text = "キャンセル";
			buttonCancel.Location = new Point(231, 318);
			buttonCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { grid, buttonOK, buttonCancel });
			CancelButton = buttonCancel;
			ClientSize = new Size(400, 350);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "受理情報";
			ResumeLayout(false);
		}

		/// <summary>書き換えた値を列の型にしてレコードに書き込みます（読み取り専用のデータでは書き込みません）。</summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Commits a cell that is still being edited; without this the last typed value would
			// not reach the grid's Value.
			grid.EndEdit();
			if (_row != null && !_d.IsReadOnly)
			{
				try
				{
					foreach (DataGridViewRow gr in grid.Rows)
					{
						string column = (string)gr.Cells[0].Value;
						string value = Convert.ToString(gr.Cells[1].Value);
						System.Type type = _row.Table.Columns[column].DataType;
						// Non-string columns treat empty text as 0, so clearing a numeric cell
						// stores 0. Text such as abc in a numeric column throws FormatException.
						object v = type == typeof(string) ? value : Convert.ChangeType(value == "" ? "0" : value, type, CultureInfo.InvariantCulture);
						// Only columns whose converted value differs are assigned; equal values
						// are left untouched.
						if (!Equals(_row[column], v)) _row[column] = v;
					}
				}
				catch (FormatException)
				{
					// Rows listed before the bad value have already been written at this point.
					// The dialog stays open so the value can be corrected.
					MessageBox.Show(this, "数値の項目に数値以外が入力されています。", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			DialogResult = DialogResult.OK;
		}
	}
}
