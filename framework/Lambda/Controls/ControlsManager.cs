/*
 * Reads the display DPI once, from a Graphics built on a 1×1 bitmap, and hands out one shared
 * instance. Its AdjustmentWidth scales sizes against 96 DPI.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System.Drawing;

	/// <summary>
	/// 画面の DPI に合わせるための値です。
	/// </summary>
	public class ControlsManager
	{
		private static ControlsManager _instance;

		private ControlsManager()
		{
			using (Bitmap b = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(b))
			{
				DPI = g.DpiX;
			}
		}

		/// <summary>ただ 1 つのインスタンス</summary>
		public static ControlsManager GetInstance()
		{
			// The instance is built on the first call, and later calls return that same object.
			if (_instance == null) _instance = new ControlsManager();
			return _instance;
		}

		/// <summary>画面の DPI</summary>
		public float DPI { get; private set; }

		/// <summary>96 DPI に対する倍率</summary>
		public float AdjustmentWidth
		{
			// At 144 DPI this gives 1.5, and at 96 DPI it gives 1.
			get { return DPI / 96f; }
		}
	}
}
