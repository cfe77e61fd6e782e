/*
 * Saves and loads a DataManager's tables as XML, with one element per row and one child element
 * per non-null column, stamped with Product and Edition. Save writes to a temporary file, reads it
 * back with the same reader that Load uses, and compares the row counts of the listed tables
 * before replacing the target. Load reads into a schema copy first, so a bad file leaves the
 * current data untouched.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Data;
	using System.IO;
	using System.Xml;

	/// <summary>
	/// データファイルの読み書きをします。ファイルは T を XML にしたもので、
	/// ルート要素は T の DataSetName、属性 Product と Edition で製品と年版を表します。
	/// </summary>
	public class LambdaStorage
	{
		/// <summary>データファイルの拡張子</summary>
		public const string Extension = ".hotei";

		/// <summary>T を保存します。保存後に CheckSaveFileDBList のテーブルを読み戻して確かめます。</summary>
		public void Save(DataManager d, string path)
		{
			string tmp = path + ".tmp";
			using (XmlWriter w = XmlWriter.Create(tmp, new XmlWriterSettings { Indent = true }))
			{
				w.WriteStartElement(d.T.DataSetName);
				w.WriteAttributeString("Product", d.Product.ToString());
				w.WriteAttributeString("Edition", d.Edition.ToString());
				foreach (DataTable dt in d.T.Tables)
				{
					foreach (DataRow r in dt.Rows)
					{
						if (r.RowState == DataRowState.Deleted) continue;
						w.WriteStartElement(dt.TableName);
						foreach (DataColumn c in dt.Columns)
						{
							if (r[c] == DBNull.Value) continue;
							// Invariant culture keeps numbers and dates in the form that Read
							// parses back with the same culture.
							w.WriteElementString(c.ColumnName, Convert.ToString(r[c], System.Globalization.CultureInfo.InvariantCulture));
						}
						w.WriteEndElement();
					}
				}
				w.WriteEndElement();
			}
			DataSet check = d.T.Clone();
			// Reading back through Read means a file that Save accepts also passes Load's checks.
			Read(check, tmp, d);
			foreach (string name in d.CheckSaveFileDBList)
			{
				if (check.Tables[name].Rows.Count != d.T.Tables[name].Rows.Count)
				{
					File.Delete(tmp);
					throw new IOException("保存したデータを確認できませんでした: " + name);
				}
			}
			// The old file is removed only after the check passes, so a failed save leaves it in
			// place.
			if (File.Exists(path)) File.Delete(path);
			File.Move(tmp, path);
			d.FilePath = path;
			d.T.AcceptChanges();
			d.Modified = false;
		}

		/// <summary>ファイルを T に読み込みます。データファイルでなければ例外を投げ、T は変わりません。</summary>
		public void Load(DataManager d, string path)
		{
			DataSet work = d.T.Clone();
			Read(work, path, d);
			// beforeLoadProc sees the rows before they replace T, while afterLoadProc runs after
			// the merge.
			if (d.beforeLoadProc != null) d.beforeLoadProc(work);
			d.T.Clear();
			d.T.Merge(work, false, MissingSchemaAction.Ignore);
			d.FilePath = path;
			if (d.afterLoadProc != null) d.afterLoadProc(d);
			d.T.AcceptChanges();
			d.Modified = false;
		}

		private static void Read(DataSet ds, string path, DataManager d)
		{
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.Load(path);
			}
			catch (XmlException ex)
			{
				throw new InvalidDataException("データファイルではありません: " + Path.GetFileName(path), ex);
			}
			XmlElement root = doc.DocumentElement;
			// Only the root name and Product must match; Edition is written but not checked here.
			if (root.Name != ds.DataSetName || root.GetAttribute("Product") != d.Product.ToString())
			{
				throw new InvalidDataException("データファイルではありません: " + Path.GetFileName(path));
			}
			// Constraints are off while rows are added in file order; turning them back on rejects
			// the set if any constraint fails.
			ds.EnforceConstraints = false;
			foreach (XmlNode n in root.ChildNodes)
			{
				DataTable dt = ds.Tables[n.Name];
				if (dt == null || !(n is XmlElement)) continue;
				DataRow r = dt.NewRow();
				foreach (XmlNode v in n.ChildNodes)
				{
					DataColumn c = dt.Columns[v.Name];
					// Tables and columns in the file that the schema does not have are skipped.
					if (c == null) continue;
					r[c] = Convert.ChangeType(v.InnerText, c.DataType, System.Globalization.CultureInfo.InvariantCulture);
				}
				dt.Rows.Add(r);
			}
			ds.EnforceConstraints = true;
		}
	}
}
