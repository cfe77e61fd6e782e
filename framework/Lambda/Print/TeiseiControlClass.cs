/*
 * Builds the pages for corrected withholding statements, where a previously submitted record is
 * printed as void next to the new one. Each SET_ method turns a current row into a separate row
 * for the earlier submission. PreviousRecord copies the row into a cloned table and moves each
 * C1nn value into Cnn, while SET_KOBETU6 maps listed runs of columns into a new row of another
 * table. SetSelectedItems walks the selection and marks a row as a correction when its view index
 * repeats the one before. It packs four rows per page and creates a draw class by reflection for
 * each page, passing the slots through whichever setter that class has. IdouKubun turns the change
 * code into printed words.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Reflection;
	using Hand.Fendevio.Hotei27;

	/// <summary>
	/// 訂正分（前回提出分を無効にして出し直す支払調書）の印刷を組み立てます。
	/// 前回提出分の値は同じ表の C1nn 列（今回の Cnn に対応）にあり、SET_&lt;表&gt; はそれを今回の列に移したレコードを作ります。
	/// 報酬・料金等の表には前回の列がない（C207 は備考）ので、前回提出分は今回の値のままです。
	/// 前回提出分の訂正区分（異動区分）は無効（3）にします。
	/// </summary>
	public static class TeiseiControlClass
	{
		#region 定数

		/// <summary>1 枚の欄の数</summary>
		private const int SlotCount = 4;
		/// <summary>印刷用の DLL</summary>
		private const string PrintDll = "HoteiPrn27.dll";
		/// <summary>支払調書の表ごとの訂正区分（異動区分）の列</summary>
		private static readonly Dictionary<string, string> IdouColumns = new Dictionary<string, string>
		{
			{ "HOUSYU1", "C101" }, { "TAISYK1", "C21" }, { "HAITOU1", "C19" }, { "HIKYJU1", "C18" },
			{ "SIYORY1", "C17" }, { "YZRIUK1", "C17" }, { "ASSENN1", "C17" },
		};

		#endregion

		#region 前回提出分のレコード

		/// <summary>不動産等のあっせん手数料の前回提出分</summary>
		public static DataRow[] SET_ASSENN1(DB.ASSENN1Row row_, int viewidx_) { return PreviousRecord(row_, viewidx_); }
		/// <summary>配当等の前回提出分</summary>
		public static DataRow[] SET_HAITOU1(DB.HAITOU1Row row_, int viewidx_) { return PreviousRecord(row_, viewidx_); }
		/// <summary>非居住者等の前回提出分</summary>
		public static DataRow[] SET_HIKYJU1(DB.HIKYJU1Row row_, int viewidx_) { return PreviousRecord(row_, viewidx_); }
		/// <summary>報酬・料金等の前回提出分（前回の列はないので、今回の値のまま）</summary>
		public static DataRow[] SET_HOUSYU1(DB.HOUSYU1Row row_, int viewidx_) { return PreviousRecord(row_, viewidx_, 0); }
		/// <summary>不動産の使用料等の前回提出分</summary>
		public static DataRow[] SET_SIYORY1(DB.SIYORY1Row row_, int viewidx_) { return PreviousRecord(row_, viewidx_); }
		/// <summary>退職所得の前回提出分</summary>
		public static DataRow[] SET_TAISYK1(DB.TAISYK1Row row_, int viewidx_) { return PreviousRecord(row_, viewidx_); }
		/// <summary>不動産等の譲受けの対価の前回提出分</summary>
		public static DataRow[] SET_YZRIUK1(DB.YZRIUK1Row row_, int viewidx_) { return PreviousRecord(row_, viewidx_); }

		/// <summary>源泉徴収票の前回提出分（KOBETU7）の社員（KSYAIN1 の C1 が前回提出分の VIEWIDX のもの）です。</summary>
		public static DataRow[] SET_KSYAIN1(DB.KOBETU7Row row_, int viewidx_)
		{
			// The sibling table is found through the DataSet; a row that belongs to no DataSet, or
			// a DataSet without KSYAIN1, gives an empty array.
			DataSet ds = row_.Table.DataSet;
			if (ds == null || !ds.Tables.Contains("KSYAIN1")) return new DataRow[0];
			// The filter uses the row's VIEWIDX in the invariant culture, so VIEWIDX 12 gives "C1
			// = 12", and the matches are sorted by VIEWIDX.
			return ds.Tables["KSYAIN1"].Select("C1 = " + Convert.ToString(row_["VIEWIDX"], System.Globalization.CultureInfo.InvariantCulture), "VIEWIDX");
		}
		/// <summary>
		/// 源泉徴収票の前回提出分（KOBETU7）から源泉徴収票（KOBETU6）のレコードを作ります。
		/// 前回の欄（訂正・追加・無効と訂正表示、支払金額、控除対象配偶者の有無等・人数・本人の欄・生年月日、就・退職、摘要）は今回の同じ欄の列に移します。
		/// 同じ番号でもほかの欄の列（個人番号の欄など）には写しません。
		/// </summary>
		public static DataRow[] SET_KOBETU6(DB.KOBETU7Row row_, int viewidx_)
		{
			// NewRecord gives an empty row with VIEWIDX and C1 set; when the DataSet has no
			// KOBETU6 table, nothing is copied.
			DataRow[] rows = NewRecord(row_, "KOBETU6", viewidx_);
			if (rows.Length == 0) return rows;
			// Each triple is the source start, the target start and the count. For example, {1206,
			// 1066, 1} copies C1206 into C1066, and {1050, 1050, 2} copies C1050 and C1051 into
			// the same-numbered columns of the new row.
			foreach (int[] r in new int[][]
			{
				new[] { 1050, 1050, 2 }, new[] { 1206, 1066, 1 }, new[] { 1211, 1071, 14 }, new[] { 1228, 1088, 2 },
				new[] { 1235, 1095, 13 }, new[] { 1252, 1113, 4 }, new[] { 1283, 1142, 3 }, new[] { 1294, 1119, 1 },
			})
			{
				// 前回の列 r[0] から r[2] 列を、今回の列 r[1] から
				for (int i = 0; i < r[2]; i++) SetConverted(rows[0], rows[0].Table.Columns["C" + (r[1] + i)], row_["C" + (r[0] + i)]);
			}
			return rows;
		}

		/// <summary>
		/// 同じ表の写しに、C1nn 列の値を Cnn 列に移したレコードを 1 件作ります（VIEWIDX は viewidx_）。
		/// </summary>
		private static DataRow[] PreviousRecord(DataRow row_, int viewidx_)
		{
			// Three is the name length of columns C10 to C99, whose values come from C110 to C199.
			return PreviousRecord(row_, viewidx_, 3);
		}

		/// <summary>
		/// 同じ表の写しに、名前が length_ 文字の今回の列（C と番号）へ、番号に 100 を足した前回の列の値を移したレコードを 1 件作ります
		/// （3 文字なら Cnn ← C1nn。0 なら前回の列を写さず、今回の値のままです）。訂正区分（異動区分）は無効（3）にします。
		/// </summary>
		private static DataRow[] PreviousRecord(DataRow row_, int viewidx_, int length_)
		{
			// Clone gives an empty table with the same schema and name, so the new row is kept
			// apart from the source table, which is left unchanged.
			DataTable t = row_.Table.Clone();
			DataRow n = t.NewRow();
			// The row starts as a full copy, so columns that are not remapped keep their current
			// values.
			n.ItemArray = row_.ItemArray;
			foreach (DataColumn c in t.Columns)
			{
				string name = c.ColumnName;
				int no;
				// Only names of exactly length_ characters, 'C' followed by digits, are remapped;
				// with length 3, C17 reads from C117. A length of 0 matches no column, which is
				// how SET_HOUSYU1 keeps the current values.
				if (name.Length != length_ || name[0] != 'C' || !int.TryParse(name.Substring(1), out no)) continue;
				string src = "C" + (no + 100);
				// A previous-value column that is missing or DBNull leaves the current value in
				// place.
				if (!row_.Table.Columns.Contains(src) || row_[src] == DBNull.Value) continue;
				SetConverted(n, c, row_[src]);
			}
			string idou;
			// The lookup uses the table name, so a table missing from IdouColumns keeps its own
			// change code.
			if (IdouColumns.TryGetValue(t.TableName, out idou)) n[idou] = (byte)3;	// 前回提出分は無効として印字する
			if (t.Columns.Contains("VIEWIDX")) n["VIEWIDX"] = viewidx_;
			t.Rows.Add(n);
			return new DataRow[] { n };
		}

		/// <summary>別の表の形の空のレコードを 1 件作ります（VIEWIDX と C1 は viewidx_）。</summary>
		private static DataRow[] NewRecord(DataRow row_, string tableName_, int viewidx_)
		{
			DataSet ds = row_.Table.DataSet;
			if (ds == null || !ds.Tables.Contains(tableName_)) return new DataRow[0];
			DataTable t = ds.Tables[tableName_].Clone();
			DataRow n = t.NewRow();
			if (t.Columns.Contains("VIEWIDX")) n["VIEWIDX"] = viewidx_;
			// C1 gets the same number as VIEWIDX.
			if (t.Columns.Contains("C1")) n["C1"] = viewidx_;
			t.Rows.Add(n);
			return new DataRow[] { n };
		}

		private static void SetConverted(DataRow row_, DataColumn column_, object value_)
		{
			try
			{
				// The conversion uses the invariant culture; a value that cannot be converted
				// throws here and leaves the target unchanged.
				row_[column_] = Convert.ChangeType(value_, column_.DataType, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				// 型の合わない値は写さない
			}
		}

		#endregion

		#region 印刷対象の設定

		/// <summary>
		/// 訂正分の一覧で選ばれたものを、4 件ずつ 1 枚の描画クラスにして drawClasses_ に加えます。
		/// 同じ表示順が続けて並ぶとき（訂正）は、2 件目を前回提出分として、今回分の前の欄に印字します。
		/// 描画クラスは「Draw&lt;ID の先頭&gt;」（例 SIYORY → DrawSIYORY）を探して作ります。
		/// </summary>
		public static void SetSelectedItems(string id_, List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_, DataManager dm_, List<DrawClass> drawClasses_)
		{
			// Without a matching draw class nothing is added, and the caller gets no error.
			Type drawType = FindDrawType(id_);
			if (drawType == null) return;
			List<int> idx = new List<int>();
			List<bool> teisei = new List<bool>();
			// The loop runs up to the shorter of SelectItems_ and ViewIdx_.
			for (int i = 0; i < SelectItems_.Count && i < ViewIdx_.Count; i++)
			{
				if (!SelectItems_[i]) continue;
				idx.Add(ViewIdx_[i]);
				// A selected entry counts as a correction when its view index equals the entry
				// just before it in the full list, even if that earlier entry was not selected.
				teisei.Add(i > 0 && ViewIdx_[i] == ViewIdx_[i - 1]);
				// 支払調書の訂正は、前回提出分（無効）を赤で無効を印字する欄 1・3 に、今回分をその次の欄に置く
				if (IdouColumns.ContainsKey(id_.Split('_')[0] + "1") && teisei[teisei.Count - 1] && idx.Count > 1 && idx[idx.Count - 2] == ViewIdx_[i]) { idx.Reverse(idx.Count - 2, 2); teisei.Reverse(teisei.Count - 2, 2); }
			}
			// A do-while loop makes at least one page even when nothing is selected; on that page
			// every slot is -1.
			int k = 0;
			do
			{
				int[] v = new int[SlotCount];
				bool[] t = new bool[SlotCount];
				for (int s = 0; s < SlotCount; s++)
				{
					// Pages take four entries each: with 6 entries, the first page gets entries 0
					// to 3, and the second gets 4 and 5 followed by -1 and -1.
					v[s] = k + s < idx.Count ? idx[k + s] : -1;
					t[s] = k + s < idx.Count && teisei[k + s];
				}
				// This needs the (string, string, DataManager) constructor that FindDrawType
				// checked for.
				DrawClass draw = (DrawClass)Activator.CreateInstance(drawType, id_, PrintDll, dm_);
				const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
				// A class with SetDataRow taking four (int, string) pairs gets each slot's view
				// index and a table name: KOBETU7 for a correction slot and KOBETU6 otherwise.
				MethodInfo rows = drawType.GetMethod("SetDataRow", flags, null,
					new Type[] { typeof(int), typeof(string), typeof(int), typeof(string), typeof(int), typeof(string), typeof(int), typeof(string) }, null);
				MethodInfo multi = drawType.GetMethod("SetViewIndex", flags, null, new Type[] { typeof(int[]), typeof(bool[]) }, null);
				// SetDataRow is tried first and then SetViewIndex(int[], bool[]); a class with
				// neither receives only the first slot's index, through
				// ShiharaiTyosyoDrawClass.SetViewIndex.
				if (rows != null)
				{
					object[] args = new object[SlotCount * 2];
					for (int s = 0; s < SlotCount; s++)
					{
						args[s * 2] = v[s];
						args[s * 2 + 1] = t[s] ? "KOBETU7" : "KOBETU6";
					}
					rows.Invoke(draw, args);
				}
				else if (multi != null)
				{
					multi.Invoke(draw, new object[] { v, t });
				}
				else
				{
					ShiharaiTyosyoDrawClass.SetViewIndex(draw, v[0]);
				}
				drawClasses_.Add(draw);
				k += SlotCount;
			}
			while (k < idx.Count);
		}

		/// <summary>報酬・料金等（C101）と退職所得（C21）の訂正区分を、訂正（1）は「訂正分」、無効（3、前回提出分）は「無効」と印字し、ほかは印字しません（両方の描画クラスが登録します）。</summary>
		internal static void IdouKubun(ref OutRecClass outrec_, DataManager dm_, int recno_)
		{
			string tag = outrec_.FieldName.タグ名, no = outrec_.FieldName.要素３;
			// Only the HOUSYU field 101 and the TAISYK field 21 are handled; every other record is
			// left as it is.
			if (!(tag == "HOUSYU" && no == "101" || tag == "TAISYK" && no == "21")) return;
			// "1" and "3" are replaced in place; any other value, including an empty one, stops
			// the record from printing.
			if (outrec_.Text[0] == "1") outrec_.Text[0] = "訂正分";
			else if (outrec_.Text[0] == "3") outrec_.Text[0] = "無効";
			else outrec_.IsPrint = false;
		}

		/// <summary>ID の描画クラスの型を探します。</summary>
		private static Type FindDrawType(string id_)
		{
			// The part of the ID before the first underscore names the class, so "SIYORY_1" gives
			// DrawSIYORY; a null ID searches for "Draw".
			string name = "Draw" + (id_ ?? string.Empty).Split('_')[0];
			// Only this assembly's types are searched, and the first match in GetTypes order is
			// returned.
			foreach (Type t in typeof(TeiseiControlClass).Assembly.GetTypes())
			{
				if (t.Name == name && typeof(DrawClass).IsAssignableFrom(t) && !t.IsAbstract
					&& t.GetConstructor(new Type[] { typeof(string), typeof(string), typeof(DataManager) }) != null)
				{
					return t;
				}
			}
			return null;
		}

		#endregion
	}
}
