using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Hotei27;
using Hand.Fendevio.Lambda;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Hotei27.Tests
{
	/// <summary>
	/// テストの環境：設定は一時フォルダに置き、開始画面は出さず、メッセージは答えを記録して返します。
	/// </summary>
	public static class TestEnv
	{
		/// <summary>次に表示されるメッセージへの答え（なくなれば OK）</summary>
		public static readonly System.Collections.Generic.Queue<DialogResult> Answers = new System.Collections.Generic.Queue<DialogResult>();
		/// <summary>最後に表示されたメッセージ</summary>
		public static string LastMessage;

		static TestEnv()
		{
			ConfigManager.Folder = Path.Combine(Path.GetTempPath(), "hotei27-tests-" + Guid.NewGuid().ToString("N"));
			ConfigManager.GetInstance().Setting.IsStartPageShow = false;
			MessageManager.ShowProc = (text, caption, buttons, icon) => { LastMessage = text; return Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK; };
		}

		/// <summary>一時ファイルのパスです。</summary>
		public static string TempFile(string name)
		{
			Directory.CreateDirectory(ConfigManager.Folder);
			return Path.Combine(ConfigManager.Folder, name);
		}

		/// <summary>
		/// 次に開くモーダルの画面（ShowDialog）に action をします（action の中で閉じます）。
		/// </summary>
		public static void OnNextDialog(Action<Form> action)
		{
			Form[] before = Application.OpenForms.Cast<Form>().ToArray();
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && !before.Contains(x));
				if (f == null) return;
				timer.Stop();
				timer.Dispose();
				action(f);
			};
			timer.Start();
		}

		/// <summary>メイン画面を起動して表示まで進めます。</summary>
		public static FormMain StartMain()
		{
			FormMain f = new FormMain();
			f.WindowState = FormWindowState.Normal;
			f.Show();
			Application.DoEvents();
			return f;
		}
	}
}
