namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// テキストファイルの入出力で使う共通処理です。
	/// </summary>
	public static partial class HoteiUtility
	{
		#region 元号
		/// <summary>元号（明・大・昭・平）の電子申告の元号コード（明治 1、大正 2、昭和 3、平成 4）です。ほかは 0 です。</summary>
		public static int GetDenshNendoCode(string gengo_)
		{
			switch (gengo_)
			{
				case "明": return 1;
				case "大": return 2;
				case "昭": return 3;
				case "平": return 4;
				default: return 0;
			}
		}
		#endregion
	}
}
