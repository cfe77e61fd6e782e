/*
 * Routes a screen key to its calculation and, for any key listed in GHOTEI_SOURCES, follows it
 * with the totals-sheet calculation CalcGHOTEI. It also gives DataManager static hooks: a full
 * recalculation in Keys order, the list row name, empty electronic-filing lists, and recalculation
 * of the owning screen after a list delete.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 法定調書の計算をします。キーは画面名の先頭 6 文字（KOBETU, KMESAI ...）です。
	/// </summary>
	public partial class CalculateMain : CalcManager
	{
		/// <summary>計算のあるキー（全体の再計算の順）</summary>
		public static readonly string[] Keys = { "KSYAIN", "KMESAI", "TMESAI", "KOBETU", "HOUSYU", "GOTRAN", "NIPPAN", "NNOTOK", "NHOSYU", "TAISYK", "GHOTEI" };

		public CalculateMain(DataManager d) : base(d) { }

		#region キーごとの計算

		/// <summary>キー（画面名の先頭 6 文字）の計算をします。</summary>
		public override void Calculate(string key)
		{
			// Keys with no case here, such as KKIHON or SIYORY, run nothing in the switch but can
			// still reach CalcGHOTEI below.
			switch (key)
			{
				case "KSYAIN": CalcKSYAIN(); break;
				case "KMESAI": CalcKMESAI(); break;
				case "TMESAI": CalcTMESAI(); break;
				case "KOBETU": CalcKOBETU(); break;
				case "HOUSYU":
				// KJUKYU shares the HOUSYU calculation because the payment records copy the
				// recipient number and name from KJUKYU1.
				case "KJUKYU": CalcHOUSYU(); break;
				case "GOTRAN": CalcGOTRAN(); break;
				case "NIPPAN": CalcNIPPAN(); break;
				case "NNOTOK": CalcNNOTOK(); break;
				case "NHOSYU": CalcNHOSYU(); break;
				case "TAISYK": CalcTAISYK(); break;
			}
			// 合計表は集計する調書（源泉徴収票、支払調書）が変わるたびに計算し直します
			if (Array.IndexOf(GHOTEI_SOURCES, key) >= 0) CalcGHOTEI();
		}

		partial void CalcKSYAIN();
		partial void CalcKMESAI();
		partial void CalcTMESAI();
		partial void CalcKOBETU();
		partial void CalcHOUSYU();
		partial void CalcGOTRAN();
		partial void CalcNIPPAN();
		partial void CalcNNOTOK();
		partial void CalcNHOSYU();
		partial void CalcTAISYK();
		partial void CalcGHOTEI();

		/// <summary>合計表を計算し直すキー（合計表と、合計表が集計する調書の画面）</summary>
		private static readonly string[] GHOTEI_SOURCES = { "GHOTEI", "KKIHON", "KSYAIN", "KOBETU", "TAISYK", "HOUSYU", "KJUKYU", "GOTRAN", "SIYORY", "YZRIUK", "ASSENN", "HIKYJU", "HAITOU", "KFUDOU" };

		#endregion

		#region DataManager に渡す処理

		/// <summary>すべてのキーを計算し直します（sender は DataManager）。</summary>
		public static void AllExecute(object sender, EventArgs e)
		{
			DataManager d = (DataManager)sender;
			// Each key is handed to ForcedInvokeCalculate in Keys order. Because KMESAI and KOBETU
			// themselves chain into TMESAI, the ledger totals are recomputed more than once in one
			// pass.
			foreach (string key in Keys) d.ForcedInvokeCalculate(key);
		}

		/// <summary>税理士情報の計算をします。</summary>
		public static void ZeirishiCalcExecute(DataManager d, string key) { }

		/// <summary>一覧に表示する行の名前を返します。</summary>
		public static string GetListName(string tableName, DataRow row) { return Convert.ToString(row["VIEWIDX"]); }

		/// <summary>電子申告の一覧を返します（電子申告は対象外のため空）。</summary>
		public static DataTable GetDenshiList(DataManager d) { return new DataTable("DENSHI"); }

		/// <summary>電子申告の一覧の表示を返します（電子申告は対象外のため空）。</summary>
		public static DataTable GetDenshiListView(DataManager d) { return new DataTable("DENSHI"); }

		/// <summary>一覧から行を削除した後の処理です。</summary>
		public static void ListDeleteClickAfter(DataManager d, string tableName) { d.ForcedInvokeCalculate(tableName.Substring(0, 6)); }

		#endregion
	}
}
