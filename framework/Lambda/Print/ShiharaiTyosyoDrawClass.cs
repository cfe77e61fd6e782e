/*
 * Base drawing class for withholding statement forms that hold four slots per page, plus static
 * helpers that choose which rows are printed. IsSlotHidden blanks slots 2 to 4 through the
 * IsPreview2 to IsPreview4 flags, and the two per-record handlers turn individual output records
 * off. GetPrintData filters a table by a selection array in VIEWIDX order. SetDrawClass then
 * passes rows to a draw class through reflection: four at a time when the class offers
 * SetViewIndex(int[], bool[]), otherwise one at a time through ViewIndex.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Data;
	using System.Reflection;

	/// <summary>
	/// 支払調書の描画クラスの基底です。1 枚の用紙に 4 件の欄（DataRows[0]～[3]）があり、
	/// 欄 2～4 にレコードがないときは IsPreview2～4 でその欄を白紙にします。
	/// </summary>
	public class ShiharaiTyosyoDrawClass : DrawClass
	{
		#region 定数

		/// <summary>1 枚の欄の数</summary>
		private const int SlotCount = 4;

		#endregion

		#region コンストラクタ

		public ShiharaiTyosyoDrawClass(string id_, string printdll_, DataManager dm_)
			: base(id_, printdll_, dm_)
		{
		}

		/// <summary>
		/// プレビュー用かを指定して作ります。
		/// </summary>
		public ShiharaiTyosyoDrawClass(string id_, string printdll_, DataManager dm_, bool PreviewFlg_)
			: base(id_, printdll_, dm_)
		{
			IsPreview = PreviewFlg_;
		}

		#endregion

		#region プロパティ

		/// <summary>プレビュー用に作られたか</summary>
		public bool IsPreview { get; set; }
		/// <summary>欄 2 にレコードがない（白紙にする）</summary>
		public bool IsPreview2 { get; set; }
		/// <summary>欄 3 にレコードがない（白紙にする）</summary>
		public bool IsPreview3 { get; set; }
		/// <summary>欄 4 にレコードがない（白紙にする）</summary>
		public bool IsPreview4 { get; set; }

		#endregion

		#region 描画

		/// <summary>レコードのない欄 2～4 は描きません。</summary>
		protected override bool IsSlotHidden(int slot_)
		{
			// Slot numbers start at zero, so slot 1 is the second field on the page; slot 0 is
			// never hidden.
			switch (slot_)
			{
				case 1: return IsPreview2;
				case 2: return IsPreview3;
				case 3: return IsPreview4;
				default: return false;
			}
		}

		/// <summary>
		/// 無効の欄：値がなければ印字しません。
		/// </summary>
		public void InjiHantei_Muko(ref OutRecClass outrec_, DataManager dm_)
		{
			// Only the first text is checked, and null, empty or whitespace-only text counts as
			// empty.
			string text = outrec_.Text == null || outrec_.Text.Length == 0 ? string.Empty : (outrec_.Text[0] ?? string.Empty).Trim();
			// "0" after trimming also stops printing; for example, " 0 " is not printed.
			if (text.Length == 0 || text == "0")
			{
				outrec_.IsPrint = false;
			}
		}

		/// <summary>
		/// 案内の文字（個別判定要素「ガイド」）は印字しません（用紙の位置合わせのためのものです）。
		/// </summary>
		public static void JyokenGuid(ref OutRecClass outrec_, DataManager dm_, int recno_)
		{
			if (outrec_.Jyoken.個別判定要素 == "ガイド")
			{
				outrec_.IsPrint = false;
			}
		}

		#endregion

		#region 印刷対象の作成

		/// <summary>
		/// 表を VIEWIDX 順に並べ、items_ で選ばれた行だけを持つ表を返します（items_ の i 番目が i 番目の行）。
		/// </summary>
		public static DataTable GetPrintData(bool[] items_, DataTable table_)
		{
			// Clone copies only the schema, so the result starts empty with the same columns.
			DataTable dt = table_.Clone();
			// Without a VIEWIDX column the rows keep the default order that Select returns, and
			// items_ must follow that order.
			DataRow[] rows = table_.Select(string.Empty, table_.Columns.Contains("VIEWIDX") ? "VIEWIDX" : string.Empty);
			// The loop stops at the shorter of rows and items_, and extra entries in either are
			// ignored.
			for (int i = 0; i < rows.Length && i < items_.Length; i++)
			{
				if (items_[i]) dt.ImportRow(rows[i]);
			}
			return dt;
		}

		/// <summary>
		/// dt_ の i_ 行目から描画クラスの印字対象を決めて返します。
		/// 描画クラスに SetViewIndex(int[], bool[]) があれば 4 行までを 1 枚の欄 1～4 に割り当て（足りない欄は -1）、
		/// i_ を最後に使った行に進めます。なければ ViewIndex に i_ 行目の VIEWIDX を設定します。
		/// </summary>
		public static DrawClass SetDrawClass(DrawClass draw_, DataTable dt_, ref int i_)
		{
			Type t = draw_.GetType();
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			// The lookup needs the exact parameter types int[] and bool[]; a method with other
			// parameter types counts as absent.
			MethodInfo multi = t.GetMethod("SetViewIndex", flags, null, new Type[] { typeof(int[]), typeof(bool[]) }, null);
			if (multi != null)
			{
				int[] idx = new int[SlotCount];
				// Every entry stays false on this path, so no slot is marked as a correction.
				bool[] teisei = new bool[SlotCount];
				for (int k = 0; k < SlotCount; k++)
				{
					// Each slot takes the VIEWIDX of the next row, and slots past the last row get
					// -1.
					if (i_ + k < dt_.Rows.Count)
					{
						idx[k] = Convert.ToInt32(dt_.Rows[i_ + k]["VIEWIDX"]);
					}
					else
					{
						idx[k] = -1;
					}
				}
				// For example, with 10 rows and i_ = 8, used is 2 and slots 3 and 4 get -1.
				int used = Math.Min(SlotCount, dt_.Rows.Count - i_);
				multi.Invoke(draw_, new object[] { idx, teisei });
				// i_ ends on the last row consumed, so 8 becomes 9 when two rows are used;
				// stepping one past it reaches the next unused row.
				i_ += used - 1;
				return draw_;
			}
			// On this path only row i_ is used and i_ is left unchanged.
			int viewidx = Convert.ToInt32(dt_.Rows[i_]["VIEWIDX"]);
			SetViewIndex(draw_, viewidx);
			return draw_;
		}

		/// <summary>描画クラスの ViewIndex（なければ SetViewIndex(int)）に値を設定します。</summary>
		internal static void SetViewIndex(DrawClass draw_, int viewidx_)
		{
			Type t = draw_.GetType();
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			// A writable ViewIndex property is used before a SetViewIndex(int) method. If neither
			// exists, nothing is set and no error is raised.
			PropertyInfo p = t.GetProperty("ViewIndex", flags);
			if (p != null && p.CanWrite)
			{
				p.SetValue(draw_, viewidx_, null);
				return;
			}
			MethodInfo m = t.GetMethod("SetViewIndex", flags, null, new Type[] { typeof(int) }, null);
			if (m != null) m.Invoke(draw_, new object[] { viewidx_ });
		}

		#endregion
	}
}
