namespace Hand.Fendevio.Lambda.Print
{
	using System.Collections.Generic;

	/// <summary>
	/// 訂正分の印刷範囲です。4 つの一覧は同じ添字が同じ項目を表します。
	/// </summary>
	public class RangeData
	{
		/// <summary>選ばれているか</summary>
		public List<bool> IsSelect { get; set; } = new List<bool>();
		/// <summary>一覧に表示する文字</summary>
		public List<string> IsData { get; set; } = new List<string>();
		/// <summary>訂正の対象（訂正・追加・無効など）</summary>
		public List<string> TargetTeisei { get; set; } = new List<string>();
		/// <summary>表示順</summary>
		public List<int> ViewIDX { get; set; } = new List<int>();
	}
}
