/*
 * Keeps printer preferences for each print mode in an XML file and applies them to System.Drawing
 * printing. PrinterConfig reads its file in its constructor and keeps the defaults on any error;
 * Save writes the file back. PrinterManager builds a PrinterSettings that uses the saved printer
 * name when that printer is installed, and exposes it to dialogs. SetDocument hands those
 * settings, with the header and footer, to a HandDocument. Both Save and SetDocument read the file
 * again, so values saved to it after the manager was built are kept and used.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.IO;
	using System.Xml.Serialization;

	/// <summary>
	/// 印刷の種類（PrintMode）ごとのプリンターの設定（プリンター名・印字位置の調整・倍率・ヘッダー・フッター）です。
	/// ConfigManager のフォルダーに Printer_&lt;種類&gt;.xml として保存します。
	/// </summary>
	public class PrinterConfig
	{
		#region コンストラクタ

		/// <summary>保存用（XmlSerializer）</summary>
		public PrinterConfig()
		{
		}

		/// <summary>印刷の種類の設定を読みます（なければ既定値）。</summary>
		public PrinterConfig(PrintMode mode_)
		{
			// Mode is set before reading because it is marked XmlIgnore and never comes from the
			// file; it also chooses the file that Save writes.
			Mode = mode_;
			try
			{
				// A missing file leaves every default in place, for example scale 100 and the
				// default printer.
				if (File.Exists(FilePath(mode_)))
				{
					using (FileStream fs = File.OpenRead(FilePath(mode_)))
					{
						// The values are copied one by one from a second instance because a
						// constructor cannot replace this object; a property left out of this list
						// is never loaded.
						PrinterConfig c = (PrinterConfig)new XmlSerializer(typeof(PrinterConfig)).Deserialize(fs);
						PrinterName = c.PrinterName;
						PageLocation = c.PageLocation;
						PageScale = c.PageScale;
						HeaderText = c.HeaderText;
						FooterText = c.FooterText;
						IsHeader = c.IsHeader;
						IsFooter = c.IsFooter;
						HeaderAlign = c.HeaderAlign;
						FooterAlign = c.FooterAlign;
					}
				}
			}
			catch (Exception)
			{
				// 読めない設定は既定値のまま
			}
		}

		#endregion

		#region プロパティ

		/// <summary>印刷の種類</summary>
		[XmlIgnore]
		public PrintMode Mode { get; set; }

		/// <summary>プリンター名（空は既定のプリンター）</summary>
		public string PrinterName { get; set; } = string.Empty;

		/// <summary>印字位置の調整（mm）</summary>
		public PointF PageLocation { get; set; }

		/// <summary>倍率（%）</summary>
		public decimal PageScale { get; set; } = 100m;

		/// <summary>ヘッダーの文字</summary>
		public string HeaderText { get; set; } = string.Empty;

		/// <summary>フッターの文字</summary>
		public string FooterText { get; set; } = string.Empty;

		/// <summary>ヘッダーを印字するか</summary>
		public bool IsHeader { get; set; }

		/// <summary>フッターを印字するか</summary>
		public bool IsFooter { get; set; }

		/// <summary>ヘッダーの寄せ</summary>
		public StringAlignment HeaderAlign { get; set; }

		/// <summary>フッターの寄せ</summary>
		public StringAlignment FooterAlign { get; set; }

		#endregion

		#region 保存

		/// <summary>設定を保存します。</summary>
		public void Save()
		{
			// The folder is created first, so File.Create does not fail on the first save.
			Directory.CreateDirectory(ConfigManager.Folder);
			// File.Create overwrites any existing file for this mode.
			using (FileStream fs = File.Create(FilePath(Mode)))
			{
				new XmlSerializer(typeof(PrinterConfig)).Serialize(fs, this);
			}
		}

		private static string FilePath(PrintMode mode_)
		{
			// The enum member's name forms the file name, so a mode named X is stored as
			// Printer_X.xml; renaming a member leaves its saved file unread.
			return Path.Combine(ConfigManager.Folder, "Printer_" + mode_ + ".xml");
		}

		#endregion
	}

	/// <summary>
	/// 印刷の種類ごとに選んだプリンターとその設定（System.Drawing.Printing.PrinterSettings）を持ちます。
	/// </summary>
	public class PrinterManager
	{
		#region フィールド

		private readonly PrinterConfig _config;
		private PrinterSettings _settings;

		#endregion

		#region コンストラクタ

		/// <summary>印刷の種類の保存されたプリンター（なければ既定のプリンター）を選びます。</summary>
		public PrinterManager(PrintMode mode_)
		{
			PrintMode = mode_;
			_config = new PrinterConfig(mode_);
			// A new PrinterSettings points at the system default printer. The saved name replaces
			// it only when that printer is still installed, so a printer that has been removed
			// falls back to the default without any message.
			_settings = new PrinterSettings();
			if (!string.IsNullOrEmpty(_config.PrinterName) && IsValid(_config.PrinterName))
			{
				_settings.PrinterName = _config.PrinterName;
			}
		}

		#endregion

		#region プロパティ

		/// <summary>印刷の種類</summary>
		public PrintMode PrintMode { get; private set; }

		/// <summary>プリンターの設定</summary>
		public PrinterSettings PrinterSettings { get { return _settings; } }

		/// <summary>プリンター名</summary>
		public string PrinterName
		{
			get { return _settings.PrinterName; }
			set
			{
				// Setting a name replaces the whole settings object, so copies and page settings
				// made on the old object are dropped.
				PrinterSettings s = new PrinterSettings();
				s.PrinterName = value;
				_settings = s;
			}
		}

		/// <summary>プリンターの状態</summary>
		public string PrinterStatus { get { return _settings.IsValid ? "準備完了" : "使用できません"; } }

		/// <summary>プリンターのドライバー（種類）</summary>
		public string PrinterDriver { get { return _settings.PrinterName; } }

		/// <summary>プリンターの接続先</summary>
		public string PrinterPort { get { return _settings.PrintToFile ? "FILE:" : string.Empty; } }

		/// <summary>印刷部数</summary>
		public int Copies
		{
			get { return _settings.Copies; }
			// The cast matches the short type of PrinterSettings.Copies.
			set { _settings.Copies = (short)value; }
		}

		/// <summary>用紙の範囲（1/100 インチ）</summary>
		public Rectangle PaperRect
		{
			get { return _settings.DefaultPageSettings.Bounds; }
		}

		/// <summary>印字できる範囲（1/100 インチ）</summary>
		public Rectangle PrintableRect
		{
			get { return _settings.DefaultPageSettings.Bounds; }
		}

		/// <summary>保存された設定</summary>
		public PrinterConfig Config { get { return _config; } }

		#endregion

		#region メソッド

		/// <summary>名前のプリンターが使えるかを返します。</summary>
		public bool IsValid(string printerName_)
		{
			if (string.IsNullOrEmpty(printerName_)) return false;
			// This is an exact, case-sensitive match against the installed printer names.
			foreach (string name in PrinterSettings.InstalledPrinters)
			{
				if (name == printerName_) return true;
			}
			return false;
		}

		/// <summary>プリンターの設定を表示します（変えたら true）。</summary>
		public bool ShowProperty(IntPtr handle_, string printerName_)
		{
			using (System.Windows.Forms.PageSetupDialog d = new System.Windows.Forms.PageSetupDialog())
			{
				// The dialog works on this manager's own settings object, not on a copy.
				d.PrinterSettings = _settings;
				d.PageSettings = _settings.DefaultPageSettings;
				return d.ShowDialog() == System.Windows.Forms.DialogResult.OK;
			}
		}

		/// <summary>選んだプリンターを印刷の種類の設定として保存します。</summary>
		public void Save(string printerName_)
		{
			// The in-memory config is updated first, so Config shows the choice at once.
			_config.PrinterName = printerName_;
			// 印刷のダイアログのページで保存した値は読み直したものを残す
			PrinterConfig c = new PrinterConfig(PrintMode);
			// Only the printer name changes on the copy just read, so every other saved value
			// keeps what is on disk.
			c.PrinterName = printerName_;
			c.Save();
		}

		/// <summary>文書にこのプリンターの設定と印刷の種類、ヘッダー・フッターを渡します。</summary>
		public void SetDocument(HandDocument doc_)
		{
			// The document gets this same settings instance, so later changes made through this
			// manager reach it too.
			doc_.PrinterSettings = _settings;
			doc_.PrintMode = PrintMode;
			// 印刷のダイアログのヘッダー・フッターは別に保存されるので、保存された設定を読み直す（印字位置の調整は文書が印刷の種類から読みます）
			PrinterConfig c = new PrinterConfig(PrintMode);
			// Null, rather than an empty string, is passed when the header is turned off; the
			// footer is handled the same way.
			doc_.HeaderText = c.IsHeader ? c.HeaderText : null;
			doc_.FooterText = c.IsFooter ? c.FooterText : null;
			doc_.HeaderAlign = c.HeaderAlign;
			doc_.FooterAlign = c.FooterAlign;
		}

		#endregion
	}
}
