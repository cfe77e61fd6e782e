namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// マイナンバー確認一覧（CFMLST）の印字設定です。
	/// </summary>
	public class InjiSetteiItemCFMLST
	{
		/// <summary>印字対象（0 すべて、1 エラーのあるもの）</summary>
		public int InjiTarget { get; set; }
		/// <summary>重複のエラーを印字するか</summary>
		public bool IsDuplicateError { get; set; } = true;
		/// <summary>番号のエラーを印字するか</summary>
		public bool IsNumberError { get; set; } = true;
		/// <summary>マイナンバーを印字するか</summary>
		public bool IsPrintMynumber { get; set; } = true;
	}
}
