/*
 * Checks the main window as TestEnv.StartMain leaves it: its title, its data tables, its toolbar
 * tools and its group tree. It then checks the tab view of open child screens, and the settings
 * dialog, whose choices must survive a reload of the configuration. Each test owns one FormMain
 * and disposes it in finally. The settings test also puts back the two settings it changed, so
 * later tests again start with the start page hidden.
 */
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hotei27;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Hotei27.Tests
{
	/// <summary>起動とメイン画面（A1）</summary>
	[TestEnv.DialogCheck]
	public class StartTests
	{
		[Fact]
		public void MainWindowStartsWithMenusAndTree()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				Assert.NotEqual("", f.Text);
				Assert.Equal(Hand.Fendevio.Lambda.FormBase.ProductName, f.Text);
				Assert.True(f.DataManager.T.Tables.Contains("KSYAIN1"));
				Assert.True(f.DataManager.T.Tables.Contains("MainMenu"));
				// ToolBarVersionUp と TextMenuAdd が加えるツール
				foreach (string key in new[] { "データ繰越B", "報酬等の源泉所得税納付管理表", "データを閉じる", "メモ", "読込2", "受給者(報酬料金等)情報" })
				{
					Assert.True(f.Toolbars.Tools.Exists(key), key);
				}
				PopupMenuTool text = (PopupMenuTool)f.Toolbars.Tools["テキストファイルの読込・出力"];
				// Index is the position inside the popup menu, so this requires 読込2 to sit
				// directly before 読込.
				Assert.Equal(text.Tools["読込"].Index - 1, text.Tools["読込2"].Index);
				// ツリーは MainMenu のグループごと
				TreeView tree = f.Controls.OfType<TreeView>().Single();
				// Order matters: the root nodes must appear in exactly this sequence.
				Assert.Equal(new[] { "基本情報", "年末調整", "支払調書", "合計表", "納付書", "配当", "一覧", "電子申告", "マイナンバー" },
					tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
				// Nodes["KIHON"] looks nodes up by key, so the 基本情報 group must be keyed KIHON.
				Assert.Contains(tree.Nodes["KIHON"].Nodes.Cast<TreeNode>(), n => n.Text == "社員情報");
			}
			finally
			{
				f.Dispose();
			}
		}

		[Fact]
		public void TabViewShowsTheOpenScreensAsTabs()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				f.MDIFormShow("KKIHON", "KIHON", "基本情報");
				f.MDIFormShow("KSYAIN", "KIHON", "社員情報");
				// DoEvents after the click lets the queued layout work run before the tab control
				// is inspected.
				f.Toolbars.PerformToolClick(f.Toolbars.Tools["タブ表示"]);
				Application.DoEvents();
				TabControl tabs = f.Controls.OfType<TabControl>().Single();
				Assert.True(tabs.Visible);
				Assert.Equal(new[] { "基本情報", "社員情報" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
				// While tabs are shown the active child is maximized; toggling the tool off below
				// returns it to Normal.
				Assert.Equal(FormWindowState.Maximized, f.ActiveMdiChild.WindowState);
				tabs.SelectedIndex = 0;
				Application.DoEvents();
				// The child's Name is the first two MDIFormShow arguments joined by an underscore,
				// and selecting tab 0 must activate it.
				Assert.Equal("KKIHON_KIHON", f.ActiveMdiChild.Name);
				f.Toolbars.PerformToolClick(f.Toolbars.Tools["タブ表示"]);
				Application.DoEvents();
				Assert.False(tabs.Visible);
				Assert.Equal(FormWindowState.Normal, f.ActiveMdiChild.WindowState);
			}
			finally { f.Dispose(); }
		}

		[Fact]
		public void SettingTurnsTheStartPageBackOnAndIsSaved()
		{
			FormMain f = TestEnv.StartMain();
			Hand.Fendevio.Lambda.ConfigManager config = Hand.Fendevio.Lambda.ConfigManager.GetInstance();
			try
			{
				// Registered before the click, because the click blocks in ShowDialog until the
				// action closes the dialog.
				TestEnv.OnNextDialog(d =>
				{
					FormSetting s = (FormSetting)d;
					Assert.False(s.checkBoxStartPage.Checked);
					s.checkBoxStartPage.Checked = true;
					s.radioButtonUtf8.Checked = true;
					d.AcceptButton.PerformClick();
				});
				f.Toolbars.PerformToolClick(f.Toolbars.Tools["設定"]);
				// Reloading from disk proves that OK saved the values, not just changed them in
				// memory.
				config.Load();
				Assert.True(config.Setting.IsStartPageShow);
				// Choosing the UTF-8 button is expected to store TextEncoding 1.
				Assert.Equal(1, config.Setting.TextEncoding);
			}
			finally
			{
				f.Dispose();
				// Restored and saved even when an assertion fails, because the settings folder is
				// shared by every test in the run.
				config.Setting.IsStartPageShow = false;
				config.Setting.TextEncoding = 0;
				config.Save();
			}
		}
	}
}
