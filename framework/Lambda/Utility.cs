/*
 * Shared application services: the running product type and opening the help PDF that sits beside
 * the executable. Also a saved recent-files list, a per-user encryption key for individual
 * numbers, and helpers that insert new buttons into existing toolbar popup menus. The recent-files
 * list and the key both go through ConfigManager's single instance, for the settings and for its
 * folder. The key is created once, stored in that folder, and cached per product and per folder.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.IO;
	using Infragistics.Win.UltraWinToolbars;

	/// <summary>共通の製品情報です。</summary>
	public static class LambdaMainProperty
	{
		/// <summary>起動中の製品</summary>
		public static ProductType ProductType { get; set; }
	}

	/// <summary>ヘルプ（PDF）を開きます。</summary>
	public static class ShowHelp
	{
		/// <summary>実行ファイルと同じフォルダにあるヘルプの PDF</summary>
		public static string pdfName { get; set; }

		/// <summary>ヘルプの PDF をこの機械のビューアで開きます。</summary>
		public static void Open()
		{
			// A null pdfName leaves just the base directory. File.Exists reports that as missing,
			// so the call throws.
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, pdfName ?? "");
			if (!File.Exists(path)) throw new FileNotFoundException("ヘルプが見つかりません", path);
			// On Unix the path goes to xdg-open as a quoted argument, without the shell. Elsewhere
			// the path itself is started through the shell, which opens it with the associated
			// viewer.
			Process.Start(new ProcessStartInfo(Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : path)
			{
				Arguments = Environment.OSVersion.Platform == PlatformID.Unix ? "\"" + path + "\"" : "",
				UseShellExecute = Environment.OSVersion.Platform != PlatformID.Unix,
			});
		}
	}

	/// <summary>画面からヘルプを開きます。</summary>
	public static class HoteiHelp
	{
		/// <summary>ヘルプを開きます（画面名とページは PDF のしおりの選択に使います）。</summary>
		public static void HelpMain(string formName, int page)
		{
			ShowHelp.Open();
		}
	}

	/// <summary>最近使ったデータファイルの一覧を管理します。</summary>
	public static class ListManager
	{
		/// <summary>一覧から、なくなったファイルと重複を除きます。</summary>
		public static void UpdateListInfo()
		{
			Setting s = ConfigManager.GetInstance().Setting;
			List<string> list = new List<string>();
			foreach (string f in s.RecentFiles)
			{
				// Keeps only files that still exist, in their saved order, and only the first
				// occurrence of each path.
				if (File.Exists(f) && !list.Contains(f)) list.Add(f);
			}
			s.RecentFiles = list;
			ConfigManager.GetInstance().Save();
		}

		/// <summary>開いたファイルを一覧の先頭に加えます。</summary>
		public static void AddRecent(string path)
		{
			Setting s = ConfigManager.GetInstance().Setting;
			// Removing first moves an existing entry to the top instead of duplicating it. The
			// single removal at index 10 keeps the list at ten entries when it held at most ten
			// before.
			s.RecentFiles.Remove(path);
			s.RecentFiles.Insert(0, path);
			if (s.RecentFiles.Count > 10) s.RecentFiles.RemoveAt(10);
			ConfigManager.GetInstance().Save();
		}
	}

	/// <summary>マイナンバーの暗号化キーの設定です。</summary>
	public class MynumberConfigManager
	{
		private static MynumberConfigManager _instance;
		public static MynumberConfigManager GetInstance()
		{
			// Created on first use; every caller then shares this instance and its cached key.
			if (_instance == null) _instance = new MynumberConfigManager();
			return _instance;
		}
		/// <summary>製品（キーの保存場所を決めます）</summary>
		public ProductType ProductType
		{
			get { return _productType; }
			// Switching product drops the cached key, because the key file name includes the
			// product.
			set { if (_productType != value) _key = null; _productType = value; }
		}
		private ProductType _productType;
		private byte[] _key;
		private string _keyFolder;

		/// <summary>キーのファイル（利用者ごと、設定と同じフォルダ）</summary>
		public string KeyFilePath
		{
			get { return Path.Combine(ConfigManager.Folder, "Mynumber" + ProductType.ToString() + ".key"); }
		}

		/// <summary>
		/// マイナンバーの暗号化キーです。初めて使うときに作ってキーのファイルに保存します。
		/// </summary>
		public byte[] Key
		{
			get
			{
				// The cache is also tied to the settings folder. If ConfigManager.Folder changes,
				// the key is read again from the new folder.
				if (_key != null && _keyFolder == ConfigManager.Folder) return _key;
				string path = KeyFilePath;
				byte[] key = null;
				if (File.Exists(path))
				{
					try { key = Convert.FromBase64String(File.ReadAllText(path).Trim()); }
					catch (FormatException) { }
					// 壊れたキーを作り直すと保存済みのマイナンバーを読めなくなるので、作り直さない
					if (key == null || key.Length != Hand.Fendevio.FendevioCipher.MynumberCipher.KeyLength)
					{
						throw new InvalidDataException("マイナンバーの暗号化キーを読めません: " + path);
					}
				}
				else
				{
					key = Hand.Fendevio.FendevioCipher.MynumberCipher.CreateKey();
					// The folder is created before writing because WriteAllText fails when the
					// directory is absent. The key is stored as Base64 text.
					Directory.CreateDirectory(ConfigManager.Folder);
					File.WriteAllText(path, Convert.ToBase64String(key));
				}
				// The cache is filled only after a successful read or write, so after an exception
				// the next access tries again.
				_key = key;
				_keyFolder = ConfigManager.Folder;
				return _key;
			}
		}
	}

	/// <summary>ツールバーのバージョンアップを助けます。</summary>
	public static class UtilityToolbar
	{
		/// <summary>ツールが登録されているか</summary>
		public static bool IsContainTool(UltraToolbarsManager m, string key)
		{
			return m.Tools.Exists(key);
		}

		/// <summary>ポップアップ popupKey の anchorKey の後ろにボタンを加えます（既にあれば何もしません）。</summary>
		public static void MakeNewToolButton(UltraToolbarsManager m, string key, string caption, string toolTip, string popupKey, string anchorKey, bool beginGroup)
		{
			Make(m, key, caption, toolTip, popupKey, anchorKey, 1);
		}

		/// <summary>ポップアップ popupKey の anchorKey の前にボタンを加えます（既にあれば何もしません）。</summary>
		public static void MakeNewToolButtonPrev(UltraToolbarsManager m, string key, string caption, string toolTip, string popupKey, string anchorKey, bool beginGroup)
		{
			Make(m, key, caption, toolTip, popupKey, anchorKey, 0);
		}

		private static void Make(UltraToolbarsManager m, string key, string caption, string toolTip, string popupKey, string anchorKey, int offset)
		{
			// If a tool with this key already exists, nothing is added, so the call can be
			// repeated safely.
			if (m.Tools.Exists(key)) return;
			ButtonTool bt = new ButtonTool(key);
			bt.SharedProps.Caption = caption;
			bt.SharedProps.ToolTipText = toolTip;
			// The button is first registered in the manager's root tool collection; only then is
			// it placed into the popup by its key.
			m.Tools.Add(bt);
			PopupMenuTool p = (PopupMenuTool)m.Tools[popupKey];
			// An offset of 1 places the button after the anchor and 0 places it before; a missing
			// anchor appends it at the end. Example: an anchor at index 3 gives 4 for
			// MakeNewToolButton and 3 for MakeNewToolButtonPrev.
			int index = p.Tools.Exists(anchorKey) ? p.Tools[anchorKey].Index + offset : p.Tools.Count;
			p.Tools.InsertTool(index, key);
		}
	}
}

namespace Hand.Fendevio.SchemaCheck
{
	/// <summary>電子申告データのスキーマです。</summary>
	public class SchemaClass { }
	/// <summary>電子申告データの一括スキーマチェックです。</summary>
	public class SchemaIkkatsuCheck { }
	/// <summary>ライブラリの版です。</summary>
	public static class VersionClass { public static string GetVersion() { return "1.0.4.0"; } }
}

namespace Hand.Fendevio.Lambda
{
	/// <summary>スキーマエラーの一覧です。</summary>
	public class UCSchemaError : System.Windows.Forms.UserControl { }
}

namespace Hand.Fendevio.Lambda2
{
	/// <summary>ライブラリの版です。</summary>
	public static class VersionClass { public static string GetVersion() { return "2.0.11.0"; } }
}

namespace Hand.Fendevio.FendevioCommon2
{
	/// <summary>ライブラリの版です。</summary>
	public static class VersionClass { public static string GetVersion() { return "2.0.8.0"; } }
}

namespace Hand.Fendevio.FendevioShared27
{
	/// <summary>ライブラリの版です。</summary>
	public static class VersionClass { public static string GetVersion() { return "1.0.2.0"; } }
}

namespace Hand.Fendevio.Athena.DenshiMaster2
{
	/// <summary>ライブラリの版です。</summary>
	public static class VersionClass { public static string GetVersion() { return "4.0.0.0"; } }
}

