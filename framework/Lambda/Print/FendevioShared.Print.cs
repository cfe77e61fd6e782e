/*
 * Takes the first six characters of a report ID, maps them to a table name, and reports whether
 * that table in dm_.T has any rows; select-all uses this to decide whether to pick the report.
 */
namespace Hand.Fendevio.FendevioShared27
{
	using System.Data;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 帳票の共通の判定です。
	/// </summary>
	public static class FendevioShared
	{
		/// <summary>
		/// 全選択で帳票を選ぶか（帳票の表に入力があるか）を返します。表は帳票 ID の先頭 6 文字に「1」を付けた名前
		/// （総括表は市町村 KSITYO1、源泉徴収票・申告書・源泉徴収簿は社員 KSYAIN1）です。表のない帳票は選びません。
		/// </summary>
		public static bool IsSelect(DataManager dm_, string id_)
		{
			if (dm_ == null || string.IsNullOrEmpty(id_) || id_.Length < 6) return false;
			string key = id_.Substring(0, 6);
			string table;
			switch (key)
			{
				case "SOKATU": table = "KSITYO1"; break;
				case "GENHYO":
				case "SHUYOU":
				case "SHOKEN":
				case "KGENBO": table = "KSYAIN1"; break;
				case "HITORI": table = "GOTRAN1"; break;
				// Any other prefix looks up the prefix plus "1", so "ABCDEF12" checks "ABCDEF1".
				// An ID shorter than six characters, or a missing table, gives false.
				default: table = key + "1"; break;
			}
			DataTable t = dm_.T.Tables[table];
			return t != null && t.Rows.Count > 0;
		}
	}
}
