/*
 * Adds to DataManager a CipherDataManager that is created on first use and bound to this instance,
 * and an indexer that accepts any object as the item name.
 */
namespace Hand.Fendevio.Lambda
{
	using Hand.Fendevio.Lambda.Print;

	/// <summary>
	/// 印刷が使う DataManager のメンバーです。
	/// </summary>
	public partial class DataManager
	{
		private CipherDataManager _cipherD;

		/// <summary>マイナンバーのデータ</summary>
		public CipherDataManager CipherD
		{
			get
			{
				if (_cipherD == null) _cipherD = new CipherDataManager(this);
				return _cipherD;
			}
		}

		/// <summary>単一項目を返します（名前を object で渡す呼び出し用）。</summary>
		public DataItem this[object name]
		{
			get { return new DataItem(this, name == null ? string.Empty : name.ToString()); }
		}
	}
}
