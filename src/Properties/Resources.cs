/*
 * Reads the form images from the assembly's embedded resources. The ResourceManager is created on
 * first access and then reused, and each image property looks up its key through it on every read,
 * using Culture. Nothing here caches the bitmaps, so every read returns a new cast object.
 */
namespace Hand.Fendevio.Hotei27.Properties
{
	using System.Drawing;
	using System.Globalization;
	using System.Resources;

	/// <summary>
	/// 画面の画像（Properties/Resources.resx）です。
	/// </summary>
	internal class Resources
	{
		/// <summary>
		/// Cached manager; stays null until ResourceManager is first read.
		/// </summary>
		private static ResourceManager resourceMan;

		/// <summary>画像を読み出す ResourceManager</summary>
		internal static ResourceManager ResourceManager
		{
			get
			{
				// The base name must match the embedded resources name, or every GetObject lookup
				// fails. When Culture is null, ResourceManager falls back to the current UI
				// culture.
				if (resourceMan == null) resourceMan = new ResourceManager("Hand.Fendevio.Hotei27.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		/// <summary>読み出しに使うカルチャ</summary>
		internal static CultureInfo Culture { get; set; }

		/// <summary>ヘルプボタン</summary>
		internal static Bitmap help2 { get { return (Bitmap)ResourceManager.GetObject("help2", Culture); } }
		/// <summary>ヘルプボタン（マウスが上にあるとき）</summary>
		internal static Bitmap helpHot { get { return (Bitmap)ResourceManager.GetObject("helpHot", Culture); } }
		/// <summary>右向きの矢印</summary>
		internal static Bitmap right { get { return (Bitmap)ResourceManager.GetObject("right", Culture); } }
		/// <summary>部数（1 部）</summary>
		internal static Bitmap copy1 { get { return (Bitmap)ResourceManager.GetObject("copy1", Culture); } }
		/// <summary>部数（2 部以上）</summary>
		internal static Bitmap copy2 { get { return (Bitmap)ResourceManager.GetObject("copy2", Culture); } }
	}
}
