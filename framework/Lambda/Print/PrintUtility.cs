namespace Hand.Fendevio.Lambda.Print
{
	using System.Data;

	/// <summary>
	/// 印刷クラスの補助です。
	/// </summary>
	public static class PrintUtility
	{
		/// <summary>表の filter_ に合う行の数を返します（空の filter_ はすべての行）。</summary>
		public static int RecordCount(DataTable table_, string filter_)
		{
			if (table_ == null) return 0;
			return table_.Select(filter_ ?? string.Empty).Length;
		}
	}
}
