/*
 * Builds a check-list dialog of eighteen processing periods through CheckListDialog.Layout. Each
 * box is a public field, so the caller can read which ones were ticked after the dialog closes.
 * Boxes and labels are passed as two parallel arrays, so each box's meaning comes from its
 * position.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System.Windows.Forms;

	/// <summary>
	/// 源泉徴収簿へコピーする処理月を選ぶ画面です。checkBox2～19 が処理月（１月～賞与 ５回目）の順に並びます。OK で閉じると、給与・賞与の明細の画面がチェックした処理月を源泉徴収簿（KOBETU1）へコピーします。
	/// </summary>
	public class FormCopyGensen : Form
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
		public System.Windows.Forms.CheckBox checkBox12 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox13 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox14 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox15 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox16 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox17 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox18 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox19 = new System.Windows.Forms.CheckBox();

		public FormCopyGensen()
		{
			// The pairing is by position: 1月 to 11月 are checkBox2 to checkBox12, the two December
			// entries are checkBox13 and checkBox14, and 賞与 １回目 to ５回目 are checkBox15 to
			// checkBox19. Both arrays must keep the same length and order, or the caller copies
			// the wrong period. The trailing 9 is passed to Layout unchanged.
			CheckListDialog.Layout(this, "源泉徴収簿へコピー", "源泉徴収簿へコピーする処理月を選んでください。",
				new System.Windows.Forms.CheckBox[] { checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, checkBox8, checkBox9, checkBox10, checkBox11, checkBox12, checkBox13, checkBox14, checkBox15, checkBox16, checkBox17, checkBox18, checkBox19 },
				new string[] { "１月", "２月", "３月", "４月", "５月", "６月", "７月", "８月", "９月", "10月", "11月", "12月分 １回目", "12月分 ２回目", "賞与 １回目", "賞与 ２回目", "賞与 ３回目", "賞与 ４回目", "賞与 ５回目" }, 9);
		}
	}
}
