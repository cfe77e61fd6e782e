/*
 * Hooks for loading data: nothing is changed before load, and opening the data recalculates every
 * key through CalculateMain.AllExecute.
 */
namespace Hand.Fendevio.Hotei27
{
	using System.Data;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// 読み込むデータの変換をします。
	/// </summary>
	public static class ConvertMain
	{
		/// <summary>読み込む前のデータ（ds）を変換します。</summary>
		public static void BeforeLoadProc(DataSet ds) { }

		/// <summary>読み込んだデータを開きます（全体を計算し直します）。</summary>
		public static void Open(DataManager d)
		{
			// The DataManager is passed as the sender because AllExecute casts the sender to
			// DataManager.
			CalculateMain.AllExecute(d, System.EventArgs.Empty);
		}
	}
}
