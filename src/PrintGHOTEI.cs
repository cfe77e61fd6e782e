using System;
using System.Collections.Generic;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 給与所得の源泉徴収票等の法定調書合計表を印刷します（GHOTEI 合計分とそのカラー GHOTEI_C、GHOTEI_1、GHOTEI_2 追加分、GHOTEI_3 訂正分、GHOTEI_4 無効分）。
	/// </summary>
	/// <remarks>
	/// 合計表は 1 枚で、OCR 印刷のダイアログは Load の直後に DrawClasses を使うので、描画クラス（COMMONGOKEIH）は作るときに 1 つ置きます。
	/// 印字する値は合計表の画面（Table_GHOTEI_1）の項目 GHOTEI_T_タブ_欄_項目 で、帳票 ID のレイアウトがそのタブの項目を持ちます。
	/// </remarks>
	class PrintGHOTEI : PrintClass
	{
		#region コンストラクタ

		/// <summary>
		/// 合計表の描画クラスを 1 つ置きます。
		/// </summary>
		/// <param name="id_">帳票 ID</param>
		/// <param name="dm_">データ</param>
		public PrintGHOTEI(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			COMMONGOKEIH draw = new COMMONGOKEIH(id_, "HoteiPrn27.dll", dm_);
			draw.onJudgeJyoken += SentakuName;
			this.drawClasses.Add(draw);
			this.DocumentName = draw.DocumentName;
		}

		#endregion

		#region 選択の項目

		/// <summary>調書の提出の要否（GHOTEI_T_タブ_9_2）と前年の提出の有無（_9_3）を、画面の選択肢の名前で印字します。</summary>
		private static void SentakuName(ref OutRecClass outrec_, DataManager dm_, int recno_)
		{
			if (outrec_.FieldName.タグ名 != "GHOTEI") return;
			string name = outrec_.FieldName.ToString();
			if (name.EndsWith("_9_2")) HoteiUtility.PrintSentakuName(ref outrec_, "要", "否");
			if (name.EndsWith("_9_3")) HoteiUtility.PrintSentakuName(ref outrec_, "有", "無");
		}

		#endregion

		#region 印刷対象の設定

		/// <summary>合計表は 1 枚なので、置いた描画クラスのままです。</summary>
		public override void SetSelectedItems(int item_)
		{
		}

		/// <summary>合計表は 1 枚なので、置いた描画クラスのままです。</summary>
		public override void SetSelectedItems(bool[] items_)
		{
		}

		/// <summary>合計表は 1 枚なので、置いた描画クラスのままです。</summary>
		public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
		{
		}

		#endregion
	}
}
