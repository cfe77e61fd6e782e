/*
 * Starts the application by enabling visual styles, building the main form, passing an optional
 * first argument as the file to open, and running it.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// アプリケーションの開始点です。
	/// </summary>
	static class Program
	{
		/// <summary>
		/// メイン画面を作って実行します。引数にデータファイルがあれば、起動時に開きます。
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			FormMain form = new FormMain();
			if (args.Length > 0) form.OpenAtStart = args[0];
			Application.Run(form);
		}
	}
}
