/*
 * Holds the per-user settings in one lazily created ConfigManager. It reads Setting.xml from
 * Folder with XmlSerializer when created and writes it back on Save. Setting is the serialized
 * root and holds the import patterns of HoteiSetting; each pattern pairs file rows with a list of
 * MappingItem column mappings. OldConfigFix fills members left null after reading older files. The
 * path is built from Folder each time, so changing Folder affects only later Load and Save calls.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.IO;
	using System.Xml.Serialization;

	/// <summary>
	/// 利用者ごとの設定を管理します。設定は ApplicationData の Hand/&lt;製品&gt;/Setting.xml に保存されます。
	/// </summary>
	public class ConfigManager
	{
		/// <summary>
		/// Created on the first GetInstance call; every later caller gets the same object and its
		/// Setting.
		/// </summary>
		private static ConfigManager _instance;
		private ProductType _productType;

		/// <summary>設定</summary>
		public Setting Setting { get; private set; }

		/// <summary>設定ファイルのあるフォルダ（既定は ApplicationData/Hand）</summary>
		public static string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Hand");

		/// <summary>
		/// Load always assigns Setting, so it is set before GetInstance returns.
		/// </summary>
		private ConfigManager() { Load(); }

		/// <summary>インスタンスを返します。</summary>
		public static ConfigManager GetInstance()
		{
			if (_instance == null) _instance = new ConfigManager();
			return _instance;
		}

		/// <summary>製品（設定ファイルの場所を決めます）</summary>
		public ProductType ProductType
		{
			get { return _productType; }
			set { _productType = value; }
		}

		/// <summary>版</summary>
		public string Ban
		{
			get { return Setting.Ban; }
			// Assigning Ban writes the whole settings file at once, so a failing write throws from
			// the setter.
			set { Setting.Ban = value; Save(); }
		}

		private static string FilePath { get { return Path.Combine(Folder, "Setting.xml"); } }

		/// <summary>設定を読み込みます。ファイルがなければ既定値です。</summary>
		public void Load()
		{
			try
			{
				// Any failure while opening or deserializing, such as a missing file or malformed
				// XML, leaves default settings in place of the file's content. The file is not
				// rewritten here.
				using (FileStream fs = File.OpenRead(FilePath))
				{
					Setting = (Setting)new XmlSerializer(typeof(Setting)).Deserialize(fs);
				}
			}
			catch (Exception)
			{
				Setting = new Setting();
			}
		}

		/// <summary>設定を保存します。</summary>
		public void Save()
		{
			// Creates the folder if it is missing; File.Create then overwrites any existing file.
			Directory.CreateDirectory(Folder);
			using (FileStream fs = File.Create(FilePath))
			{
				new XmlSerializer(typeof(Setting)).Serialize(fs, Setting);
			}
		}
	}

	/// <summary>設定の内容です。</summary>
	public class Setting
	{
		/// <summary>設定を書いた版（空は設定ファイルなし）</summary>
		public string Ban { get; set; } = "";
		/// <summary>リスト情報の版</summary>
		public string ListVersion { get; set; } = "";
		/// <summary>起動時に開始画面を表示するか</summary>
		public bool IsStartPageShow { get; set; } = true;
		/// <summary>テキストの入出力フォルダ</summary>
		public string InputDirectory { get; set; } = "";
		/// <summary>ツールチップを表示するか</summary>
		public bool IsTooltipShow { get; set; } = true;
		/// <summary>テキストファイルの文字コード（1 は UTF-8、ほかは Shift_JIS）</summary>
		public int TextEncoding { get; set; }
		/// <summary>最近使ったデータファイル</summary>
		public List<string> RecentFiles { get; set; } = new List<string>();
		/// <summary>法定調書の設定</summary>
		public HoteiSetting HoteiSetting { get; set; } = new HoteiSetting();

		/// <summary>旧版の設定を現在の版に合わせます（欠けた項目を既定値で補います）。</summary>
		public void OldConfigFix()
		{
			// Fills null members so later code can read them. These two checks must come before
			// HoteiSetting.Fix, which is called on the object assigned here.
			if (HoteiSetting == null) HoteiSetting = new HoteiSetting();
			if (RecentFiles == null) RecentFiles = new List<string>();
			HoteiSetting.Fix();
		}
	}

	/// <summary>法定調書の設定です。</summary>
	public partial class HoteiSetting
	{
		public HoteiImportPattern Syain1 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Syain2 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Syain3 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Sityou1 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Sityou2 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Sityou3 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Jukyu1 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Jukyu2 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Jukyu3 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Kyuyo1 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Kyuyo2 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Kyuyo3 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Syoyo1 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Syoyo2 { get; set; } = new HoteiImportPattern();
		public HoteiImportPattern Syoyo3 { get; set; } = new HoteiImportPattern();

		/// <summary>
		/// Replaces each null pattern with a default one, so callers can read all fifteen patterns
		/// without null checks.
		/// </summary>
		internal void Fix()
		{
			if (Syain1 == null) Syain1 = new HoteiImportPattern();
			if (Syain2 == null) Syain2 = new HoteiImportPattern();
			if (Syain3 == null) Syain3 = new HoteiImportPattern();
			if (Sityou1 == null) Sityou1 = new HoteiImportPattern();
			if (Sityou2 == null) Sityou2 = new HoteiImportPattern();
			if (Sityou3 == null) Sityou3 = new HoteiImportPattern();
			if (Jukyu1 == null) Jukyu1 = new HoteiImportPattern();
			if (Jukyu2 == null) Jukyu2 = new HoteiImportPattern();
			if (Jukyu3 == null) Jukyu3 = new HoteiImportPattern();
			if (Kyuyo1 == null) Kyuyo1 = new HoteiImportPattern();
			if (Kyuyo2 == null) Kyuyo2 = new HoteiImportPattern();
			if (Kyuyo3 == null) Kyuyo3 = new HoteiImportPattern();
			if (Syoyo1 == null) Syoyo1 = new HoteiImportPattern();
			if (Syoyo2 == null) Syoyo2 = new HoteiImportPattern();
			if (Syoyo3 == null) Syoyo3 = new HoteiImportPattern();
		}
	}

	/// <summary>テキスト読込のパターン（インポート形式）です。行の番号は読み込んだファイルの行（0 から）です。</summary>
	public class HoteiImportPattern
	{
		/// <summary>データの始まる行</summary>
		public int StartRowIndex { get; set; }
		/// <summary>見出しの行</summary>
		public int TitleRowIndex { get; set; }
		/// <summary>氏名の形式（0 は 1 列、1 は姓と名の 2 列）</summary>
		public int Shimei { get; set; }
		/// <summary>フリガナの形式（0 は 1 列、1 は姓と名の 2 列）</summary>
		public int Furigana { get; set; }
		/// <summary>住所の形式（0 は 1 列、1 は上段と下段の 2 列）</summary>
		public int Address { get; set; }
		/// <summary>郵便番号の形式（0 は 1 列、1 は前と後の 2 列）</summary>
		public int Yubin { get; set; }
		/// <summary>日付の形式（0 は和暦（元号YYMMDD）、1 は西暦（年/月/日））</summary>
		public int Date { get; set; }
		/// <summary>最後の行が合計の行か（読み込みません）</summary>
		public bool IsGokeiRow { get; set; }
		/// <summary>項目とファイルの列の対応</summary>
		public MappingData MappingData { get; set; } = new MappingData();
	}

	/// <summary>読込の対応付けです。</summary>
	public class MappingData
	{
		/// <summary>
		/// Lets XmlSerializer write and read the untyped ArrayList elements as MappingItem.
		/// </summary>
		[XmlArrayItem(typeof(MappingItem))]
		public ArrayList Items { get; set; } = new ArrayList();
	}

	/// <summary>読込の対応付けの 1 項目（ファイルの列と項目の位置）です。</summary>
	public class MappingItem
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor to create items while reading.
		/// </summary>
		public MappingItem() { }

		/// <summary>項目 index_ にファイルの列 columnIndex_（名前 columnName_）を対応させます。</summary>
		public MappingItem(int index_, int columnIndex_, string columnName_)
		{
			Index = index_;
			ColumnIndex = columnIndex_;
			ColumnName = columnName_;
		}

		/// <summary>項目の位置</summary>
		public int Index { get; set; }
		/// <summary>ファイルの列（1 から）</summary>
		public int ColumnIndex { get; set; }
		/// <summary>ファイルの列の名前（見出し）</summary>
		public string ColumnName { get; set; }
	}
}
