/*
 * Manages one data set T together with its single items. Each item is stored in the ITEMS table as
 * a NAME, VALUE and ATTR row keyed by NAME. The indexer returns a new DataItem handle on every
 * access, and that handle reads and writes through ItemRow. DBChangeEventEntry has to run after
 * the data set is assigned, so that ITEMS exists and every table's changes set Modified.
 * Calculation goes to the CalcManager, which registers itself when constructed;
 * ForcedInvokeCalculate then raises Calculated.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Hand.Fendevio.FendevioCommon2;

	#region 列挙型

	/// <summary>製品の種類です。</summary>
	public enum ProductType
	{
		/// <summary>法定調書</summary>
		Hotei,
		/// <summary>特例（印字位置調整の見出しを分ける製品）</summary>
		TOKUREI,
		/// <summary>特例の合計表</summary>
		TOKUREI_G,
		/// <summary>法定調書（印字位置調整の見出しを分ける製品）</summary>
		HOTEI,
		/// <summary>還付</summary>
		KANPU,
		/// <summary>法定調書の合計表</summary>
		HOTEI_G,
	}

	/// <summary>旧データの T 項目をバージョンアップする方法です。</summary>
	public enum OldTSetVersionUpType
	{
		/// <summary>なし</summary>
		None,
		/// <summary>旧適用所得基盤税額の修正</summary>
		KyuTekiyouShotokuKibanZeigakuFix,
	}

	#endregion

	/// <summary>
	/// 1 件のデータ（DataSet T）とその単一項目（X_ / _T_ 項目）を管理します。
	/// 単一項目は T の ITEMS テーブルに 名前・値・属性 で保持し、データと一緒に保存されます。
	/// </summary>
	public partial class DataManager
	{
		#region デリゲート
		public delegate string GetListNameProc(string tableName, DataRow row);
		public delegate DataTable GetDenshiListProc(DataManager d);
		public delegate DataTable GetDenshiListViewProc(DataManager d);
		public delegate List<string> NotDeleteListItems();
		public delegate void ListDeleteClickAfter(DataManager d, string tableName);
		public delegate void CalculateAllExecute(object sender, EventArgs e);
		public delegate void CalculatePartExecute(DataManager d, string key);
		public delegate void BeforeLoadProc(DataSet ds);
		public delegate void AfterLoadProc(DataManager d);

		public GetListNameProc getListNameProc;
		public GetDenshiListProc getDenshiListProc;
		public GetDenshiListViewProc getDenshiListViewProc;
		public NotDeleteListItems notDeleteListItems;
		public ListDeleteClickAfter listDeleteClickAfter;
		public CalculateAllExecute calculateAllExecute;
		public CalculatePartExecute calculatePartExecute;
		public BeforeLoadProc beforeLoadProc;
		public AfterLoadProc afterLoadProc;
		#endregion

		/// <summary>単一項目を持つテーブル名</summary>
		public const string ITEMS = "ITEMS";

		private DataSet _t;

		#region プロパティ
		public ProductType Product { get; set; }
		public int Edition { get; set; }
		public string Version { get; set; }
		public string Ban { get; set; }
		public OldTSetVersionUpType OldTSetVersionUpType { get; set; }
		public LambdaStorage StorageForSave { get; set; }
		public LambdaStorage StorageForLoad { get; set; }
		/// <summary>開いているデータファイルのパス（新規は空）</summary>
		public string FilePath { get; set; } = "";
		public MessageManager MessageManKobetu { get; set; }
		public MessageManager MessageMan { get; set; } = new MessageManager();
		/// <summary>保存時に検査するテーブル</summary>
		public List<string> CheckSaveFileDBList { get; set; } = new List<string>();
		/// <summary>保存時に検査するツリー項目</summary>
		public List<string> CheckSaveFileTreeList { get; set; } = new List<string>();
		/// <summary>変更されたか</summary>
		public bool Modified { get; set; }
		/// <summary>読み取り専用か</summary>
		public bool IsReadOnly { get; set; }
		/// <summary>計算イベントを起こすか</summary>
		public bool InvokeEvent { get; set; } = true;
		/// <summary>計算を受け持つクラス</summary>
		public CalcManager CalcManager { get; set; }

		/// <summary>データ</summary>
		public DataSet T { get { return _t; } }

		/// <summary>データを差し替えます。</summary>
		public DataSet DataSet
		{
			get { return _t; }
			// Replacing the data set clears Modified but does not hook its tables, so
			// DBChangeEventEntry has to run again for the new set.
			set { _t = value; Modified = false; }
		}
		#endregion

		/// <summary>単一項目を返します。</summary>
		public DataItem this[string name]
		{
			// The handle keeps only the name; every read looks the row up again.
			get { return new DataItem(this, name); }
		}

		/// <summary>T の変更を Modified に結び付け、単一項目のテーブルを用意します。</summary>
		public void DBChangeEventEntry()
		{
			if (!_t.Tables.Contains(ITEMS))
			{
				DataTable items = new DataTable(ITEMS);
				items.Columns.Add("NAME", typeof(string));
				items.Columns.Add("VALUE", typeof(string));
				items.Columns.Add("ATTR", typeof(byte)).DefaultValue = (byte)0;
				// NAME as the primary key lets ItemRow find an item with Rows.Find.
				items.PrimaryKey = new DataColumn[] { items.Columns["NAME"] };
				_t.Tables.Add(items);
			}
			foreach (DataTable dt in _t.Tables)
			{
				// Removing each handler before adding it keeps repeated calls from attaching it
				// twice.
				dt.ColumnChanging -= OnColumnChanging;
				dt.ColumnChanging += OnColumnChanging;
				dt.RowDeleted -= OnChanged;
				dt.RowDeleted += OnChanged;
				dt.TableNewRow -= OnChanged;
				dt.TableNewRow += OnChanged;
			}
		}

		private void OnChanged(object sender, EventArgs e) { Modified = true; }

		/// <summary>列の値が変わるときだけ変更とします（同じ値を書き直しても変更ではありません）。</summary>
		private void OnColumnChanging(object sender, DataColumnChangeEventArgs e)
		{
			// For example, writing "A" over "A" leaves Modified unchanged.
			if (!Equals(e.Row[e.Column], e.ProposedValue)) Modified = true;
		}

		/// <summary>単一項目の行を返します（なければ作成します）。</summary>
		internal DataRow ItemRow(string name, bool create)
		{
			DataTable items = _t == null ? null : _t.Tables[ITEMS];
			// Without ITEMS this returns null; the getters then give "" or 0, but the setters
			// index the result directly, so ITEMS has to exist before any write.
			if (items == null) return null;
			DataRow r = items.Rows.Find(name);
			if (r == null && create)
			{
				r = items.NewRow();
				r["NAME"] = name;
				// A new item starts with VALUE "" and ATTR at the column default of 0.
				r["VALUE"] = "";
				items.Rows.Add(r);
			}
			return r;
		}

		/// <summary>計算が終わった（画面を表示し直す時）</summary>
		public event EventHandler Calculated;

		/// <summary>計算を強制的に起動し、終わったことを Calculated で知らせます。</summary>
		public void ForcedInvokeCalculate(string key)
		{
			if (CalcManager != null) CalcManager.Calculate(key);
			// Calculated is raised even when no CalcManager is set.
			if (Calculated != null) Calculated(this, EventArgs.Empty);
		}
	}

	/// <summary>単一項目の値です。</summary>
	public class DataItem
	{
		private readonly DataManager _d;
		private readonly string _name;

		internal DataItem(DataManager d, string name) { _d = d; _name = name; }

		/// <summary>文字列の値</summary>
		public string S
		{
			get
			{
				DataRow r = _d.ItemRow(_name, false);
				return r == null || r["VALUE"] == DBNull.Value ? "" : (string)r["VALUE"];
			}
			set { _d.ItemRow(_name, true)["VALUE"] = value ?? ""; }
		}

		/// <summary>コード値（文字列）</summary>
		public string SC { get { return S; } set { S = value; } }

		/// <summary>整数の値</summary>
		public int I
		{
			// An integer parse is tried first; otherwise the decimal value is truncated. For
			// example, "12.7" gives 12 and "" gives 0.
			get { int v; return int.TryParse(S, out v) ? v : (int)C; }
			set { S = value.ToString(); }
		}

		/// <summary>数値の値</summary>
		public decimal C
		{
			get { decimal v; return decimal.TryParse(S, out v) ? v : 0m; }
			set { S = value.ToString(); }
		}

		/// <summary>属性</summary>
		public byte A
		{
			get
			{
				DataRow r = _d.ItemRow(_name, false);
				return r == null ? (byte)0 : (byte)r["ATTR"];
			}
			set { _d.ItemRow(_name, true)["ATTR"] = value; }
		}
	}

	/// <summary>計算を受け持つクラスの基底です。</summary>
	public class CalcManager
	{
		/// <summary>
		/// Constructing a CalcManager registers it on the DataManager and replaces any earlier one.
		/// </summary>
		public CalcManager(DataManager d) { D = d; d.CalcManager = this; }
		/// <summary>データ</summary>
		protected DataManager D { get; private set; }
		/// <summary>キー（画面名の先頭 6 文字）の計算をします。</summary>
		public virtual void Calculate(string key) { }
	}
}
