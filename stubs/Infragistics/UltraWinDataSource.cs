// A WinForms-based replacement of the Infragistics members that Hotei27 calls; not the real Infragistics library.
// Namespace Infragistics.Win.UltraWinDataSource: UltraDataSource keeps its rows in a DataTable and
// hands a DataView of it to whatever binds to it (IListSource), e.g. UltraGrid or DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
	#region UltraDataSource

	/// <summary>列と行を持ち、グリッドに結び付けられるデータソース</summary>
	public class UltraDataSource : Component, IListSource, ISupportInitialize
	{
		private readonly DataTable table = new DataTable("Band 0");
		private readonly DataView view;

		/// <summary>データソースを作る</summary>
		public UltraDataSource()
		{
			this.view = new DataView(this.table);
			this.Band = new UltraDataBand(this.table);
			this.Rows = new UltraDataRowsCollection(this.table);
		}

		/// <summary>データソースを作り、コンテナに入れる</summary>
		public UltraDataSource(IContainer container)
			: this()
		{
			container?.Add(this);
		}

		/// <summary>列の定義</summary>
		public UltraDataBand Band { get; }

		/// <summary>行</summary>
		public UltraDataRowsCollection Rows { get; }

		/// <summary>結び付けた側から行を足せるか</summary>
		public bool AllowAdd
		{
			get => this.view.AllowNew;
			set => this.view.AllowNew = value;
		}

		/// <summary>結び付けた側から行を消せるか</summary>
		public bool AllowDelete
		{
			get => this.view.AllowDelete;
			set => this.view.AllowDelete = value;
		}

		/// <summary>初期化の開始（何もしない）</summary>
		public void BeginInit()
		{
		}

		/// <summary>初期化の終了（何もしない）</summary>
		public void EndInit()
		{
		}

		bool IListSource.ContainsListCollection => false;

		IList IListSource.GetList() => this.view;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.view.Dispose();
				this.table.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	#endregion

	#region 列

	/// <summary>データソースの列の定義</summary>
	public class UltraDataBand
	{
		internal UltraDataBand(DataTable table)
		{
			this.Columns = new UltraDataColumnsCollection(table);
		}

		/// <summary>列</summary>
		public UltraDataColumnsCollection Columns { get; }
	}

	/// <summary>データソースの列（値は文字列）</summary>
	public class UltraDataColumn
	{
		/// <summary>キーを指定して作る</summary>
		public UltraDataColumn(string key)
		{
			this.Key = key;
		}

		/// <summary>キー（列名）</summary>
		public string Key { get; }
	}

	/// <summary>データソースの列の集まり</summary>
	public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
	{
		private readonly DataTable table;
		private readonly List<UltraDataColumn> columns = new List<UltraDataColumn>();

		internal UltraDataColumnsCollection(DataTable table)
		{
			this.table = table;
		}

		/// <summary>列の数</summary>
		public int Count => this.columns.Count;

		/// <summary>番号で列を得る</summary>
		public UltraDataColumn this[int index] => this.columns[index];

		/// <summary>列をまとめて加える（要素は UltraDataColumn）</summary>
		public void AddRange(object[] columns)
		{
			foreach (object o in columns)
			{
				UltraDataColumn column = (UltraDataColumn)o;
				this.table.Columns.Add(column.Key, typeof(string));
				this.columns.Add(column);
			}
		}

		public IEnumerator<UltraDataColumn> GetEnumerator() => this.columns.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => this.columns.GetEnumerator();
	}

	#endregion

	#region 行

	/// <summary>データソースの行の集まり</summary>
	public class UltraDataRowsCollection : IEnumerable<UltraDataRow>
	{
		private readonly DataTable table;

		internal UltraDataRowsCollection(DataTable table)
		{
			this.table = table;
		}

		/// <summary>行の数</summary>
		public int Count => this.table.Rows.Count;

		/// <summary>番号で行を得る</summary>
		public UltraDataRow this[int index] => new UltraDataRow(this.table.Rows[index]);

		/// <summary>空の行を末尾に加えて返す</summary>
		public UltraDataRow Add()
		{
			DataRow row = this.table.NewRow();
			this.table.Rows.Add(row);
			return new UltraDataRow(row);
		}

		/// <summary>全行を消す</summary>
		public void Clear()
		{
			this.table.Rows.Clear();
		}

		public IEnumerator<UltraDataRow> GetEnumerator()
		{
			foreach (DataRow row in this.table.Rows)
			{
				yield return new UltraDataRow(row);
			}
		}

		IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
	}

	/// <summary>データソースの 1 行（値のないセルは DBNull）</summary>
	public class UltraDataRow
	{
		private readonly DataRow row;

		internal UltraDataRow(DataRow row)
		{
			this.row = row;
		}

		/// <summary>行番号</summary>
		public int Index => this.row.Table.Rows.IndexOf(this.row);

		/// <summary>列番号でセルの値</summary>
		public object this[int columnIndex]
		{
			get => this.row[columnIndex];
			set => this.row[columnIndex] = value ?? DBNull.Value;
		}

		/// <summary>列キーでセルの値</summary>
		public object this[string columnKey]
		{
			get => this.row[columnKey];
			set => this.row[columnKey] = value ?? DBNull.Value;
		}

		/// <summary>列キーでセルに値を入れる</summary>
		public void SetCellValue(string columnKey, object value)
		{
			this[columnKey] = value;
		}
	}

	#endregion
}
