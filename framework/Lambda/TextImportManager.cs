/*
 * Holds the state of a text import wizard: the file read into a table, the chosen saved import
 * format, and the field list for the selected import kind. Field definitions are pipe-separated
 * strings. ImportItems and GetItemDef split them and insert the pay slot number, while IsHiddenRow
 * checks each field's condition against the options in ImportPatern, so variants that are not in
 * use are never required. ReadFile parses the file into ImportTable. GetConfigImportPatern,
 * SaveConfig and CopyPatern move formats between the wizard and the three saved slots for each
 * kind in the shared configuration.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Text;
	using Microsoft.VisualBasic.FileIO;

	/// <summary>
	/// テキストファイル読込（インポートウィザード）の情報です。読み込んだファイル（ImportTable）、選んだインポート形式
	/// （InputPatern、ImportPatern）と、読込の項目（ImportItems）を持ちます。
	/// </summary>
	public class TextImportManager
	{
		/// <summary>読込の種類</summary>
		public enum InputType
		{
			/// <summary>
			/// ItemDefs and GetConfigImportPatern both switch on these members; a member without an
			/// ItemDefs entry makes ImportItems and GetItemDef throw.
			/// </summary>
			市町村情報 = 0,
			社員情報 = 1,
			受給者情報 = 2,
			給与データ = 3,
			賞与データ = 4
		}

		#region 単一項目名（最後に使ったインポート形式の番号）
		/// <summary>社員情報</summary>
		public static string TSYAIN { get { return "TSYAIN"; } }
		/// <summary>市町村情報</summary>
		public static string TSITYO { get { return "TSITYO"; } }
		/// <summary>受給者情報</summary>
		public static string TJUKYU { get { return "TJUKYU"; } }
		/// <summary>給与データ</summary>
		public static string TKYUYO { get { return "TKYUYO"; } }
		/// <summary>賞与データ</summary>
		public static string TSYOYO { get { return "TSYOYO"; } }
		#endregion

		#region 読込の項目
		/// <summary>
		/// 項目の定義：項目名|表示名|キー|形式の条件|型|桁|結合文字。{t} は給与明細の回（KyuyoSlot）です。
		/// 条件は S/F/A/Y/D（氏名・フリガナ・住所・郵便番号・日付の形式）と値、B は賞与だけ。
		/// 型は s 文字列（桁は半角の文字数）、n 数値（整数.小数の桁）、y 郵便番号 1 列、d 日付（元号・年・月・日）です。
		/// </summary>
		private static readonly Dictionary<InputType, string[]> ItemDefs = new Dictionary<InputType, string[]>
		{
			{ InputType.市町村情報, new string[] {
				"KSITYO_D_1_C11|市町村名|true||s|24|",
				"KSITYO_D_1_C12|郵便番号|false|Y0|y|0|",
				"KSITYO_D_1_C12|郵便番号(前)|false|Y1|n|3|",
				"KSITYO_D_1_C13|郵便番号(後)|false|Y1|n|4|",
				"KSITYO_D_1_C14|提出先名称|false||s|60|",
				"KSITYO_D_1_C15|提出先所在地|false|A0|s|80|",
				"KSITYO_D_1_C15|提出先所在地(上段)|false|A1|s|80|\n",
				"KSITYO_D_1_C15|提出先所在地(下段)|false|A1|s|80|\n" } },
			{ InputType.社員情報, new string[] {
				"KSYAIN_D_1_C11|社員No.|true||n|10|",
				"KSYAIN_D_1_C14|氏名|true|S0|s|30|",
				"KSYAIN_D_1_C14|氏名(姓)|true|S1|s|30|　",
				"KSYAIN_D_1_C14|氏名(名)|false|S1|s|30|　",
				"KSYAIN_D_1_C13|氏名(カナ)|false|F0|s|40|",
				"KSYAIN_D_1_C13|氏名(カナ姓)|false|F1|s|40| ",
				"KSYAIN_D_1_C13|氏名(カナ名)|false|F1|s|40| ",
				"KSYAIN_D_1_C12|所属|false||s|30|",
				"KSYAIN_D_1_C15|役職名|false||s|20|",
				"KSYAIN_D_1_C16|郵便番号|false|Y0|y|0|",
				"KSYAIN_D_1_C16|郵便番号(前)|false|Y1|n|3|",
				"KSYAIN_D_1_C17|郵便番号(後)|false|Y1|n|4|",
				"KSYAIN_D_1_C18|住所|false|A0|s|80|",
				"KSYAIN_D_1_C18|住所(上段)|false|A1|s|80|\n",
				"KSYAIN_D_1_C18|住所(下段)|false|A1|s|80|\n",
				"KOBETU_D_2_C402|生年月日|false||d|0|" } },
			{ InputType.受給者情報, new string[] {
				"KJUKYU_D_1_C11|受給者No.|true||n|10|",
				"KJUKYU_D_1_C15|氏名|true|S0|s|40|",
				"KJUKYU_D_1_C15|氏名(姓)|true|S1|s|40|　",
				"KJUKYU_D_1_C15|氏名(名)|false|S1|s|40|　",
				"KJUKYU_D_1_C20|氏名(カナ)|false|F0|s|40|",
				"KJUKYU_D_1_C20|氏名(カナ姓)|false|F1|s|40| ",
				"KJUKYU_D_1_C20|氏名(カナ名)|false|F1|s|40| ",
				"KJUKYU_D_1_C12|郵便番号|false|Y0|y|0|",
				"KJUKYU_D_1_C12|郵便番号(前)|false|Y1|n|3|",
				"KJUKYU_D_1_C13|郵便番号(後)|false|Y1|n|4|",
				"KJUKYU_D_1_C14|住所|false|A0|s|80|",
				"KJUKYU_D_1_C14|住所(上段)|false|A1|s|80|　",
				"KJUKYU_D_1_C14|住所(下段)|false|A1|s|80|　",
				"KJUKYU_D_1_C19|電話番号|false||s|40|" } },
			{ InputType.給与データ, KyuyoItems },
			{ InputType.賞与データ, KyuyoItems },
		};

		/// <summary>
		/// A new array is built on each read, and the ItemDefs initializer reads this property once
		/// for each of the two kinds, so pay and bonus data get separate arrays.
		/// </summary>
		private static string[] KyuyoItems
		{
			get
			{
				// {t} is replaced by KyuyoSlot, so with 13 "C{t}01" becomes C1301 and with 26 it
				// becomes C2601.
				return new string[] {
					"KSYAIN_D_1_C11|社員No.|true||n|10|",
					"KSYAIN_D_1_C14|氏名|true||s|30|",
					"KMESAI_D_1_C{t}01|総支給金額|false||n|10|",
					"KMESAI_D_1_C{t}02|非課税分|false||n|10|",
					"KMESAI_D_1_C{t}04|健康保険|false||n|10|",
					"KMESAI_D_1_C{t}05|厚生年金|false||n|10|",
					"KMESAI_D_1_C{t}06|雇用保険|false||n|10|",
					"KMESAI_D_1_C{t}07|その他保険料|false||n|10|",
					"KMESAI_D_1_C{t}10|税率|false|B|n|2.3|",
					"KMESAI_D_1_C{t}11|所得税|false||n|10|",
					"KMESAI_D_1_C{t}12|住民税|false||n|10|",
					"KMESAI_D_1_C{t}13|その他控除額|false||n|10|",
					"KMESAI_D_1_C{t}16|扶養者数|false||n|2|" };
			}
		}
		#endregion

		public TextImportManager()
		{
			ImportPatern = new HoteiImportPattern();
			ImportTable = new DataTable("IMPORT");
			// Column 0 holds the line number and the file's columns start at 1, matching the table
			// that ReadFile builds.
			ImportTable.Columns.Add("行番号", typeof(int));
			FileName = "";
			// This starts at the first pay slot given in KyuyoSlot's description.
			KyuyoSlot = 13;
		}

		#region プロパティ
		/// <summary>読込の種類</summary>
		public InputType ImportType { get; set; }
		/// <summary>選んだインポート形式（0 は新しい形式、1～3 は保存した形式）</summary>
		public int InputPatern { get; set; }
		/// <summary>このウィザードで編集しているインポート形式</summary>
		public HoteiImportPattern ImportPatern { get; set; }
		/// <summary>読み込んだファイル（列 0 は行番号、列 1 からファイルの列）</summary>
		public DataTable ImportTable { get; private set; }
		/// <summary>最初のキー項目のファイルの列（0 は未選択）</summary>
		public int Key1Index { get; set; }
		/// <summary>二つ目のキー項目のファイルの列（-1 はなし）</summary>
		public int Key2Index { get; set; }
		/// <summary>読み込むファイル</summary>
		public string FileName { get; set; }
		/// <summary>タブ区切りか（違えばカンマ区切り）</summary>
		public bool IsTab { get; set; }
		/// <summary>給与明細の回（給与 13～25：1月～12月2回目、賞与 26～30：1～5回目）</summary>
		public int KyuyoSlot { get; set; }

		/// <summary>
		/// 読込の項目：[項目, 0] 項目名、[項目, 1] 表示名、[項目, 2] 必須（"true"）。今の形式で使わない項目は必須にしません。
		/// </summary>
		public string[,] ImportItems
		{
			get
			{
				// This throws when ImportType has no entry in ItemDefs.
				string[] defs = ItemDefs[ImportType];
				string[,] items = new string[defs.Length, 3];
				for (int i = 0; i < defs.Length; i++)
				{
					// Only the name, the label and the key flag are read here; the later parts are
					// read through GetItemDef.
					string[] d = defs[i].Split('|');
					items[i, 0] = d[0].Replace("{t}", KyuyoSlot.ToString());
					items[i, 1] = d[1];
					// A key field in a hidden variant is reported as not required. For example,
					// 氏名(姓) is required only when ImportPatern.Shimei is 1; with 0, the whole-name
					// 氏名 row is the required one instead.
					items[i, 2] = (d[2] == "true" && !IsHiddenRow(i)) ? "true" : "false";
				}
				return items;
			}
		}
		#endregion

		#region 項目の定義
		/// <summary>項目 index_ を今の形式で使わないか</summary>
		public bool IsHiddenRow(int index_)
		{
			string cond = GetItemDef(index_)[3];
			// An empty condition means the field is always used.
			if (cond == "") return false;
			if (cond == "B") return ImportType != InputType.賞与データ;
			// The second character is read as one digit, so "Y1" gives 1 and the field is used
			// only when ImportPatern.Yubin is 1.
			int v = cond[1] - '0';
			switch (cond[0])
			{
				case 'S': return ImportPatern.Shimei != v;
				case 'F': return ImportPatern.Furigana != v;
				case 'A': return ImportPatern.Address != v;
				case 'Y': return ImportPatern.Yubin != v;
				case 'D': return ImportPatern.Date != v;
			}
			// An unknown letter leaves the field shown.
			return false;
		}

		/// <summary>項目 index_ の定義（項目名|表示名|キー|条件|型|桁|結合文字 を分けたもの、項目名の {t} は回）</summary>
		public string[] GetItemDef(int index_)
		{
			string[] d = ItemDefs[ImportType][index_].Split('|');
			// Each call splits the string again, so a caller may change the returned array without
			// affecting ItemDefs.
			d[0] = d[0].Replace("{t}", KyuyoSlot.ToString());
			return d;
		}
		#endregion

		#region ファイル
		/// <summary>ファイルを ImportTable に読み込みます（文字コードは設定の TextEncoding）。</summary>
		public void ReadFile()
		{
			// The table is built separately and assigned at the end, so a read that throws leaves
			// the previous ImportTable in place.
			DataTable t = new DataTable("IMPORT");
			t.Columns.Add("行番号", typeof(int));
			// A setting of 1 means UTF-8; every other value means Shift_JIS.
			Encoding enc = ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS");
			using (TextFieldParser parser = new TextFieldParser(FileName, enc))
			{
				parser.TextFieldType = FieldType.Delimited;
				parser.TrimWhiteSpace = false;
				parser.SetDelimiters(new string[] { IsTab ? "\t" : "," });
				int no = 0;
				while (!parser.EndOfData)
				{
					string[] fields = parser.ReadFields();
					while (t.Columns.Count <= fields.Length) t.Columns.Add(t.Columns.Count.ToString(), typeof(string));
					DataRow r = t.NewRow();
					// Line numbers start at 0 and count only the records that were parsed.
					r[0] = no++;
					for (int i = 0; i < fields.Length; i++) r[i + 1] = fields[i];
					t.Rows.Add(r);
				}
			}
			ImportTable = t;
		}
		#endregion

		#region 設定
		/// <summary>今の種類の保存した形式 patern_（1～3、ほかは null）</summary>
		public HoteiImportPattern GetConfigImportPatern(int patern_)
		{
			HoteiSetting s = ConfigManager.GetInstance().Setting.HoteiSetting;
			switch (ImportType)
			{
				// Slot numbers outside 1 to 3 return null; the other kinds below follow the same
				// rule.
				case InputType.市町村情報: return patern_ == 1 ? s.Sityou1 : patern_ == 2 ? s.Sityou2 : patern_ == 3 ? s.Sityou3 : null;
				case InputType.社員情報: return patern_ == 1 ? s.Syain1 : patern_ == 2 ? s.Syain2 : patern_ == 3 ? s.Syain3 : null;
				case InputType.受給者情報: return patern_ == 1 ? s.Jukyu1 : patern_ == 2 ? s.Jukyu2 : patern_ == 3 ? s.Jukyu3 : null;
				case InputType.給与データ: return patern_ == 1 ? s.Kyuyo1 : patern_ == 2 ? s.Kyuyo2 : patern_ == 3 ? s.Kyuyo3 : null;
				case InputType.賞与データ: return patern_ == 1 ? s.Syoyo1 : patern_ == 2 ? s.Syoyo2 : patern_ == 3 ? s.Syoyo3 : null;
			}
			return null;
		}

		/// <summary>選んだ形式（InputPatern）の保存した内容</summary>
		public HoteiImportPattern GetConfigImportPatern()
		{
			// InputPatern 0, or any slot that returns null, gives a new empty format, so callers
			// never get null.
			return GetConfigImportPatern(InputPatern) ?? new HoteiImportPattern();
		}

		/// <summary>保存した形式 patern_ が使える（対応のある）か</summary>
		public bool IsSavedPatern(int patern_)
		{
			HoteiImportPattern p = GetConfigImportPatern(patern_);
			// A saved slot with no column mappings counts as not usable.
			return p != null && p.MappingData.Items.Count > 0;
		}

		/// <summary>
		/// 編集した形式（ImportPatern）を pattern_ に写して設定を保存します。pattern_ が null なら選んだ形式（InputPatern）に上書きします。
		/// </summary>
		public void SaveConfig(HoteiImportPattern pattern_)
		{
			// When pattern_ is null, the target is the saved slot chosen by InputPatern.
			HoteiImportPattern p = pattern_ ?? GetConfigImportPatern(InputPatern);
			CopyPatern(ImportPatern, p);
			// The whole configuration is saved, not just this format.
			ConfigManager.GetInstance().Save();
		}

		/// <summary>形式の内容を写します（対応は新しい一覧にします）。</summary>
		public static void CopyPatern(HoteiImportPattern from_, HoteiImportPattern to_)
		{
			to_.StartRowIndex = from_.StartRowIndex;
			to_.TitleRowIndex = from_.TitleRowIndex;
			to_.Shimei = from_.Shimei;
			to_.Furigana = from_.Furigana;
			to_.Address = from_.Address;
			to_.Yubin = from_.Yubin;
			to_.Date = from_.Date;
			to_.IsGokeiRow = from_.IsGokeiRow;
			// The mapping items are copied as new objects, so later edits to one format do not
			// change the other.
			ArrayList items = new ArrayList();
			foreach (MappingItem m in from_.MappingData.Items) items.Add(new MappingItem(m.Index, m.ColumnIndex, m.ColumnName));
			to_.MappingData.Items = items;
		}
		#endregion
	}
}
