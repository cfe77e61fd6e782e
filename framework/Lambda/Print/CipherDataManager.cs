namespace Hand.Fendevio.Lambda.Print
{
	using System.Data;

	/// <summary>
	/// マイナンバーのデータ（NUMBER1 の表）を持ちます。表はデータ（DataManager.T）の中にあります。
	/// </summary>
	public class CipherDataManager
	{
		private readonly DataManager _d;

		public CipherDataManager(DataManager d_)
		{
			_d = d_;
		}

		/// <summary>マイナンバーの表を持つデータ</summary>
		public DataSet T { get { return _d == null ? null : _d.T; } }

		/// <summary>マイナンバーのデータを読めるか</summary>
		public bool IsDataAlive { get { return T != null && T.Tables.Contains("NUMBER1"); } }
	}
}
