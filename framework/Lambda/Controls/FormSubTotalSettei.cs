/*
 * Shows one check box bound to the PRINT_T_0_SUBTOTAL item. On OK it writes 1 or 0, but only when
 * data exists, is writable and the value actually changed.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// 小計の設定のダイアログです。一覧の帳票に小計を印字するか（単一項目 PRINT_T_0_SUBTOTAL、1 印字する）を選びます。
	/// 値を変えて OK を押すと DialogResult.OK です。
	/// </summary>
	public class FormSubTotalSettei : Form
	{
		/// <summary>小計を印字するかの項目</summary>
		public const string SUBTOTAL = "PRINT_T_0_SUBTOTAL";

		private readonly DataManager _d;
		private readonly CheckBox _check = new CheckBox { Text = "小計を印字する", AutoSize = true, Location = new Point(20, 20) };
		private readonly Button _ok = new Button { Text = "OK" };
		private readonly Button _cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };

		/// <summary>データ d の設定を表示します。</summary>
		public FormSubTotalSettei(DataManager d)
		{
			_d = d;
			Text = "小計の設定";
			Font = new Font("メイリオ", 9F);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(300, 120);
			_ok.SetBounds(90, 72, 96, 32);
			_cancel.SetBounds(192, 72, 96, 32);
			Controls.AddRange(new Control[] { _check, _ok, _cancel });
			AcceptButton = _ok;
			CancelButton = _cancel;
			// The box is unticked when there is no data or when the stored value is anything but
			// 1, for example 2.
			_check.Checked = _d != null && _d[SUBTOTAL].I == 1;
			_ok.Click += (s, e) =>
			{
				int v = _check.Checked ? 1 : 0;
				// Every case that writes nothing, including an unchanged value, closes as Cancel.
				// A caller can therefore take OK to mean the setting was changed.
				if (_d == null || _d.IsReadOnly || _d[SUBTOTAL].I == v)
				{
					DialogResult = DialogResult.Cancel;
					return;
				}
				_d[SUBTOTAL].I = v;
				DialogResult = DialogResult.OK;
			};
		}
	}
}
