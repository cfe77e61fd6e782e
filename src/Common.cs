using System;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 印刷のダイアログが使う帳票 ID・表の名前・列の名前・単一項目の名前です。
	/// </summary>
	public static class Common
	{
		#region 帳票 ID

		/// <summary>帳票 ASSENN</summary>
		public const string ASSENN = "ASSENN";
		/// <summary>帳票 ASSENN_1</summary>
		public const string ASSENN_1 = "ASSENN_1";
		/// <summary>帳票 GENHYO</summary>
		public const string GENHYO = "GENHYO";
		/// <summary>帳票 GENHYO_1</summary>
		public const string GENHYO_1 = "GENHYO_1";
		/// <summary>帳票 GENHYO_2</summary>
		public const string GENHYO_2 = "GENHYO_2";
		/// <summary>帳票 GENHYO_3</summary>
		public const string GENHYO_3 = "GENHYO_3";
		/// <summary>帳票 GENHYO_3_C</summary>
		public const string GENHYO_3_C = "GENHYO_3_C";
		/// <summary>帳票 GENHYO_4</summary>
		public const string GENHYO_4 = "GENHYO_4";
		/// <summary>帳票 GENHYO_5</summary>
		public const string GENHYO_5 = "GENHYO_5";
		/// <summary>帳票 GENHYO_6</summary>
		public const string GENHYO_6 = "GENHYO_6";
		/// <summary>帳票 GENHYO_7</summary>
		public const string GENHYO_7 = "GENHYO_7";
		/// <summary>帳票 GENHYO_8</summary>
		public const string GENHYO_8 = "GENHYO_8";
		/// <summary>帳票 GENHYO_9</summary>
		public const string GENHYO_9 = "GENHYO_9";
		/// <summary>帳票 GENHYO_C</summary>
		public const string GENHYO_C = "GENHYO_C";
		/// <summary>帳票 GHAITO</summary>
		public const string GHAITO = "GHAITO";
		/// <summary>帳票 GHAITO_1</summary>
		public const string GHAITO_1 = "GHAITO_1";
		/// <summary>帳票 GHAITO_2</summary>
		public const string GHAITO_2 = "GHAITO_2";
		/// <summary>帳票 GHAITO_3</summary>
		public const string GHAITO_3 = "GHAITO_3";
		/// <summary>帳票 GHAITO_4</summary>
		public const string GHAITO_4 = "GHAITO_4";
		/// <summary>帳票 GHAITO_90</summary>
		public const string GHAITO_90 = "GHAITO_90";
		/// <summary>帳票 GHAITO_91</summary>
		public const string GHAITO_91 = "GHAITO_91";
		/// <summary>帳票 GHAITO_92</summary>
		public const string GHAITO_92 = "GHAITO_92";
		/// <summary>帳票 GHAITO_93</summary>
		public const string GHAITO_93 = "GHAITO_93";
		/// <summary>帳票 GHAITO_94</summary>
		public const string GHAITO_94 = "GHAITO_94";
		/// <summary>帳票 GHKYJU</summary>
		public const string GHKYJU = "GHKYJU";
		/// <summary>帳票 GHKYJU_1</summary>
		public const string GHKYJU_1 = "GHKYJU_1";
		/// <summary>帳票 GHKYJU_2</summary>
		public const string GHKYJU_2 = "GHKYJU_2";
		/// <summary>帳票 GHKYJU_3</summary>
		public const string GHKYJU_3 = "GHKYJU_3";
		/// <summary>帳票 GHKYJU_4</summary>
		public const string GHKYJU_4 = "GHKYJU_4";
		/// <summary>帳票 GHOTEI</summary>
		public const string GHOTEI = "GHOTEI";
		/// <summary>帳票 GHOTEI_1</summary>
		public const string GHOTEI_1 = "GHOTEI_1";
		/// <summary>帳票 GHOTEI_2</summary>
		public const string GHOTEI_2 = "GHOTEI_2";
		/// <summary>帳票 GHOTEI_3</summary>
		public const string GHOTEI_3 = "GHOTEI_3";
		/// <summary>帳票 GHOTEI_4</summary>
		public const string GHOTEI_4 = "GHOTEI_4";
		/// <summary>帳票 GHOTEI_C</summary>
		public const string GHOTEI_C = "GHOTEI_C";
		/// <summary>帳票 GHOTEI_C2</summary>
		public const string GHOTEI_C2 = "GHOTEI_C2";
		/// <summary>帳票 GHOTEI_C3</summary>
		public const string GHOTEI_C3 = "GHOTEI_C3";
		/// <summary>帳票 GHOTEI_C4</summary>
		public const string GHOTEI_C4 = "GHOTEI_C4";
		/// <summary>帳票 HAITOU</summary>
		public const string HAITOU = "HAITOU";
		/// <summary>帳票 HAITOU_1</summary>
		public const string HAITOU_1 = "HAITOU_1";
		/// <summary>帳票 HAITOU_2</summary>
		public const string HAITOU_2 = "HAITOU_2";
		/// <summary>帳票 HAITOU_3</summary>
		public const string HAITOU_3 = "HAITOU_3";
		/// <summary>帳票 HIKYJU</summary>
		public const string HIKYJU = "HIKYJU";
		/// <summary>帳票 HIKYJU_1</summary>
		public const string HIKYJU_1 = "HIKYJU_1";
		/// <summary>帳票 HITORI</summary>
		public const string HITORI = "HITORI";
		/// <summary>帳票 HOUSYU</summary>
		public const string HOUSYU = "HOUSYU";
		/// <summary>帳票 HOUSYU_1</summary>
		public const string HOUSYU_1 = "HOUSYU_1";
		/// <summary>帳票 KGENBO_2</summary>
		public const string KGENBO_2 = "KGENBO_2";
		/// <summary>帳票 KMESAI</summary>
		public const string KMESAI = "KMESAI";
		/// <summary>帳票 NHOSYU</summary>
		public const string NHOSYU = "NHOSYU";
		/// <summary>帳票 NHOSYU_1</summary>
		public const string NHOSYU_1 = "NHOSYU_1";
		/// <summary>帳票 NHOSYU_2</summary>
		public const string NHOSYU_2 = "NHOSYU_2";
		/// <summary>帳票 NIPPAN</summary>
		public const string NIPPAN = "NIPPAN";
		/// <summary>帳票 NIPPAN_1</summary>
		public const string NIPPAN_1 = "NIPPAN_1";
		/// <summary>帳票 NIPPAN_2</summary>
		public const string NIPPAN_2 = "NIPPAN_2";
		/// <summary>帳票 NNOTOK</summary>
		public const string NNOTOK = "NNOTOK";
		/// <summary>帳票 NNOTOK_1</summary>
		public const string NNOTOK_1 = "NNOTOK_1";
		/// <summary>帳票 NNOTOK_2</summary>
		public const string NNOTOK_2 = "NNOTOK_2";
		/// <summary>帳票 SHOKEN</summary>
		public const string SHOKEN = "SHOKEN";
		/// <summary>帳票 SHUYOU</summary>
		public const string SHUYOU = "SHUYOU";
		/// <summary>帳票 SHUYOU_1</summary>
		public const string SHUYOU_1 = "SHUYOU_1";
		/// <summary>帳票 SHUYOU_2</summary>
		public const string SHUYOU_2 = "SHUYOU_2";
		/// <summary>帳票 SIYORY</summary>
		public const string SIYORY = "SIYORY";
		/// <summary>帳票 SIYORY_1</summary>
		public const string SIYORY_1 = "SIYORY_1";
		/// <summary>帳票 SOKATU</summary>
		public const string SOKATU = "SOKATU";
		/// <summary>帳票 SOKATU_1</summary>
		public const string SOKATU_1 = "SOKATU_1";
		/// <summary>帳票 SOKATU_2</summary>
		public const string SOKATU_2 = "SOKATU_2";
		/// <summary>帳票 SOKATU_3</summary>
		public const string SOKATU_3 = "SOKATU_3";
		/// <summary>帳票 SOKATU_C</summary>
		public const string SOKATU_C = "SOKATU_C";
		/// <summary>帳票 STYORN</summary>
		public const string STYORN = "STYORN";
		/// <summary>帳票 STYORN_1</summary>
		public const string STYORN_1 = "STYORN_1";
		/// <summary>帳票 STYORN_3</summary>
		public const string STYORN_3 = "STYORN_3";
		/// <summary>帳票 TAISYK</summary>
		public const string TAISYK = "TAISYK";
		/// <summary>帳票 TAISYK_1</summary>
		public const string TAISYK_1 = "TAISYK_1";
		/// <summary>帳票 TAISYK_2</summary>
		public const string TAISYK_2 = "TAISYK_2";
		/// <summary>帳票 TAISYK_3</summary>
		public const string TAISYK_3 = "TAISYK_3";
		/// <summary>帳票 TAISYK_4</summary>
		public const string TAISYK_4 = "TAISYK_4";
		/// <summary>帳票 TMESAI</summary>
		public const string TMESAI = "TMESAI";
		/// <summary>帳票 YZRIUK</summary>
		public const string YZRIUK = "YZRIUK";
		/// <summary>帳票 YZRIUK_1</summary>
		public const string YZRIUK_1 = "YZRIUK_1";

		#endregion

		#region 表

		/// <summary>表 ASSENN1</summary>
		public const string ASSENN1 = "ASSENN1";
		/// <summary>表 HAITOU1</summary>
		public const string HAITOU1 = "HAITOU1";
		/// <summary>表 HIKYJU1</summary>
		public const string HIKYJU1 = "HIKYJU1";
		/// <summary>表 HOUSYU1</summary>
		public const string HOUSYU1 = "HOUSYU1";
		/// <summary>表 KJUKYU1</summary>
		public const string KJUKYU1 = "KJUKYU1";
		/// <summary>表 KOBETU6</summary>
		public const string KOBETU6 = "KOBETU6";
		/// <summary>表 KOBETU7</summary>
		public const string KOBETU7 = "KOBETU7";
		/// <summary>表 KSITYO1</summary>
		public const string KSITYO1 = "KSITYO1";
		/// <summary>表 KSYAIN1</summary>
		public const string KSYAIN1 = "KSYAIN1";
		/// <summary>表 NHOSYU1</summary>
		public const string NHOSYU1 = "NHOSYU1";
		/// <summary>表 NIPPAN1</summary>
		public const string NIPPAN1 = "NIPPAN1";
		/// <summary>表 NNOTOK1</summary>
		public const string NNOTOK1 = "NNOTOK1";
		/// <summary>表 SIYORY1</summary>
		public const string SIYORY1 = "SIYORY1";
		/// <summary>表 TAISYK1</summary>
		public const string TAISYK1 = "TAISYK1";
		/// <summary>表 YZRIUK1</summary>
		public const string YZRIUK1 = "YZRIUK1";

		#endregion

		#region 列・単一項目

		/// <summary>表示順</summary>
		public const string VIEWIDX = "VIEWIDX";
		/// <summary>KOBETU6 の前回提出分の列</summary>
		public const string C1050 = "C1050";
		/// <summary>KOBETU7 の訂正の対象の列</summary>
		public const string C1200 = "C1200";
		/// <summary>単一項目 KKIHON_T_1_1_6</summary>
		public const string KKIHON_T_1_1_6 = "KKIHON_T_1_1_6";
		/// <summary>単一項目 KKIHON_T_1_1_10</summary>
		public const string KKIHON_T_1_1_10 = "KKIHON_T_1_1_10";
		/// <summary>単一項目 KKIHON_T_1_1_12</summary>
		public const string KKIHON_T_1_1_12 = "KKIHON_T_1_1_12";
		/// <summary>単一項目 KKIHON_T_1_1_14</summary>
		public const string KKIHON_T_1_1_14 = "KKIHON_T_1_1_14";
		/// <summary>単一項目 KKIHON_T_1_1_16</summary>
		public const string KKIHON_T_1_1_16 = "KKIHON_T_1_1_16";
		/// <summary>単一項目 KKIHON_T_1_1_18</summary>
		public const string KKIHON_T_1_1_18 = "KKIHON_T_1_1_18";
		/// <summary>単一項目 PRINT_T_0_UTIWAKE</summary>
		public const string PRINT_T_0_UTIWAKE = "PRINT_T_0_UTIWAKE";

		#endregion
	}
}
