namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Collections.Generic;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 法定調書の共通処理です。
	/// </summary>
	public static partial class HoteiUtility
	{
		#region メイン画面の一覧

		/// <summary>
		/// データファイルの一覧に表示する項目（年分）を設定します。
		/// </summary>
		public static void SetHoteiDataList(UCDataList list, bool isOld)
		{
			list.DataItems.Clear();
			list.DataItems.Add(new KeyValuePair<string, string>("年分", "X_NENBUN"));
		}

		/// <summary>
		/// マイナンバーの本人・住民 ID を持つ項目を設定します。
		/// </summary>
		public static void SetMynumberIDList(List<string> list)
		{
			list.Clear();
		}

		/// <summary>
		/// 注意箇所の項目を設定します。
		/// </summary>
		public static void SetCautionIDList(List<string> list)
		{
			list.Clear();
		}

		#endregion
	}
}
