/*
 * Holds the width of the recipient selection list and the row edit state for list-and-detail
 * screens.
 */
namespace Hand.Fendevio.Hotei27
{
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 支払調書の画面が使う共通の値と処理です。
	/// </summary>
	public static partial class HoteiUtility
	{
		#region 画面の一覧の幅

		/// <summary>受給者の選択欄の一覧の幅</summary>
		public static int JUKYUSYA_LIST_SIZE = 220;

		#endregion

		#region 行の編集

		/// <summary>
		/// 一覧と明細の画面の行の編集の状態を返します。
		/// </summary>
		/// <param name="mdi_">画面</param>
		public static RowEditState ChangeRowEditStateEx(FormMDIBase mdi_)
		{
			// Returns a new RowEditState from its default constructor.
			return new RowEditState();
		}

		#endregion
	}
}
