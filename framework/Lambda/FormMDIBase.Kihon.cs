/*
 * Walks the whole control tree and raises the row template height of every DataGridView to at
 * least its font height plus 6.
 */
namespace Hand.Fendevio.Lambda
{
	using System.Windows.Forms;

	public partial class FormMDIBase
	{
		#region 一覧の行の高さ
		/// <summary>
		/// 画面の一覧（DataGridView）の行を、文字が収まる高さにします。Mono の DataGridView は行に収まらない文字を描かないためです（行を加える前に呼びます）。
		/// </summary>
		private static void FitGridRows(Control.ControlCollection controls_)
		{
			foreach (Control c in controls_)
			{
				DataGridView g = c as DataGridView;
				if (g != null)
				{
					// Uses the first font that is set: the row style, then the default cell style,
					// then the grid's own font.
					System.Drawing.Font font = g.RowsDefaultCellStyle.Font ?? g.DefaultCellStyle.Font ?? g.Font;
					// The height is only ever raised, never lowered: a font 12 high needs a height
					// of 18. The change reaches only rows created after it, because it sets
					// RowTemplate.
					if (g.RowTemplate.Height < font.Height + 6) g.RowTemplate.Height = font.Height + 6;
				}
				FitGridRows(c.Controls);
			}
		}
		#endregion
	}
}
