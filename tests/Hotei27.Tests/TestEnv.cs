/*
 * Sets up the shared environment for driving the WinForms screens in tests. The static constructor
 * points the configuration at a fresh temporary folder, hides the start page and replaces message
 * boxes with a queue of canned answers. OnNextDialog lets a test act on a modal dialog that its
 * next call will open, by polling with a timer that runs inside that dialog's message loop.
 * Failures inside dialogs or UI handlers are kept in DialogError and rethrown by
 * DialogCheckAttribute after the test, which also disposes leftover timers. Parallel tests are
 * turned off because all of this state is static.
 */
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
			// A new GUID-named folder gives each run its own settings files.
			ConfigManager.Folder = Path.Combine(Path.GetTempPath(), "hotei27-tests-" + Guid.NewGuid().ToString("N"));
			ConfigManager.GetInstance().Setting.IsStartPageShow = false;
			// 画面の処理（イベント、タイマー）で起きた例外は、Mono では既定でプログラムを（重なればテストのホストごと）終わらせます。
			// 記録して、そのテストの失敗にします
			Application.ThreadException += (s, e) => { if (DialogError == null) DialogError = e.Exception; };
			// Answers are used in queue order; once the queue is empty every message gets OK. The
			// text is kept so tests can assert on it after a dialog closes.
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
			// Forms already open are recorded so the dialog found later must be a new one, not the
			// main window or an older dialog.
			Form[] before = Application.OpenForms.Cast<Form>().ToArray();
			// Tick runs on the UI thread inside the dialog's own ShowDialog loop, which a blocking
			// wait could not do.
			Timer timer = new Timer { Interval = 100 };
			Waiting.Add(timer);
			timer.Tick += delegate
			{
				Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && !before.Contains(x));
				// Keep polling every 100 ms until the dialog appears.
				if (f == null) return;
				// Removed before the action runs, so After never disposes it a second time and the
				// action runs only once.
				Waiting.Remove(timer);
				timer.Stop();
				timer.Dispose();
				// 画面の中で失敗したら、画面を閉じてテストの終わりに失敗させます
				try { action(f); }
				catch (Exception ex) { DialogError = ex; f.Close(); }
			};
			timer.Start();
		}

		/// <summary>まだ画面を待っている OnNextDialog（テストの終わりに止め、次のテストの画面には働きません）</summary>
		private static readonly System.Collections.Generic.List<Timer> Waiting = new System.Collections.Generic.List<Timer>();

		/// <summary>OnNextDialog の action や画面の処理で起きた失敗（テストの終わりに報告します）</summary>
		public static Exception DialogError;

		/// <summary>
		/// テストの終わりに、OnNextDialog の action や画面の処理で起きた失敗をそのテストの失敗にします。
		/// </summary>
		public class DialogCheckAttribute : Xunit.Sdk.BeforeAfterTestAttribute
		{
			public override void Before(System.Reflection.MethodInfo methodUnderTest) { DialogError = null; }

			public override void After(System.Reflection.MethodInfo methodUnderTest)
			{
				// Timers whose dialog never opened are disposed here, so they cannot act on a
				// dialog opened by the next test.
				foreach (Timer t in Waiting) t.Dispose();
				Waiting.Clear();
				Exception ex = DialogError;
				DialogError = null;
				// 画面の残した GDI+ の資源は、次のテストの描画と重ならないよう、ここで片付けます
				GC.Collect();
				GC.WaitForPendingFinalizers();
				// Thrown only after cleanup, so the timers and GDI+ resources are released even
				// when this test fails.
				if (ex != null) throw new Exception("画面の処理の中で失敗しました", ex);
			}
		}

		/// <summary>メイン画面を起動して表示まで進めます。</summary>
		public static FormMain StartMain()
		{
			FormMain f = new FormMain();
			f.WindowState = FormWindowState.Normal;
			f.Show();
			// DoEvents processes the pending show messages before the form is handed to the test.
			Application.DoEvents();
			return f;
		}
	}
}
