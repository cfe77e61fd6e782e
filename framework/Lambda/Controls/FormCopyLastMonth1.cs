/*
 * Lays out a ten-item check list through CheckListDialog.Layout and leaves the boxes public, so
 * the caller can read the selection after closing.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System.Windows.Forms;

	/// <summary>
	/// 給与・賞与の明細で、前月分からコピーする項目を選ぶ画面です。checkBox2～11 は処理月の項目 01, 02, 04, 05, 06, 07, 11, 12, 13, 16 の順です。
	/// </summary>
	public class FormCopyLastMonth1 : Form
	{
		/// <summary>コピーする項目（checkBox2 から順に）</summary>
		public System.Windows.Forms.CheckBox checkBox2 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox3 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox4 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox5 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox6 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox7 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox8 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox9 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox10 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox11 = new System.Windows.Forms.CheckBox();

		public FormCopyLastMonth1()
		{
			// Labels pair with boxes by position: checkBox2 is 項目01, checkBox8 is 項目11 and
			// checkBox11 is 項目16. Because the numbers skip some items, adding one means inserting
			// into both arrays at the same place. The closing 10 goes to Layout as is.
			CheckListDialog.Layout(this, "前月分をコピー", "前月分からコピーする項目を選んでください。",
				new System.Windows.Forms.CheckBox[] { checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, checkBox8, checkBox9, checkBox10, checkBox11 },
				new string[] { "項目01", "項目02", "項目04", "項目05", "項目06", "項目07", "項目11", "項目12", "項目13", "項目16" }, 10);
		}
	}
}
