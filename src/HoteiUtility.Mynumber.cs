/*
 * Fills a list with the IDs of every item holding a My Number, in a fixed order: submitter,
 * employee, spouse, ten dependants, then the payment-record recipients.
 */
namespace Hand.Fendevio.Hotei27
{
	using System.Collections.Generic;

	/// <summary>
	/// 法定調書の共通処理（マイナンバー）です。
	/// </summary>
	public static partial class HoteiUtility
	{
		#region マイナンバー

		/// <summary>扶養親族等の人数（KOBETU2 の C441 から 20 列ごと）</summary>
		public const int FUYO_COUNT = 10;

		/// <summary>
		/// マイナンバーの本人・住民 ID を持つ項目を設定します。
		/// 提出者の番号（KKIHON_T_3_1_1）、社員本人（KSYAIN1.C24）、配偶者（KOBETU2.C422）、扶養親族等（KOBETU2.C442 から 20 列ごと）、
		/// 退職所得（TAISYK1.C24）、報酬料金等の受給者（KJUKYU1.C21）、不動産の受給者（KFUDOU1.C17）、非居住者等（HIKYJU1.C21）、配当等（HAITOU1.C20）です。
		/// </summary>
		public static void SetMynumberIDList(List<string> list)
		{
			list.Clear();
			list.Add("KKIHON_T_3_1_1");
			list.Add("KSYAIN_D_1_C24");
			list.Add("KOBETU_D_2_C422");
			for (int i = 0; i < FUYO_COUNT; i++)
			{
				// Dependant slots are 20 columns apart: i = 0 gives C442 and i = 9 gives C622.
				list.Add("KOBETU_D_2_C" + (442 + i * 20).ToString());
			}
			list.Add("TAISYK_D_1_C24");
			list.Add("KJUKYU_D_1_C21");
			list.Add("KFUDOU_D_1_C17");
			list.Add("HIKYJU_D_1_C21");
			list.Add("HAITOU_D_1_C20");
		}

		#endregion
	}
}
