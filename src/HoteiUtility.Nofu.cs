namespace Hand.Fendevio.Hotei27
{
	using System;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 法定調書の共通処理のうち、納付書の画面が使うものです。
	/// </summary>
	public static partial class HoteiUtility
	{
		#region 納付書

		/// <summary>
		/// 納付書（一般用）で入力する月（1 月～12 月、添字 0～11）を返します。
		/// 基本情報で納期の特例が「有」（KKIHON_T_1_1_6 = 0: 1～6 月、KKIHON_T_1_1_18 = 0: 7～12 月）の半期は、
		/// その期間（KKIHON_T_1_1_10～_12、KKIHON_T_1_1_14～_16 の月）を納期特例用の納付書で納めるので入力しません。
		/// </summary>
		/// <param name="d_">データマネージャ</param>
		/// <returns>入力する月なら true</returns>
		public static bool[] GetIsInputNIPPAN(DataManager d_)
		{
			bool[] isInput = new bool[12];
			for (int i = 0; i < isInput.Length; i++)
			{
				isInput[i] = true;
			}
			if (d_["KKIHON_T_1_1_6"].I == 0)
			{
				SetNotInputMonth(isInput, d_["KKIHON_T_1_1_10"].I, d_["KKIHON_T_1_1_12"].I);
			}
			if (d_["KKIHON_T_1_1_18"].I == 0)
			{
				SetNotInputMonth(isInput, d_["KKIHON_T_1_1_14"].I, d_["KKIHON_T_1_1_16"].I);
			}
			return isInput;
		}

		/// <summary>
		/// 報酬等の納付書（NHOSYU1）の 1 月～12 月の行（VIEWIDX と月 C1 が 1～12）を作ります。ある行はそのままです。
		/// </summary>
		/// <param name="d_">データマネージャ</param>
		public static void CreateNHOSYURows(DataManager d_)
		{
			d_.CreateInitDBRows("NHOSYU1", 12);
			foreach (System.Data.DataRow row in d_.T.Tables["NHOSYU1"].Rows)
			{
				if (!row["C1"].Equals(row["VIEWIDX"]))
				{
					row["C1"] = row["VIEWIDX"];
				}
			}
		}

		/// <summary>from_ 月から to_ 月まで（1 から 12 の範囲）を入力しない月にします。</summary>
		private static void SetNotInputMonth(bool[] isInput_, int from_, int to_)
		{
			for (int m = Math.Max(from_, 1); m <= Math.Min(to_, 12); m++)
			{
				isInput_[m - 1] = false;
			}
		}

		#endregion
	}
}
