namespace Hand.Fendevio.Hotei27
{
	using System.Windows.Forms;

	/// <summary>
	/// ツールバーやダイアログの選択欄です。
	/// </summary>
	public class DialogComboBox : ComboBox
	{
	}
}
