namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// 登録画面（受給者などの一覧の画面）のテーブルの列名です。
	/// </summary>
	public static class HoteiTorokuFormColumnName
	{
		/// <summary>表示の順の列</summary>
		public static string VIEWIDX { get { return "VIEWIDX"; } }
	}
}
