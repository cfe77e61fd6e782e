/*
 * Shows the loaded import table in a read-only grid and lets the user pick the 1-based row where
 * data begins and whether the last row is a total row. ShowInitialPanel copies the shared import
 * pattern from the owning form's textImportManager into the controls, and CheckInputData writes
 * them back. Both need the form passed to the second constructor.
 */
namespace Hand.Fendevio.Hotei27
{
	using Hand.Fendevio.Lambda;
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// インポートウィザード：データ範囲の指定。データの始まる行と、最後の行が合計の行かを指定します。
	/// </summary>
	public class UserControl6 : UserControl
	{
		private FormTextIO3 importForm;
		private Panel panel1;
		private Label label1;
		private Label label2;
		private NumericUpDown numericStartRow;
		private CheckBox checkBoxGokei;
		private DataGridView dataGridView1;

		public UserControl6()
		{
			this.InitializeComponent();
		}

		public UserControl6(FormTextIO3 form_)
		{
			this.InitializeComponent();
			this.importForm = form_;
		}

		/// <summary>ファイルの内容と、今のデータ範囲を表示します（始まりは見出し行の次から）。</summary>
		public void ShowInitialPanel()
		{
			HoteiImportPattern p = this.importForm.textImportManager.ImportPatern;
			UserControl4.ShowImportTable(this.dataGridView1, this.importForm.textImportManager.ImportTable);
			// The smallest allowed row is the one after the title row, counted from 1:
			// TitleRowIndex 0 gives a minimum of 2.
			this.numericStartRow.Minimum = p.TitleRowIndex + 2;
			// Keeps Maximum at least Minimum so the Value set next stays in range; a one-row table
			// with TitleRowIndex 0 gives 2 to 2.
			this.numericStartRow.Maximum = Math.Max(this.numericStartRow.Minimum, this.importForm.textImportManager.ImportTable.Rows.Count);
			// The 0-based StartRowIndex is shown 1-based and clamped: StartRowIndex 0 with minimum
			// 2 shows 2.
			this.numericStartRow.Value = Math.Max(this.numericStartRow.Minimum, Math.Min(this.numericStartRow.Maximum, p.StartRowIndex + 1));
			this.checkBoxGokei.Checked = p.IsGokeiRow;
		}

		/// <summary>データ範囲を記録します。</summary>
		public bool CheckInputData()
		{
			HoteiImportPattern p = this.importForm.textImportManager.ImportPatern;
			// Converts back to 0-based: row 5 on screen is stored as 4. Nothing can be rejected
			// here, so the method returns true.
			p.StartRowIndex = (int)this.numericStartRow.Value - 1;
			p.IsGokeiRow = this.checkBoxGokei.Checked;
			return true;
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.label2 = new Label();
			this.numericStartRow = new NumericUpDown();
			this.checkBoxGokei = new CheckBox();
			this.dataGridView1 = new DataGridView();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericStartRow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			base.SuspendLayout();
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.numericStartRow);
			this.panel1.Controls.Add(this.checkBoxGokei);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(668, 90);
			this.label1.Location = new Point(17, 10);
			this.label1.Name = "label1";
			this.label1.Size = new Size(620, 40);
			this.label1.Text = "読み込むデータの始まる行を指定してください。";
			this.label2.Location = new Point(17, 55);
			this.label2.Name = "label2";
			this.label2.Size = new Size(130, 24);
			this.label2.Text = "データの開始行";
			this.numericStartRow.Location = new Point(150, 53);
			this.numericStartRow.Minimum = 1;
			this.numericStartRow.Name = "numericStartRow";
			this.numericStartRow.Size = new Size(80, 24);
			this.numericStartRow.Value = 1;
			this.checkBoxGokei.Location = new Point(260, 53);
			this.checkBoxGokei.Name = "checkBoxGokei";
			this.checkBoxGokei.Size = new Size(360, 24);
			this.checkBoxGokei.Text = "最終行は合計行なので読み込まない";
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			base.Controls.Add(this.dataGridView1);
			base.Controls.Add(this.panel1);
			this.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
			base.Name = "UserControl6";
			base.Size = new Size(668, 465);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericStartRow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
