namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 提出区分の設定画面（FormPresentationDivisionSettei）に渡す、画面ごとの列の割り当てです。
	/// </summary>
	public class TeisyutuKubunSettei
	{
		/// <summary>提出区分を金額から自動で決めるか</summary>
		public bool IsAutoSettei { get; set; }
		/// <summary>氏名の後に役職名を付けて表示するか</summary>
		public bool IsPostMei { get; set; }
		/// <summary>提出区分の列</summary>
		public string TeisyutuKubun { get; set; } = "";
		/// <summary>受給者番号の列</summary>
		public string JyukyusyaNo { get; set; } = "";
		/// <summary>氏名の列</summary>
		public string Simei { get; set; } = "";
		/// <summary>金額の列</summary>
		public string Kingaku { get; set; } = "";
		/// <summary>役職名の列</summary>
		public string YakusyokuMei { get; set; } = "";
	}
}
