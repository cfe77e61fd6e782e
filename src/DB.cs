/*
 * Defines the typed DataSet that holds all of the program's data: 24 typed tables whose rows are
 * DBRow subclasses, with columns copied in at construction from an embedded XSD. The XSD is parsed
 * once into a shared static DataSet behind a lock, and each DB instance copies column names, types
 * and defaults from it, while tables that exist only in the XSD are cloned in untyped. Each typed
 * table overrides three DataTable hooks so that NewRow, Select and Clone or Copy keep the typed
 * classes, and DBRow.Get reads DBNull as "" or default(T). Nested constant classes expose table
 * names as DB.X.TABLE.NAME.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Data;
	using System.IO;
	using System.Reflection;
	using System.Text;

	/// <summary>
	/// 法定調書のデータ（型付き DataSet）です。
	/// テーブルは型付きのテーブル（<see cref="DataTable.Select()"/> が型付きの行配列を返す）で、
	/// 列（名前・型・既定値）は埋め込みリソース Hotei2015.xsd から作るため、DB とスキーマは常に一致します。
	/// 同じスキーマを後から ReadXmlSchema しても、既にあるテーブルには何も追加されません。
	/// MainMenu と ITEMS のテーブルは実行時に追加されます。
	/// </summary>
	public class DB : DataSet
	{
		#region 定数

		/// <summary>スキーマの埋め込みリソース名</summary>
		public const string SchemaResourceName = "Hand.Fendevio.Hotei27.Hotei2015.xsd";

		#endregion

		#region スキーマ

		/// <summary>
		/// This lock serializes the first load when several DB instances are constructed at once.
		/// </summary>
		private static readonly object _schemaLock = new object();
		/// <summary>
		/// The cache is null until the first Schema read and is never reset afterwards.
		/// </summary>
		private static DataSet _schema;

		/// <summary>
		/// 埋め込みスキーマを読み込んだ DataSet です。最初の 1 回だけ読み込み、以後は同じものを使います。
		/// </summary>
		private static DataSet Schema
		{
			get
			{
				lock (_schemaLock)
				{
					if (_schema == null)
					{
						// GetManifestResourceStream returns null when the name is not embedded in
						// the assembly, which the next line turns into an exception.
						Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream(SchemaResourceName);
						if (st == null)
						{
							throw new InvalidOperationException("埋め込みリソースがありません: " + SchemaResourceName);
						}
						DataSet ds = new DataSet();
						// The stream is read as UTF-8, and disposing the reader also disposes the
						// stream.
						using (StreamReader sr = new StreamReader(st, Encoding.UTF8))
						{
							ds.ReadXmlSchema(sr);
						}
						// The cache is assigned only after a successful read, so a failing
						// ReadXmlSchema leaves it null and the next access tries again.
						_schema = ds;
					}
					return _schema;
				}
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// 24 の型付きテーブルを作り、埋め込みスキーマの列を写します。
		/// DataSet.Clone / Copy もこのコンストラクタで DB を作り、Reset でテーブルを除いてから複製元のテーブルを
		/// CreateInstance で型付きのまま複製します（実行時に加えたテーブルも含みます）。そのため Clone の上書きは不要です。
		/// </summary>
		public DB()
		{
			// Every instance, including those created by Clone or Copy, first gets the same 24
			// typed tables in this order before any XSD columns are added.
			this.DataSetName = "DB";
			this.Tables.Add(new KSYAIN1DataTable());
			this.Tables.Add(new KSITYO1DataTable());
			this.Tables.Add(new KOBETU1DataTable());
			this.Tables.Add(new KOBETU2DataTable());
			this.Tables.Add(new KOBETU3DataTable());
			this.Tables.Add(new KOBETU4DataTable());
			this.Tables.Add(new KOBETU5DataTable());
			this.Tables.Add(new KOBETU6DataTable());
			this.Tables.Add(new KOBETU7DataTable());
			this.Tables.Add(new KMESAI1DataTable());
			this.Tables.Add(new KJUKYU1DataTable());
			this.Tables.Add(new HOUSYU1DataTable());
			this.Tables.Add(new GOTRAN1DataTable());
			this.Tables.Add(new KFUDOU1DataTable());
			this.Tables.Add(new SIYORY1DataTable());
			this.Tables.Add(new YZRIUK1DataTable());
			this.Tables.Add(new ASSENN1DataTable());
			this.Tables.Add(new HIKYJU1DataTable());
			this.Tables.Add(new HAITOU1DataTable());
			this.Tables.Add(new TAISYK1DataTable());
			this.Tables.Add(new NHOSYU1DataTable());
			this.Tables.Add(new NIPPAN1DataTable());
			this.Tables.Add(new NNOTOK1DataTable());
			this.Tables.Add(new NUMBER1DataTable());

			// 列は xsd のとおりに作る（名前・型・既定値）。xsd にしかないテーブルはそのまま複製して加える。
			foreach (DataTable source in Schema.Tables)
			{
				// Tables[name] returns null when no table has that name, which selects the untyped
				// clone path.
				DataTable table = this.Tables[source.TableName];
				if (table == null)
				{
					// Clone copies only structure, not rows, so an XSD-only table arrives empty
					// and as a plain DataTable.
					this.Tables.Add(source.Clone());
					continue;
				}
				foreach (DataColumn sourceColumn in source.Columns)
				{
					// A new DataColumn is built for each table because a column can belong to only
					// one table. Only the name, type and default are carried over; other column
					// settings from the XSD are not copied.
					DataColumn column = new DataColumn(sourceColumn.ColumnName, sourceColumn.DataType);
					column.DefaultValue = sourceColumn.DefaultValue;
					table.Columns.Add(column);
				}
			}
		}

		#endregion

		#region プロパティ

		/// <summary>KOBETU2（個人別 2）のテーブル</summary>
		public KOBETU2DataTable KOBETU2
		{
			// The cast holds after Clone or Copy because CreateInstance rebuilds the typed table
			// class.
			get { return (KOBETU2DataTable)this.Tables["KOBETU2"]; }
		}

		#endregion

		#region テーブル名の定数

		/// <summary>SIYORY1（不動産の使用料等の支払調書）の名前です（DB.SIYORY1.TABLE.NAME）。</summary>
		public static class SIYORY1
		{
			/// <summary>テーブル</summary>
			public static class TABLE
			{
				/// <summary>テーブル名</summary>
				public const string NAME = "SIYORY1";
			}
		}

		/// <summary>TAISYK1（退職所得の源泉徴収票）の名前です（DB.TAISYK1.TABLE.NAME）。</summary>
		public static class TAISYK1
		{
			/// <summary>テーブル</summary>
			public static class TABLE
			{
				/// <summary>テーブル名</summary>
				public const string NAME = "TAISYK1";
			}
		}

		/// <summary>NUMBER1（個人番号）の名前です（DB.NUMBER1.TABLE.NAME）。</summary>
		public static class NUMBER1
		{
			/// <summary>テーブル</summary>
			public static class TABLE
			{
				/// <summary>テーブル名</summary>
				public const string NAME = "NUMBER1";
			}
		}

		#endregion

		#region 型付きの行の基底

		/// <summary>
		/// 型付きの行の基底です。DBNull は既定値（数値は 0、文字列は ""）として読みます。
		/// </summary>
		public abstract class DBRow : DataRow
		{
			protected DBRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>列の値を型付きで返します。</summary>
			protected T Get<T>(string column)
			{
				// The indexer throws on a deleted or detached-without-value row, so callers must
				// check RowState first.
				object value = this[column];
				if (value == DBNull.Value)
				{
					// A string reads as "" rather than null, and value types read as 0.
					return typeof(T) == typeof(string) ? (T)(object)string.Empty : default(T);
				}
				// The unboxing cast needs the exact stored type; for example, reading a byte
				// column as int throws InvalidCastException, so each property type must match its
				// XSD column type.
				return (T)value;
			}
		}

		#endregion

		#region KSYAIN1（社員）

		/// <summary>KSYAIN1（社員）のテーブルです。</summary>
		public class KSYAIN1DataTable : DataTable
		{
			/// <summary>
			/// The name passed to the base constructor must match the XSD table name; otherwise the
			/// constructor adds a second, untyped table and this one stays without columns.
			/// </summary>
			public KSYAIN1DataTable() : base("KSYAIN1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public KSYAIN1Row NewKSYAIN1Row() { return (KSYAIN1Row)this.NewRow(); }

			/// <summary>
			/// GetRowType lets Select return a typed KSYAIN1Row array.
			/// </summary>
			protected override Type GetRowType() { return typeof(KSYAIN1Row); }
			/// <summary>
			/// This makes every NewRow and every loaded row a KSYAIN1Row.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KSYAIN1Row(builder); }
			/// <summary>
			/// CreateInstance is used by Clone and Copy so the copy stays a KSYAIN1DataTable.
			/// </summary>
			protected override DataTable CreateInstance() { return new KSYAIN1DataTable(); }
		}

		/// <summary>KSYAIN1（社員）の行です。</summary>
		public class KSYAIN1Row : DBRow
		{
			internal KSYAIN1Row(DataRowBuilder builder) : base(builder) { }

			/// <summary>ID</summary>
			public int C1 { get { return Get<int>("C1"); } set { this["C1"] = value; } }

			/// <summary>提出先市町村（KSITYO1.C1）</summary>
			public int C2 { get { return Get<int>("C2"); } set { this["C2"] = value; } }

			/// <summary>社員番号</summary>
			public decimal C11 { get { return Get<decimal>("C11"); } set { this["C11"] = value; } }

			/// <summary>
			/// Like every string property here, it reads DBNull as "".
			/// </summary>
			public string C12 { get { return Get<string>("C12"); } set { this["C12"] = value; } }

			public string C13 { get { return Get<string>("C13"); } set { this["C13"] = value; } }

			/// <summary>氏名</summary>
			public string C14 { get { return Get<string>("C14"); } set { this["C14"] = value; } }

			public string C15 { get { return Get<string>("C15"); } set { this["C15"] = value; } }

			public string C16 { get { return Get<string>("C16"); } set { this["C16"] = value; } }

			public string C17 { get { return Get<string>("C17"); } set { this["C17"] = value; } }

			/// <summary>2 行の文字列（上段・下段）</summary>
			public string C18 { get { return Get<string>("C18"); } set { this["C18"] = value; } }

			/// <summary>提出先市町村名</summary>
			public string C19 { get { return Get<string>("C19"); } set { this["C19"] = value; } }

			/// <summary>0 または 1</summary>
			public byte C20 { get { return Get<byte>("C20"); } set { this["C20"] = value; } }

			/// <summary>配偶者の有無</summary>
			public byte C23 { get { return Get<byte>("C23"); } set { this["C23"] = value; } }

			/// <summary>年（元号は C32）</summary>
			public int C25 { get { return Get<int>("C25"); } set { this["C25"] = value; } }

			/// <summary>月</summary>
			public int C26 { get { return Get<int>("C26"); } set { this["C26"] = value; } }

			/// <summary>日</summary>
			public int C27 { get { return Get<int>("C27"); } set { this["C27"] = value; } }

			/// <summary>年（元号は C33）</summary>
			public int C28 { get { return Get<int>("C28"); } set { this["C28"] = value; } }

			/// <summary>月</summary>
			public int C29 { get { return Get<int>("C29"); } set { this["C29"] = value; } }

			/// <summary>日</summary>
			public int C30 { get { return Get<int>("C30"); } set { this["C30"] = value; } }

			/// <summary>C25～C27 の元号（明・大・昭・平）</summary>
			public string C32 { get { return Get<string>("C32"); } set { this["C32"] = value; } }

			/// <summary>C28～C30 の元号（明・大・昭・平）</summary>
			public string C33 { get { return Get<string>("C33"); } set { this["C33"] = value; } }
		}

		#endregion

		#region KSITYO1（市町村・給与支払報告書の提出先）

		/// <summary>KSITYO1（市町村・給与支払報告書の提出先）のテーブルです。</summary>
		public class KSITYO1DataTable : DataTable
		{
			/// <summary>
			/// This table follows the same pattern as KSYAIN1: its name must match the XSD, and the
			/// three overrides below keep its rows and copies typed.
			/// </summary>
			public KSITYO1DataTable() : base("KSITYO1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public KSITYO1Row NewKSITYO1Row() { return (KSITYO1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(KSITYO1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KSITYO1Row(builder); }
			protected override DataTable CreateInstance() { return new KSITYO1DataTable(); }
		}

		/// <summary>KSITYO1（市町村・給与支払報告書の提出先）の行です。</summary>
		public class KSITYO1Row : DBRow
		{
			internal KSITYO1Row(DataRowBuilder builder) : base(builder) { }

			/// <summary>ID</summary>
			public int C1 { get { return Get<int>("C1"); } set { this["C1"] = value; } }

			/// <summary>市町村名</summary>
			public string C11 { get { return Get<string>("C11"); } set { this["C11"] = value; } }

			/// <summary>
			/// Reads DBNull as "".
			/// </summary>
			public string C12 { get { return Get<string>("C12"); } set { this["C12"] = value; } }

			public string C13 { get { return Get<string>("C13"); } set { this["C13"] = value; } }

			public string C14 { get { return Get<string>("C14"); } set { this["C14"] = value; } }

			/// <summary>所在地（2 行）</summary>
			public string C15 { get { return Get<string>("C15"); } set { this["C15"] = value; } }
		}

		#endregion

		#region KOBETU1（個人別 1・月別の支給額と徴収税額など）

		/// <summary>KOBETU1（個人別 1・月別の支給額と徴収税額など）のテーブルです。</summary>
		public class KOBETU1DataTable : DataTable
		{
			/// <summary>
			/// CalcKSYAIN and CalcTMESAI look up this table by the name given here.
			/// </summary>
			public KOBETU1DataTable() : base("KOBETU1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public KOBETU1Row NewKOBETU1Row() { return (KOBETU1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(KOBETU1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KOBETU1Row(builder); }
			protected override DataTable CreateInstance() { return new KOBETU1DataTable(); }
		}

		/// <summary>KOBETU1（個人別 1・月別の支給額と徴収税額など）の行です。</summary>
		public class KOBETU1Row : DBRow
		{
			/// <summary>
			/// The row has no typed properties; the calculations reach its month columns through
			/// the indexer, for example row["C141"].
			/// </summary>
			internal KOBETU1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region KOBETU2（個人別 2・税表区分、配偶者、扶養親族）

		/// <summary>KOBETU2（個人別 2・税表区分、配偶者、扶養親族）のテーブルです。</summary>
		public class KOBETU2DataTable : DataTable
		{
			/// <summary>
			/// The KOBETU2 property on DB casts to this class, which works only because the name
			/// matches.
			/// </summary>
			public KOBETU2DataTable() : base("KOBETU2") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public KOBETU2Row NewKOBETU2Row() { return (KOBETU2Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(KOBETU2Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KOBETU2Row(builder); }
			/// <summary>
			/// Without this override, a cloned DB would hold a plain DataTable here and the KOBETU2
			/// property cast would throw.
			/// </summary>
			protected override DataTable CreateInstance() { return new KOBETU2DataTable(); }
		}

		/// <summary>KOBETU2（個人別 2・税表区分、配偶者、扶養親族）の行です。</summary>
		public class KOBETU2Row : DBRow
		{
			/// <summary>
			/// The typed properties below read DBNull as 0 or "", so an empty C401 reads as 0.
			/// </summary>
			internal KOBETU2Row(DataRowBuilder builder) : base(builder) { }

			/// <summary>表示順（社員の C1）</summary>
			public int VIEWIDX { get { return Get<int>("VIEWIDX"); } set { this["VIEWIDX"] = value; } }

			/// <summary>税表区分（0 甲欄、1 甲欄・年調無し、2 乙欄、3 丙欄）</summary>
			public byte C401 { get { return Get<byte>("C401"); } set { this["C401"] = value; } }

			/// <summary>元号</summary>
			public string C402 { get { return Get<string>("C402"); } set { this["C402"] = value; } }

			/// <summary>年</summary>
			public int C403 { get { return Get<int>("C403"); } set { this["C403"] = value; } }

			/// <summary>月</summary>
			public int C404 { get { return Get<int>("C404"); } set { this["C404"] = value; } }

			/// <summary>日</summary>
			public int C405 { get { return Get<int>("C405"); } set { this["C405"] = value; } }

			/// <summary>0 または 1</summary>
			public byte C406 { get { return Get<byte>("C406"); } set { this["C406"] = value; } }

			/// <summary>
			/// Reads DBNull as "".
			/// </summary>
			public string C407 { get { return Get<string>("C407"); } set { this["C407"] = value; } }

			public string C408 { get { return Get<string>("C408"); } set { this["C408"] = value; } }
		}

		#endregion

		#region KOBETU3（個人別 3）

		/// <summary>KOBETU3（個人別 3）のテーブルです。</summary>
		public class KOBETU3DataTable : DataTable
		{
			/// <summary>
			/// Same pattern: the name matches the XSD and the overrides keep rows and copies typed.
			/// </summary>
			public KOBETU3DataTable() : base("KOBETU3") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public KOBETU3Row NewKOBETU3Row() { return (KOBETU3Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(KOBETU3Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KOBETU3Row(builder); }
			protected override DataTable CreateInstance() { return new KOBETU3DataTable(); }
		}

		/// <summary>KOBETU3（個人別 3）の行です。</summary>
		public class KOBETU3Row : DBRow
		{
			/// <summary>
			/// No typed properties; the columns are reached through the indexer.
			/// </summary>
			internal KOBETU3Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region KOBETU4（個人別 4・保険料控除と配偶者控除等の申告）

		/// <summary>KOBETU4（個人別 4・保険料控除と配偶者控除等の申告）のテーブルです。</summary>
		public class KOBETU4DataTable : DataTable
		{
			/// <summary>
			/// Same pattern as the other typed tables.
			/// </summary>
			public KOBETU4DataTable() : base("KOBETU4") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public KOBETU4Row NewKOBETU4Row() { return (KOBETU4Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(KOBETU4Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KOBETU4Row(builder); }
			protected override DataTable CreateInstance() { return new KOBETU4DataTable(); }
		}

		/// <summary>KOBETU4（個人別 4・保険料控除と配偶者控除等の申告）の行です。</summary>
		public class KOBETU4Row : DBRow
		{
			/// <summary>
			/// No typed properties; the columns are reached through the indexer.
			/// </summary>
			internal KOBETU4Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region KOBETU5（個人別 5）

		/// <summary>KOBETU5（個人別 5）のテーブルです。</summary>
		public class KOBETU5DataTable : DataTable
		{
			/// <summary>
			/// Same pattern as the other typed tables.
			/// </summary>
			public KOBETU5DataTable() : base("KOBETU5") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public KOBETU5Row NewKOBETU5Row() { return (KOBETU5Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(KOBETU5Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KOBETU5Row(builder); }
			protected override DataTable CreateInstance() { return new KOBETU5DataTable(); }
		}

		/// <summary>KOBETU5（個人別 5）の行です。</summary>
		public class KOBETU5Row : DBRow
		{
			/// <summary>
			/// C1005 is decimal, so the XSD column must also be decimal for Get to unbox it.
			/// </summary>
			internal KOBETU5Row(DataRowBuilder builder) : base(builder) { }

			/// <summary>所得の金額（配偶者特別控除の判定に使う）</summary>
			public decimal C1005 { get { return Get<decimal>("C1005"); } set { this["C1005"] = value; } }
		}

		#endregion

		#region KOBETU6（個人別 6・源泉徴収票の提出区分など）

		/// <summary>KOBETU6（個人別 6・源泉徴収票の提出区分など）のテーブルです。</summary>
		public class KOBETU6DataTable : DataTable
		{
			/// <summary>
			/// Same pattern as the other typed tables.
			/// </summary>
			public KOBETU6DataTable() : base("KOBETU6") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public KOBETU6Row NewKOBETU6Row() { return (KOBETU6Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(KOBETU6Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KOBETU6Row(builder); }
			protected override DataTable CreateInstance() { return new KOBETU6DataTable(); }
		}

		/// <summary>KOBETU6（個人別 6・源泉徴収票の提出区分など）の行です。</summary>
		public class KOBETU6Row : DBRow
		{
			/// <summary>
			/// The four string properties below read DBNull as ""; their length limits are not
			/// enforced by this class.
			/// </summary>
			internal KOBETU6Row(DataRowBuilder builder) : base(builder) { }

			/// <summary>文字列（平成27年分以前は 40 文字まで）</summary>
			public string C1119 { get { return Get<string>("C1119"); } set { this["C1119"] = value; } }

			/// <summary>文字列（平成27年分以前は 80 文字まで）</summary>
			public string C1120 { get { return Get<string>("C1120"); } set { this["C1120"] = value; } }

			/// <summary>文字列（平成27年分以前は 80 文字まで）</summary>
			public string C1121 { get { return Get<string>("C1121"); } set { this["C1121"] = value; } }

			/// <summary>文字列（平成27年分以前は 80 文字まで）</summary>
			public string C1122 { get { return Get<string>("C1122"); } set { this["C1122"] = value; } }
		}

		#endregion

		#region KOBETU7（個人別 7・源泉徴収票）

		/// <summary>KOBETU7（個人別 7・源泉徴収票）のテーブルです。</summary>
		public class KOBETU7DataTable : DataTable
		{
			/// <summary>
			/// Same pattern as the other typed tables.
			/// </summary>
			public KOBETU7DataTable() : base("KOBETU7") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public KOBETU7Row NewKOBETU7Row() { return (KOBETU7Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(KOBETU7Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KOBETU7Row(builder); }
			protected override DataTable CreateInstance() { return new KOBETU7DataTable(); }
		}

		/// <summary>KOBETU7（個人別 7・源泉徴収票）の行です。</summary>
		public class KOBETU7Row : DBRow
		{
			/// <summary>
			/// No typed properties; the columns are reached through the indexer.
			/// </summary>
			internal KOBETU7Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region KMESAI1（給与・賞与の月別明細）

		/// <summary>KMESAI1（給与・賞与の月別明細）のテーブルです。</summary>
		public class KMESAI1DataTable : DataTable
		{
			/// <summary>
			/// CalcKSYAIN and CalcKMESAI look up this table by the name given here.
			/// </summary>
			public KMESAI1DataTable() : base("KMESAI1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public KMESAI1Row NewKMESAI1Row() { return (KMESAI1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(KMESAI1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KMESAI1Row(builder); }
			protected override DataTable CreateInstance() { return new KMESAI1DataTable(); }
		}

		/// <summary>KMESAI1（給与・賞与の月別明細）の行です。</summary>
		public class KMESAI1Row : DBRow
		{
			/// <summary>
			/// No typed properties; CalcKMESAI reads columns such as C1301 through the indexer.
			/// </summary>
			internal KMESAI1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region KJUKYU1（受給者・報酬、料金等）

		/// <summary>KJUKYU1（受給者・報酬、料金等）のテーブルです。</summary>
		public class KJUKYU1DataTable : DataTable
		{
			/// <summary>
			/// CalcHOUSYU selects from this table by C1.
			/// </summary>
			public KJUKYU1DataTable() : base("KJUKYU1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public KJUKYU1Row NewKJUKYU1Row() { return (KJUKYU1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(KJUKYU1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KJUKYU1Row(builder); }
			protected override DataTable CreateInstance() { return new KJUKYU1DataTable(); }
		}

		/// <summary>KJUKYU1（受給者・報酬、料金等）の行です。</summary>
		public class KJUKYU1Row : DBRow
		{
			/// <summary>
			/// No typed properties; C1, C11 and C15 are read through the indexer.
			/// </summary>
			internal KJUKYU1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region HOUSYU1（報酬、料金、契約金及び賞金の支払調書）

		/// <summary>HOUSYU1（報酬、料金、契約金及び賞金の支払調書）のテーブルです。</summary>
		public class HOUSYU1DataTable : DataTable
		{
			/// <summary>
			/// CalcHOUSYU iterates this table's rows.
			/// </summary>
			public HOUSYU1DataTable() : base("HOUSYU1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public HOUSYU1Row NewHOUSYU1Row() { return (HOUSYU1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(HOUSYU1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new HOUSYU1Row(builder); }
			protected override DataTable CreateInstance() { return new HOUSYU1DataTable(); }
		}

		/// <summary>HOUSYU1（報酬、料金、契約金及び賞金の支払調書）の行です。</summary>
		public class HOUSYU1Row : DBRow
		{
			/// <summary>
			/// The typed C105 reads DBNull as 0, but CalcHOUSYU reads the cell directly and
			/// rebuilds slots only for a stored 0, so the two can differ on an empty cell.
			/// </summary>
			internal HOUSYU1Row(DataRowBuilder builder) : base(builder) { }

			/// <summary>明細書入力なら 0、それ以外は 1</summary>
			public byte C105 { get { return Get<byte>("C105"); } set { this["C105"] = value; } }

			/// <summary>日連結（1 で連結）</summary>
			public byte C106 { get { return Get<byte>("C106"); } set { this["C106"] = value; } }
		}

		#endregion

		#region GOTRAN1（支払毎入力・報酬、料金等）

		/// <summary>GOTRAN1（支払毎入力・報酬、料金等）のテーブルです。</summary>
		public class GOTRAN1DataTable : DataTable
		{
			/// <summary>
			/// FillNHOSYU, FillHOUSYU and CalcGOTRAN all read this table.
			/// </summary>
			public GOTRAN1DataTable() : base("GOTRAN1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public GOTRAN1Row NewGOTRAN1Row() { return (GOTRAN1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(GOTRAN1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new GOTRAN1Row(builder); }
			protected override DataTable CreateInstance() { return new GOTRAN1DataTable(); }
		}

		/// <summary>GOTRAN1（支払毎入力・報酬、料金等）の行です。</summary>
		public class GOTRAN1Row : DBRow
		{
			/// <summary>
			/// The typed amounts read DBNull as 0, which matches TyosyoKingaku and NofuKingaku on
			/// the indexer values.
			/// </summary>
			internal GOTRAN1Row(DataRowBuilder builder) : base(builder) { }

			/// <summary>支払金額</summary>
			public decimal C309 { get { return Get<decimal>("C309"); } set { this["C309"] = value; } }

			/// <summary>源泉徴収税額（納付額）</summary>
			public decimal C310 { get { return Get<decimal>("C310"); } set { this["C310"] = value; } }

			/// <summary>消費税等</summary>
			public decimal C312 { get { return Get<decimal>("C312"); } set { this["C312"] = value; } }
		}

		#endregion

		#region KFUDOU1（受給者・不動産）

		/// <summary>KFUDOU1（受給者・不動産）のテーブルです。</summary>
		public class KFUDOU1DataTable : DataTable
		{
			/// <summary>
			/// Same pattern as the other typed tables.
			/// </summary>
			public KFUDOU1DataTable() : base("KFUDOU1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public KFUDOU1Row NewKFUDOU1Row() { return (KFUDOU1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(KFUDOU1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KFUDOU1Row(builder); }
			protected override DataTable CreateInstance() { return new KFUDOU1DataTable(); }
		}

		/// <summary>KFUDOU1（受給者・不動産）の行です。</summary>
		public class KFUDOU1Row : DBRow
		{
			/// <summary>
			/// No typed properties; the columns are reached through the indexer.
			/// </summary>
			internal KFUDOU1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region SIYORY1（不動産の使用料等の支払調書）

		/// <summary>SIYORY1（不動産の使用料等の支払調書）のテーブルです。</summary>
		public class SIYORY1DataTable : DataTable
		{
			/// <summary>
			/// Same pattern; DB.SIYORY1.TABLE.NAME holds the same name.
			/// </summary>
			public SIYORY1DataTable() : base("SIYORY1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public SIYORY1Row NewSIYORY1Row() { return (SIYORY1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(SIYORY1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SIYORY1Row(builder); }
			protected override DataTable CreateInstance() { return new SIYORY1DataTable(); }
		}

		/// <summary>SIYORY1（不動産の使用料等の支払調書）の行です。</summary>
		public class SIYORY1Row : DBRow
		{
			/// <summary>
			/// No typed properties; the columns are reached through the indexer.
			/// </summary>
			internal SIYORY1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region YZRIUK1（不動産等の譲受けの対価の支払調書）

		/// <summary>YZRIUK1（不動産等の譲受けの対価の支払調書）のテーブルです。</summary>
		public class YZRIUK1DataTable : DataTable
		{
			/// <summary>
			/// Same pattern as the other typed tables.
			/// </summary>
			public YZRIUK1DataTable() : base("YZRIUK1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public YZRIUK1Row NewYZRIUK1Row() { return (YZRIUK1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(YZRIUK1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new YZRIUK1Row(builder); }
			protected override DataTable CreateInstance() { return new YZRIUK1DataTable(); }
		}

		/// <summary>YZRIUK1（不動産等の譲受けの対価の支払調書）の行です。</summary>
		public class YZRIUK1Row : DBRow
		{
			/// <summary>
			/// No typed properties; the columns are reached through the indexer.
			/// </summary>
			internal YZRIUK1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region ASSENN1（不動産等の売買又は貸付けのあっせん手数料の支払調書）

		/// <summary>ASSENN1（不動産等の売買又は貸付けのあっせん手数料の支払調書）のテーブルです。</summary>
		public class ASSENN1DataTable : DataTable
		{
			/// <summary>
			/// Same pattern as the other typed tables.
			/// </summary>
			public ASSENN1DataTable() : base("ASSENN1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public ASSENN1Row NewASSENN1Row() { return (ASSENN1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(ASSENN1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ASSENN1Row(builder); }
			protected override DataTable CreateInstance() { return new ASSENN1DataTable(); }
		}

		/// <summary>ASSENN1（不動産等の売買又は貸付けのあっせん手数料の支払調書）の行です。</summary>
		public class ASSENN1Row : DBRow
		{
			/// <summary>
			/// No typed properties; the columns are reached through the indexer.
			/// </summary>
			internal ASSENN1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region HIKYJU1（非居住者等に支払われる給与、報酬、年金及び賞金の支払調書）

		/// <summary>HIKYJU1（非居住者等に支払われる給与、報酬、年金及び賞金の支払調書）のテーブルです。</summary>
		public class HIKYJU1DataTable : DataTable
		{
			/// <summary>
			/// Same pattern as the other typed tables.
			/// </summary>
			public HIKYJU1DataTable() : base("HIKYJU1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public HIKYJU1Row NewHIKYJU1Row() { return (HIKYJU1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(HIKYJU1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new HIKYJU1Row(builder); }
			protected override DataTable CreateInstance() { return new HIKYJU1DataTable(); }
		}

		/// <summary>HIKYJU1（非居住者等に支払われる給与、報酬、年金及び賞金の支払調書）の行です。</summary>
		public class HIKYJU1Row : DBRow
		{
			/// <summary>
			/// No typed properties; the columns are reached through the indexer.
			/// </summary>
			internal HIKYJU1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region HAITOU1（配当、剰余金の分配及び基金利息の支払調書）

		/// <summary>HAITOU1（配当、剰余金の分配及び基金利息の支払調書）のテーブルです。</summary>
		public class HAITOU1DataTable : DataTable
		{
			/// <summary>
			/// Same pattern as the other typed tables.
			/// </summary>
			public HAITOU1DataTable() : base("HAITOU1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public HAITOU1Row NewHAITOU1Row() { return (HAITOU1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(HAITOU1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new HAITOU1Row(builder); }
			protected override DataTable CreateInstance() { return new HAITOU1DataTable(); }
		}

		/// <summary>HAITOU1（配当、剰余金の分配及び基金利息の支払調書）の行です。</summary>
		public class HAITOU1Row : DBRow
		{
			/// <summary>
			/// No typed properties; the columns are reached through the indexer.
			/// </summary>
			internal HAITOU1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region TAISYK1（退職所得の源泉徴収票）

		/// <summary>TAISYK1（退職所得の源泉徴収票）のテーブルです。</summary>
		public class TAISYK1DataTable : DataTable
		{
			/// <summary>
			/// CalcTAISYK iterates this table, and DB.TAISYK1.TABLE.NAME holds the same name.
			/// </summary>
			public TAISYK1DataTable() : base("TAISYK1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public TAISYK1Row NewTAISYK1Row() { return (TAISYK1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(TAISYK1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TAISYK1Row(builder); }
			protected override DataTable CreateInstance() { return new TAISYK1DataTable(); }
		}

		/// <summary>TAISYK1（退職所得の源泉徴収票）の行です。</summary>
		public class TAISYK1Row : DBRow
		{
			/// <summary>
			/// No typed properties; C30, C40, C50 and C81 are reached through the indexer.
			/// </summary>
			internal TAISYK1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region NHOSYU1（納付書・報酬、料金等）

		/// <summary>NHOSYU1（納付書・報酬、料金等）のテーブルです。</summary>
		public class NHOSYU1DataTable : DataTable
		{
			/// <summary>
			/// CalcNHOSYU and FillNHOSYU read and write this table.
			/// </summary>
			public NHOSYU1DataTable() : base("NHOSYU1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public NHOSYU1Row NewNHOSYU1Row() { return (NHOSYU1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(NHOSYU1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new NHOSYU1Row(builder); }
			protected override DataTable CreateInstance() { return new NHOSYU1DataTable(); }
		}

		/// <summary>NHOSYU1（納付書・報酬、料金等）の行です。</summary>
		public class NHOSYU1Row : DBRow
		{
			/// <summary>
			/// No typed properties; the slot columns C{n}1 to C{n}4 are reached through the
			/// indexer.
			/// </summary>
			internal NHOSYU1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region NIPPAN1（納付書・一般用）

		/// <summary>NIPPAN1（納付書・一般用）のテーブルです。</summary>
		public class NIPPAN1DataTable : DataTable
		{
			/// <summary>
			/// CalcNIPPAN iterates this table.
			/// </summary>
			public NIPPAN1DataTable() : base("NIPPAN1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public NIPPAN1Row NewNIPPAN1Row() { return (NIPPAN1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(NIPPAN1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new NIPPAN1Row(builder); }
			protected override DataTable CreateInstance() { return new NIPPAN1DataTable(); }
		}

		/// <summary>NIPPAN1（納付書・一般用）の行です。</summary>
		public class NIPPAN1Row : DBRow
		{
			/// <summary>
			/// No typed properties; the columns are reached through the indexer.
			/// </summary>
			internal NIPPAN1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region NNOTOK1（納付書・納期特例用）

		/// <summary>NNOTOK1（納付書・納期特例用）のテーブルです。</summary>
		public class NNOTOK1DataTable : DataTable
		{
			/// <summary>
			/// CalcNNOTOK iterates this table.
			/// </summary>
			public NNOTOK1DataTable() : base("NNOTOK1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public NNOTOK1Row NewNNOTOK1Row() { return (NNOTOK1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(NNOTOK1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new NNOTOK1Row(builder); }
			protected override DataTable CreateInstance() { return new NNOTOK1DataTable(); }
		}

		/// <summary>NNOTOK1（納付書・納期特例用）の行です。</summary>
		public class NNOTOK1Row : DBRow
		{
			/// <summary>
			/// No typed properties; the columns are reached through the indexer.
			/// </summary>
			internal NNOTOK1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion

		#region NUMBER1（個人番号）

		/// <summary>NUMBER1（個人番号）のテーブルです。</summary>
		public class NUMBER1DataTable : DataTable
		{
			/// <summary>
			/// This is the last of the 24 typed tables; DB.NUMBER1.TABLE.NAME holds the same name.
			/// </summary>
			public NUMBER1DataTable() : base("NUMBER1") { }

			/// <summary>新しい行を作ります（表には加えません）。</summary>
			public NUMBER1Row NewNUMBER1Row() { return (NUMBER1Row)this.NewRow(); }

			protected override Type GetRowType() { return typeof(NUMBER1Row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new NUMBER1Row(builder); }
			protected override DataTable CreateInstance() { return new NUMBER1DataTable(); }
		}

		/// <summary>NUMBER1（個人番号）の行です。</summary>
		public class NUMBER1Row : DBRow
		{
			/// <summary>
			/// No typed properties; the columns are reached through the indexer.
			/// </summary>
			internal NUMBER1Row(DataRowBuilder builder) : base(builder) { }
		}

		#endregion
	}
}
