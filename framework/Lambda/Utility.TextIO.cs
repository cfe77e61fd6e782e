/*
 * Adds text-import helpers to Utility: half-width spaces become full-width ones, and a form's
 * current size can be rescaled by DPI.
 */
namespace Hand.Fendevio.Lambda
{
	using System.Drawing;

	/// <summary>
	/// テキストファイルの入出力で使う共通処理です。
	/// </summary>
	public static partial class Utility
	{
		#region テキスト
		/// <summary>半角のスペースを全角のスペースにします（読み込んだ文字列を画面の入力にそろえます）。</summary>
		public static string SpaceConvert(string s_)
		{
			return s_ == null ? s_ : s_.Replace(" ", "　");
		}
		#endregion

		#region 画面
		/// <summary>画面の今の大きさ（96 DPI で設計したもの）を DPI に合わせます。</summary>
		public static void FormSizeChange(System.Windows.Forms.Form form_)
		{
			// The current size is taken as the 96 DPI design size, so each call scales it once
			// more.
			FormSizeChange(form_, form_.Size);
		}
		#endregion
	}
}
