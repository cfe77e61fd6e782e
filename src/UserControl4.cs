/*
 * Wizard page for the header row. ShowInitialPanel shows the loaded ImportTable in a grid and
 * limits the row spinner to its row count. CheckInputData stores the chosen row as a 0-based
 * TitleRowIndex and moves StartRowIndex below it when needed. ShowImportTable is static and builds
 * a display copy, leaving the loaded table unchanged.
 */
namespace Hand.Fendevio.Hotei27
{
	using Hand.Fendevio.Lambda;
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// インポートウィザード：見出し行の指定。読み込んだファイルを表示して、項目名の並ぶ行を選びます。
	/// </summary>
	public class UserControl4 : UserControl
	{
		private FormTextIO3 importForm;
		private Panel panel1;
		private Label label1;
		private Label label2;
		private NumericUpDown numericTitleRow;
		private DataGridView dataGridView1;

		public UserControl4()
		{
			this.InitializeComponent();
		}

		public UserControl4(FormTextIO3 form_)
		{
			this.InitializeComponent();
			this.importForm = form_;
		}

		/// <summary>ファイルの内容と、今の見出し行を表示します。</summary>
		public void ShowInitialPanel()
		{
			ShowImportTable(this.dataGridView1, this.importForm.textImportManager.ImportTable);
			// Maximum is set before Value because NumericUpDown rejects a Value outside its range;
			// an empty table still gets the range 1 to 1.
			this.numericTitleRow.Maximum = Math.Max(1, this.importForm.textImportManager.ImportTable.Rows.Count);
			// TitleRowIndex is 0-based and the spinner is 1-based; for example, TitleRowIndex 4
			// with 3 rows gives min(3, 5) = 3.
			this.numericTitleRow.Value = Math.Min(this.numericTitleRow.Maximum, this.importForm.textImportManager.ImportPatern.TitleRowIndex + 1);
		}

		/// <summary>見出し行を記録します（データの始まりは見出し行より後にします）。</summary>
		public bool CheckInputData()
		{
			HoteiImportPattern p = this.importForm.textImportManager.ImportPatern;
			// The spinner value 3 is stored as TitleRowIndex 2.
			p.TitleRowIndex = (int)this.numericTitleRow.Value - 1;
			// With TitleRowIndex 2, a StartRowIndex of 0 to 2 becomes 3; a StartRowIndex of 5
			// stays.
			if (p.StartRowIndex <= p.TitleRowIndex) p.StartRowIndex = p.TitleRowIndex + 1;
			return true;
		}

		/// <summary>読み込んだファイルを表に表示します（列 0 は行番号、1 から）。</summary>
		internal static void ShowImportTable(DataGridView grid_, DataTable table_)
		{
			DataTable t = new DataTable();
			t.Columns.Add("行", typeof(int));
			// Columns 1 onward become text columns 列1, 列2 and so on, so the copy has the same
			// column count as table_ and ItemArray fits it.
			for (int i = 1; i < table_.Columns.Count; i++) t.Columns.Add("列" + i, typeof(string));
			// Rows are sorted by 行番号 with no filter.
			foreach (DataRow r in table_.Select("", "行番号"))
			{
				object[] v = r.ItemArray;
				// The first value must be an int; it is shown plus one, so 0 displays as 1.
				v[0] = (int)v[0] + 1;
				t.Rows.Add(v);
			}
			grid_.DataSource = t;
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.label2 = new Label();
			this.numericTitleRow = new NumericUpDown();
			this.dataGridView1 = new DataGridView();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericTitleRow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			base.SuspendLayout();
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.numericTitleRow);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(668, 90);
			this.label1.Location = new Point(17, 10);
			this.label1.Name = "label1";
			this.label1.Size = new Size(620, 40);
			this.label1.Text = "項目名（見出し）の並んでいる行を指定してください。";
			this.label2.Location = new Point(17, 55);
			this.label2.Name = "label2";
			this.label2.Size = new Size(100, 24);
			this.label2.Text = "見出し行";
			this.numericTitleRow.Location = new Point(120, 53);
			this.numericTitleRow.Minimum = 1;
			this.numericTitleRow.Name = "numericTitleRow";
			this.numericTitleRow.Size = new Size(80, 24);
			this.numericTitleRow.Value = 1;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			base.Controls.Add(this.dataGridView1);
			base.Controls.Add(this.panel1);
			this.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
			base.Name = "UserControl4";
			base.Size = new Size(668, 465);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericTitleRow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
