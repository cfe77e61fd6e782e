/*
 * Rejects typed characters: with IsNum only digits, punctuation and symbols pass, and a positive
 * InputSize blocks keys that would push Row.ByteLength of the text past it.
 */
namespace Hand.Fendevio.Hotei27
{
	using System.Windows.Forms;

	/// <summary>
	/// ダイアログの入力欄です。IsNum なら数字と記号（- など）だけを受け付け、InputSize（半角換算の文字数）を超える入力は受け付けません。
	/// </summary>
	public class DialogTextBox : TextBox
	{
		/// <summary>数字だけを入力するか</summary>
		public bool IsNum { get; set; }
		/// <summary>入力できる文字数（半角換算、0 は制限なし）</summary>
		public int InputSize { get; set; }

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Control keys such as Backspace skip both checks.
			if (!char.IsControl(e.KeyChar))
			{
				if (IsNum && !(char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || char.IsSymbol(e.KeyChar)))
				{
					e.Handled = true;
				}
				else if (InputSize > 0)
				{
					// Measures the text as if the key replaced the current selection.
					string next = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
					if (Lambda.Controls.Row.ByteLength(next) > InputSize) e.Handled = true;
				}
			}
			base.OnKeyPress(e);
		}
	}
}
