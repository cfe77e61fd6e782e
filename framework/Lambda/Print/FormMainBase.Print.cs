/*
 * Extension methods on FormMainBase that the print dialog calls before printing. Each returns at
 * once, giving no caution setting, an empty answer, or doing nothing, so no caution is ever shown.
 */
namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 印刷のダイアログがメインの画面に尋ねる、印刷の前の注意です。
	/// 注意を出す設定はないので、注意は出さずに印刷を続けます。
	/// </summary>
	public static class FormMainBasePrintExtensions
	{
		/// <summary>印刷の前に注意を出す設定か（設定はないので false）</summary>
		public static bool MessageShowCautionPrePrint(this FormMainBase f_)
		{
			return false;
		}

		/// <summary>帳票 ID の印刷の注意を出し、答え（"M160Yes" など、出さなければ空）を返します。</summary>
		public static string MessageShowCautionPrint(this FormMainBase f_, string id_)
		{
			return string.Empty;
		}

		/// <summary>プレビューからの印刷の注意を出します。</summary>
		public static void MessageShowCautionPrintPreview(this FormMainBase f_, string id_)
		{
		}
	}
}
