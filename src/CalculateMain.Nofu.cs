namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Data;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 納付書（一般用 NIPPAN、納期特例用 NNOTOK、報酬等 NHOSYU）の計算です。
	/// </summary>
	public partial class CalculateMain
	{
		#region 納付書

		/// <summary>
		/// 納付書（一般用）の各月の本税（C72 = 6 区分の税額 C16, C26 ... C66 の計）と
		/// 合計額（C74 = 本税 + 不納付加算税 C78 + 延滞税 C80）を計算します。
		/// </summary>
		partial void CalcNIPPAN()
		{
			foreach (DataRow row in D.T.Tables["NIPPAN1"].Rows)
			{
				decimal honzei = 0;
				for (int n = 1; n <= 6; n++)
				{
					honzei += NofuKingaku(row["C" + n + "6"]);
				}
				SetNofuKingaku(row, "C72", honzei);
				SetNofuKingaku(row, "C74", honzei + NofuKingaku(row["C78"]) + NofuKingaku(row["C80"]));
			}
		}

		/// <summary>
		/// 納付書（納期特例用）の各半期の本税（C74 = 6 区分の税額 C18, C28 ... C68 の計）と合計額（C76）を計算します。
		/// </summary>
		partial void CalcNNOTOK()
		{
			foreach (DataRow row in D.T.Tables["NNOTOK1"].Rows)
			{
				decimal honzei = 0;
				for (int n = 1; n <= 6; n++)
				{
					honzei += NofuKingaku(row["C" + n + "8"]);
				}
				SetNofuKingaku(row, "C74", honzei);
				SetNofuKingaku(row, "C76", honzei);
			}
		}

		/// <summary>
		/// 報酬等の納付書の税額の計（C151 = 12 行の税額 C14, C24 ... C124 の計）と
		/// 合計額（C153 = C151 + C152、負なら 0）を計算します。
		/// </summary>
		partial void CalcNHOSYU()
		{
			foreach (DataRow row in D.T.Tables["NHOSYU1"].Rows)
			{
				decimal zeigaku = 0;
				for (int n = 1; n <= 12; n++)
				{
					zeigaku += NofuKingaku(row["C" + n + "4"]);
				}
				SetNofuKingaku(row, "C151", zeigaku);
				SetNofuKingaku(row, "C153", Math.Max(zeigaku + NofuKingaku(row["C152"]), 0));
			}
		}

		/// <summary>金額の列の値（空は 0）です。</summary>
		private static decimal NofuKingaku(object value_)
		{
			return value_ == null || value_ == DBNull.Value ? 0 : Convert.ToDecimal(value_);
		}

		/// <summary>値が変わるときだけ書き込みます（変わらない行を変更済みにしないため）。</summary>
		private static void SetNofuKingaku(DataRow row_, string column_, decimal value_)
		{
			if (NofuKingaku(row_[column_]) != value_) row_[column_] = value_;
		}

		#endregion
	}
}
