namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 支払調書の表と列の名前です。
	/// </summary>
	public static class SP
	{
		/// <summary>非居住者等に支払われる給与、報酬、年金及び賞金の支払調書</summary>
		public const string HIKYJU1 = "HIKYJU1";
		/// <summary>不動産等の譲受けの対価の支払調書</summary>
		public const string YZRIUK1 = "YZRIUK1";
		/// <summary>表示順</summary>
		public const string VIEWIDX = "VIEWIDX";
	}
}
