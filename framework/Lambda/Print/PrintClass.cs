/*
 * Defines the base print class that a form's loader returns: it holds the form ID, the data, a
 * document name and the ordered list of DrawClass objects that HandDocument prints. Row selection
 * arrives through the SetSelectedItems overloads; the base versions taking an index or a bool[] do
 * nothing, and the list-based overload turns its selection into a bool[] and calls the bool[] one.
 * The static helpers pass straight through to ShiharaiTyosyoDrawClass.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Collections.Generic;
	using System.Data;

	/// <summary>
	/// 帳票の印刷クラスの基底です。印刷対象を SetSelectedItems で受け取り、描画クラス（DrawClass）を drawClasses に並べます。
	/// 並んだ描画クラスは HandDocument が順に印刷します。
	/// </summary>
	public class PrintClass
	{
		#region フィールド

		/// <summary>
		/// drawClasses and DrawClasses both return this one list, so adding through either name
		/// adds to the same print order.
		/// </summary>
		private readonly List<DrawClass> _drawClasses = new List<DrawClass>();

		#endregion

		#region コンストラクタ

		/// <param name="id_">帳票 ID</param>
		/// <param name="dm_">データ</param>
		public PrintClass(string id_, DataManager dm_)
		{
			ID = id_;
			DataManager = dm_;
		}

		#endregion

		#region プロパティ

		/// <summary>帳票 ID</summary>
		public string ID { get; set; }

		/// <summary>データ</summary>
		public DataManager DataManager { get; set; }

		/// <summary>文書名</summary>
		public string DocumentName { get; set; }

		/// <summary>描画クラスの並び（印刷する順）</summary>
		public List<DrawClass> drawClasses { get { return _drawClasses; } }

		/// <summary>描画クラスの並び（印刷する順）</summary>
		public List<DrawClass> DrawClasses { get { return _drawClasses; } }

		#endregion

		#region 印刷対象の設定

		/// <summary>表示順 item_ の 1 件を印刷対象にします。</summary>
		public virtual void SetSelectedItems(int item_)
		{
		}

		/// <summary>選ばれた行（VIEWIDX 順の i 番目が items_[i]）を印刷対象にします。空なら先頭の用紙を印刷します。</summary>
		public virtual void SetSelectedItems(bool[] items_)
		{
		}

		/// <summary>
		/// 訂正分の一覧で選ばれたものを印刷対象にします。
		/// 既定では選ばれた表示順（ViewIdx_）の行を選び、SetSelectedItems(bool[]) に渡します。
		/// </summary>
		public virtual void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
		{
			// Finds the highest ViewIdx among selected entries to size the array; pairs beyond the
			// shorter of the two lists are ignored.
			int max = 0;
			for (int i = 0; i < SelectItems_.Count && i < ViewIdx_.Count; i++)
			{
				if (SelectItems_[i]) max = Math.Max(max, ViewIdx_[i]);
			}
			bool[] items = new bool[max];
			for (int i = 0; i < SelectItems_.Count && i < ViewIdx_.Count; i++)
			{
				// ViewIdx counts from 1, so selected ViewIdx 3 and 1 give {true, false, true}; a
				// ViewIdx of 0 is skipped, and with nothing selected the array is empty.
				if (SelectItems_[i] && ViewIdx_[i] > 0) items[ViewIdx_[i] - 1] = true;
			}
			SetSelectedItems(items);
		}

		#endregion

		#region 支払調書の補助

		/// <summary>選ばれた行だけの表を返します（<see cref="ShiharaiTyosyoDrawClass.GetPrintData"/>）。</summary>
		protected static DataTable GetPrintData(bool[] items_, DataTable table_)
		{
			return ShiharaiTyosyoDrawClass.GetPrintData(items_, table_);
		}

		/// <summary>描画クラスの印字対象を決めます（<see cref="ShiharaiTyosyoDrawClass.SetDrawClass"/>）。</summary>
		protected static DrawClass SetDrawClass(DrawClass draw_, DataTable dt_, ref int i_)
		{
			return ShiharaiTyosyoDrawClass.SetDrawClass(draw_, dt_, ref i_);
		}

		#endregion
	}
}
