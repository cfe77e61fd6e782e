namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 印刷の種類（プリンターの設定を分けて覚える単位）です。
	/// </summary>
	public enum PrintMode
	{
		/// <summary>通常</summary>
		NORMAL,
		/// <summary>法定調書</summary>
		Hotei,
		/// <summary>支払調書の OCR 印刷</summary>
		ChousyoPrintOCR,
		/// <summary>明細</summary>
		DETAIL,
		/// <summary>DARC</summary>
		DARC,
		/// <summary>専用用紙</summary>
		FORM_D,
		/// <summary>一覧表</summary>
		LIST,
		/// <summary>あて名ラベル</summary>
		Label,
		/// <summary>白紙</summary>
		PLAIN,
	}
}

namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 印刷のダイアログ（HandPrintDialogBase）の左のタブの番号です。
	/// </summary>
	public enum TPAGE
	{
		/// <summary>印刷</summary>
		PRINT,
		/// <summary>ページ設定</summary>
		LAYOUT,
		/// <summary>Excel 出力</summary>
		EXCEL,
		/// <summary>ヘッダー・フッター</summary>
		HEAD_AND_FOOTER,
	}
}
