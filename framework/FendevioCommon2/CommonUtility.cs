/*
 * Moves a form so it lies inside the working area of the screen it overlaps most.
 */
namespace Hand.Fendevio.FendevioCommon2
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// 画面の共通処理です。
	/// </summary>
	public static class CommonUtility
	{
		/// <summary>画面が、いちばん重なる画面（ディスプレイ）の作業領域からはみ出さないように位置を直します。</summary>
		public static void FormLocationAdjust(Form form_)
		{
			Rectangle area = Screen.GetWorkingArea(form_.DesktopBounds);
			int x = form_.DesktopLocation.X, y = form_.DesktopLocation.Y;
			// Left and top are clamped last, so a form wider or taller than the area ends up
			// aligned to the area's left or top edge.
			if (x + form_.Width > area.Right) x = area.Right - form_.Width;
			if (y + form_.Height > area.Bottom) y = area.Bottom - form_.Height;
			if (x < area.Left) x = area.Left;
			if (y < area.Top) y = area.Top;
			form_.DesktopLocation = new Point(x, y);
		}
	}
}
