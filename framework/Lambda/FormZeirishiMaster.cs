/*
 * Keeps a shared list of tax accountant entries in an XML file in the settings folder, separate
 * from any data file. DataManagerToMaster writes the current values of a row's cells into that
 * list, matching an entry by name plus office and asking before it replaces one.
 * MasterToDataManager lets the user pick an entry and copies all of its columns back into the
 * data. Both go through Load, which always returns a table named Zeirishi, empty when no file
 * exists yet.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using Hand.Fendevio.FendevioCommon2;
	using Hand.Fendevio.Lambda.Controls;

	/// <summary>
	/// 税理士マスターです。税理士情報の画面の項目（Row のセルの単一項目）を、データファイルとは別に設定のフォルダ（ZeirishiMaster.xml）に
	/// 氏名ごとに登録し、ほかのデータに転記します。
	/// </summary>
	public static class FormZeirishiMaster
	{
		/// <summary>氏名の項目</summary>
		private const string NameItem = "X_ZEIRISHINM";
		/// <summary>税理士法人名（事務所名）の項目</summary>
		private const string OfficeItem = "X_ZEIRISHIJIMUSYONM";

		private static string FilePath { get { return Path.Combine(ConfigManager.Folder, "ZeirishiMaster.xml"); } }

		/// <summary>登録されている税理士（1 行 1 人、列は項目名）です。</summary>
		private static DataTable Load()
		{
			DataSet ds = new DataSet("ZeirishiMaster");
			if (File.Exists(FilePath)) ds.ReadXml(FilePath);
			// A missing file, or one without the table, yields an empty table with no columns;
			// columns are added later as cells are registered.
			if (!ds.Tables.Contains("Zeirishi")) ds.Tables.Add("Zeirishi");
			return ds.Tables["Zeirishi"];
		}

		/// <summary>
		/// 画面の項目の値を税理士マスターに登録します（同じ氏名・事務所名があれば置き換えます）。
		/// </summary>
		public static void DataManagerToMaster(DataManager d_, MessageManager messageMan_, Row row_)
		{
			// Name and office are joined into one match key; if both are blank, registration
			// stops.
			string key = d_[NameItem].S + d_[OfficeItem].S;
			if (key.Trim() == "")
			{
				MessageManager.ShowProc("税理士の氏名または事務所名を入力してから登録してください。", "税理士マスター", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			DataTable t = Load();
			foreach (Cell c in row_.Cells)
			{
				// New cell fields become string columns, so the file's columns grow to cover every
				// row layout ever registered.
				if (!t.Columns.Contains(c.FieldName)) t.Columns.Add(c.FieldName, typeof(string));
			}
			DataRow r = null;
			foreach (DataRow x in t.Rows)
			{
				// The loop does not stop at a match, so when there are duplicates the last
				// matching row is the one replaced.
				if (Value(x, NameItem) + Value(x, OfficeItem) == key) r = x;
			}
			if (r != null && MessageManager.ShowProc("同じ税理士が登録されています。置き換えますか？", "税理士マスター", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
			if (r == null)
			{
				r = t.NewRow();
				t.Rows.Add(r);
			}
			foreach (Cell c in row_.Cells) r[c.FieldName] = d_[c.FieldName].S;
			// The settings folder is created if it is absent, so the first write does not fail.
			Directory.CreateDirectory(ConfigManager.Folder);
			t.DataSet.WriteXml(FilePath);
			MessageManager.ShowProc("税理士マスターに登録しました。", "税理士マスター", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// 税理士マスターから選んだ税理士の項目をデータに転記します。転記したら OK です。
		/// </summary>
		public static DialogResult MasterToDataManager(DataManager d_, MessageManager messageMan_)
		{
			DataTable t = Load();
			if (t.Rows.Count == 0)
			{
				MessageManager.ShowProc("税理士マスターに登録されている税理士がありません。", "税理士マスター", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return DialogResult.Cancel;
			}
			// Read-only data returns Cancel without a message, and this is checked only after the
			// empty-list check.
			if (d_.IsReadOnly) return DialogResult.Cancel;
			using (Form f = new Form())
			{
				ListBox list = new ListBox { Location = new Point(8, 8), Size = new Size(300, 200) };
				// List positions follow the order of t.Rows, so the selected index picks the row
				// directly.
				foreach (DataRow r in t.Rows) list.Items.Add((Value(r, NameItem) + "　" + Value(r, OfficeItem)).Trim());
				list.SelectedIndex = 0;
				Button ok = new Button { Text = "転記", Location = new Point(146, 216), DialogResult = DialogResult.OK };
				Button cancel = new Button { Text = "キャンセル", Location = new Point(231, 216), DialogResult = DialogResult.Cancel };
				list.DoubleClick += delegate { f.DialogResult = DialogResult.OK; };
				f.Controls.AddRange(new Control[] { list, ok, cancel });
				f.AcceptButton = ok;
				f.CancelButton = cancel;
				f.ClientSize = new Size(316, 248);
				f.FormBorderStyle = FormBorderStyle.FixedDialog;
				f.MaximizeBox = f.MinimizeBox = false;
				f.ShowInTaskbar = false;
				f.StartPosition = FormStartPosition.CenterParent;
				f.Text = "税理士マスターから転記";
				if (f.ShowDialog() != DialogResult.OK || list.SelectedIndex < 0) return DialogResult.Cancel;
				DataRow src = t.Rows[list.SelectedIndex];
				// Every column is copied, so blank or missing values overwrite the data with an
				// empty string.
				foreach (DataColumn c in t.Columns) d_[c.ColumnName].S = Value(src, c.ColumnName);
				d_.Modified = true;
				return DialogResult.OK;
			}
		}

		private static string Value(DataRow r_, string column_)
		{
			return r_.Table.Columns.Contains(column_) && r_[column_] != DBNull.Value ? (string)r_[column_] : "";
		}
	}
}
