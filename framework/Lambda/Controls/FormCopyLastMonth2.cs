/*
 * Shows a four-item check list built by CheckListDialog.Layout, with public boxes so the caller
 * can read which columns to copy.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System.Windows.Forms;

	/// <summary>
	/// 源泉徴収簿の月別明細で、前月分からコピーする項目を選ぶ画面です。checkBox2～5 は 総支給金額、社会保険料等、扶養親族等の数、算出税額 の列の順です。
	/// </summary>
	public class FormCopyLastMonth2 : Form
	{
		/// <summary>コピーする項目（checkBox2 から順に）</summary>
		public System.Windows.Forms.CheckBox checkBox2 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox3 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox4 = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox checkBox5 = new System.Windows.Forms.CheckBox();

		public FormCopyLastMonth2()
		{
			// checkBox2 to checkBox5 pair with the four labels in order. The final 4 is handed to
			// Layout unchanged.
			CheckListDialog.Layout(this, "前月分をコピー", "前月分からコピーする項目を選んでください。",
				new System.Windows.Forms.CheckBox[] { checkBox2, checkBox3, checkBox4, checkBox5 },
				new string[] { "総支給金額", "社会保険料等", "扶養親族等の数", "算出税額" }, 4);
		}
	}
}
