/*
 * Base print class holding a preview flag for subclasses; only the three-argument constructor sets
 * it, otherwise it stays false.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// ［支払調書］［仮徴・還付集計表］用印刷クラス
	/// </summary>
	public class ShiharaiTyusyuPrintClass : PrintClass
	{
		protected bool camelPreviewFlg;
		
		public ShiharaiTyusyuPrintClass(string id_, DataManager dm_)
			:base(id_, dm_)
		{ 
		}
		
		public ShiharaiTyusyuPrintClass(string id_, DataManager dm_, bool Preview_)
			:base(id_, dm_)
		{ 
			this.camelPreviewFlg = Preview_;
		}
	}
}
