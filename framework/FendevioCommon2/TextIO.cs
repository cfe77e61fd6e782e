/*
 * Describes the kinds and files used for text-file import and export, collects read errors for
 * display, and wraps exceptions with a lookup of message IDs. A TextIODef holds the identifier
 * lists and mapping of one kind. Each TextIOTable points at a TextIODef, can override its mapping,
 * and carries the per-file results of the read check for the read step. ReadErrorMessageBuilder
 * groups error lines by file name and shows them through MessageManager.ShowProc with the caption
 * of the given MessageManager. LambdaException maps its inner exception to a message ID for a
 * situation.
 */
namespace Hand.Fendevio.FendevioCommon2
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;

	/// <summary>
	/// テキストファイルの入出力で、ひとつの種類（市町村・社員・給与明細・受給者）の定義です。
	/// 見出し（Title）と出力の識別子（IdentifierOut）は同じ位置どうしが対になります。
	/// </summary>
	public class TextIODef
	{
		/// <summary>定義を作ります。</summary>
		/// <param name="id_">種類（KSITYO など）</param>
		/// <param name="title_">見出し（カンマ区切り）</param>
		/// <param name="identifierOut_">出力の識別子（カンマ区切り、見出しと同じ順）</param>
		/// <param name="mappings_">識別子と項目名の対（{ 識別子, 項目名 } の表の並び）</param>
		/// <param name="identifierIn_">読込できる識別子</param>
		/// <param name="identifierInKey_">連携キーの識別子</param>
		/// <param name="identifierInImportant_">必須入力の識別子</param>
		/// <param name="identifierInAlert_">要注意の識別子</param>
		public TextIODef(string id_, string title_, string identifierOut_, string[][,] mappings_,
			string identifierIn_, string identifierInKey_, string identifierInImportant_, string identifierInAlert_)
		{
			Id = id_;
			Title = title_;
			IdentifierOut = identifierOut_;
			// The tables are copied into a new dictionary here, so later changes to mappings_ do
			// not reach Mappings.
			Mappings = TextIOTable.MakeMappings(mappings_);
			IdentifierIn = identifierIn_;
			IdentifierInKey = identifierInKey_;
			IdentifierInImportant = identifierInImportant_;
			IdentifierInAlert = identifierInAlert_;
		}

		#region プロパティ
		/// <summary>種類</summary>
		public string Id { get; private set; }
		/// <summary>見出し（カンマ区切り）</summary>
		public string Title { get; private set; }
		/// <summary>出力の識別子（カンマ区切り）</summary>
		public string IdentifierOut { get; private set; }
		/// <summary>識別子から項目名（最初に現れた対）</summary>
		public Dictionary<string, string> Mappings { get; private set; }
		/// <summary>読込できる識別子（カンマ区切り）</summary>
		public string IdentifierIn { get; private set; }
		/// <summary>連携キーの識別子（カンマ区切り）</summary>
		public string IdentifierInKey { get; private set; }
		/// <summary>必須入力の識別子（カンマ区切り）</summary>
		public string IdentifierInImportant { get; private set; }
		/// <summary>要注意の識別子（カンマ区切り）</summary>
		public string IdentifierInAlert { get; private set; }

		/// <summary>項目の定義（セル）を持つ主の画面</summary>
		public Lambda.FormMDIBase FormMDI_Main { get; set; }
		/// <summary>主のテーブル名</summary>
		public string TableName_Main { get; set; }
		/// <summary>項目の定義（セル）を持つ副の画面</summary>
		public Lambda.FormMDIBase FormMDI_Sub { get; set; }
		/// <summary>副のテーブル名</summary>
		public string TableName_Sub { get; set; }
		/// <summary>出力の並び順の列</summary>
		public string SortCol { get; set; }
		#endregion
	}

	/// <summary>
	/// テキストファイルの入出力で、ひとつのファイルです。読込の検査（見出し行の位置、列ごとの項目名と識別子、
	/// エラー行、データのある行）を読込の本処理に渡します。
	/// </summary>
	public class TextIOTable
	{
		/// <summary>
		/// Null until addMappings is called; until then the Mappings property falls back to the
		/// definition's dictionary.
		/// </summary>
		private Dictionary<string, string> _mappings;

		/// <summary>ファイルを作ります。</summary>
		/// <param name="id_">種類（定義の Id と同じ）</param>
		/// <param name="fileName_">ファイル名（拡張子なし）</param>
		/// <param name="checkBox_">このファイルを選ぶチェックボックス</param>
		/// <param name="textIODef_">種類の定義</param>
		public TextIOTable(string id_, string fileName_, CheckBox checkBox_, TextIODef textIODef_)
		{
			Id = id_;
			FileName = fileName_;
			CheckBox = checkBox_;
			TextIODef = textIODef_;
			// All result lists start empty and IdentifierRowNo starts at 0, meaning no header row
			// has been found yet.
			FieldNoList = new List<string>();
			IdentifierList = new List<string>();
			ErrRowNoList = new List<int>();
			NotEmptyRowNoList = new List<int>();
		}

		#region プロパティ
		/// <summary>種類</summary>
		public string Id { get; private set; }
		/// <summary>ファイル名（拡張子なし）</summary>
		public string FileName { get; private set; }
		/// <summary>このファイルを選ぶチェックボックス</summary>
		public CheckBox CheckBox { get; private set; }
		/// <summary>種類の定義</summary>
		public TextIODef TextIODef { get; private set; }
		/// <summary>列ごとの項目名（読まない列は空）</summary>
		public List<string> FieldNoList { get; set; }
		/// <summary>列ごとの識別子（読まない列は空）</summary>
		public List<string> IdentifierList { get; set; }
		/// <summary>入力エラーのあった行（-1 はキーの列がないこと）</summary>
		public List<int> ErrRowNoList { get; set; }
		/// <summary>データのある行</summary>
		public List<int> NotEmptyRowNoList { get; set; }
		/// <summary>見出し（識別子）の行（0 は未検出）</summary>
		public int IdentifierRowNo { get; set; }

		/// <summary>このファイルの識別子から項目名（addMappings がなければ定義のもの）</summary>
		public Dictionary<string, string> Mappings
		{
			get { return _mappings ?? TextIODef.Mappings; }
		}
		#endregion

		/// <summary>このファイルだけの識別子と項目名の対を設定します（定義の対に代わります）。</summary>
		public void addMappings(string[][,] mappings_)
		{
			// Replaces any earlier override entirely rather than merging it with that override or
			// with the definition's pairs.
			_mappings = MakeMappings(mappings_);
		}

		/// <summary>{ 識別子, 項目名 } の表の並びを辞書にします（同じ識別子は最初のもの）。</summary>
		internal static Dictionary<string, string> MakeMappings(string[][,] mappings_)
		{
			Dictionary<string, string> d = new Dictionary<string, string>();
			foreach (string[,] m in mappings_)
			{
				// GetLength(0) is the row count. Column 0 of each row is the identifier and column
				// 1 is the field name.
				for (int i = 0; i < m.GetLength(0); i++)
				{
					// Only the first pair for an identifier is kept, across all tables in order:
					// with { "A", "x" } in the first table and { "A", "y" } in the second, A maps
					// to x. A null identifier throws ArgumentNullException.
					if (!d.ContainsKey(m[i, 0])) d.Add(m[i, 0], m[i, 1]);
				}
			}
			return d;
		}
	}

	/// <summary>
	/// テキストファイル読込の検査で見つかったエラーを集め、ファイルごとにまとめて表示します。
	/// エラーの番号は深刻（読込を中止）と要注意（続けるかを尋ねる）で別々です。
	/// </summary>
	public class ReadErrorMessageBuilder
	{
		/// <summary>深刻なエラーの文（{0}… に引数）</summary>
		private static readonly string[] CriticalText = new string[]
		{
			"「{0}」の{1}行目：文字数（桁数）が上限（{2}）を超えています。",
			"「{0}」の{1}行目：数値に変換できません。",
			"「{0}」の{1}行目：日付の形式が正しくありません。",
			"必須の識別子「{0}」（{1}）がありません。",
			"不正な識別子「{0}」があります。",
			"識別子「{0}」が重複しています。",
			"社員No.「{0}」氏名「{1}」の社員が登録されていません。",
			"社員No.「{0}」氏名「{1}」の給与データが複数あります。",
			"市町村名「{0}」が重複しています。",
			"社員No.「{0}」氏名「{1}」が重複しています。",
		};

		/// <summary>要注意なエラーの文</summary>
		private static readonly string[] AlertText = new string[]
		{
			"「{0}」の{1}行目：文字数（桁数）が上限（{2}）を超えています。",
			"「{0}」の{1}行目：数値に変換できません。",
			"提出市町村「{0}」が市町村情報に登録されていません（提出市町村は空白になります）。",
			"識別子「{0}」（{1}）がありません。",
		};

		private readonly MessageManager _messageManager;
		/// <summary>ファイル名ごとの文（出てきた順）</summary>
		private readonly List<KeyValuePair<string, List<string>>> _messages = new List<KeyValuePair<string, List<string>>>();

		public ReadErrorMessageBuilder(MessageManager messageManager_)
		{
			_messageManager = messageManager_;
		}

		/// <summary>エラーを加えます。params_ の一つ一つが一行の文の引数です。</summary>
		/// <param name="errId_">エラー番号</param>
		/// <param name="fileName_">ファイル名</param>
		/// <param name="params_">文の引数（一行ごと）</param>
		/// <param name="isCritical_">深刻なエラーか</param>
		public void AddErrorMessage(int errId_, string fileName_, string[][] params_, bool isCritical_)
		{
			// The same errId_ picks different text from the critical and alert arrays. An ID
			// outside the chosen array throws IndexOutOfRangeException.
			string format = (isCritical_ ? CriticalText : AlertText)[errId_];
			// Find returns a default pair with a null Value when the file is not listed yet, so a
			// new list is added and files keep their first-seen order.
			List<string> lines = _messages.Find(x => x.Key == fileName_).Value;
			if (lines == null)
			{
				lines = new List<string>();
				_messages.Add(new KeyValuePair<string, List<string>>(fileName_, lines));
			}
			foreach (string[] p in params_)
			{
				// Each inner array fills {0}, {1}, ... of one line. For example, critical ID 1
				// with { "a.txt", "3" } gives the numeric-conversion line for row 3 of a.txt.
				lines.Add(string.Format(format, p));
			}
		}

		/// <summary>エラーがあるか</summary>
		public bool ErrorExists()
		{
			// A call to AddErrorMessage with an empty params_ still registers its file, so this
			// returns true even when there are no lines.
			return _messages.Count > 0;
		}

		/// <summary>深刻なエラーを表示します（読込は行いません）。</summary>
		public void MessageShowCritical()
		{
			MessageManager.ShowProc("テキストファイルに次のエラーがあるため、読込を中止しました。" + Environment.NewLine + GetText(),
				_messageManager.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>要注意なエラーを表示して、読込を続けるかを尋ねます。</summary>
		/// <returns>"Yes" または "No"</returns>
		public string MessageShowAlert()
		{
			return MessageManager.ShowProc("テキストファイルに次の注意があります。" + Environment.NewLine + GetText()
				+ Environment.NewLine + "読込を続けますか？",
				_messageManager.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning).ToString();
		}

		private string GetText()
		{
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, List<string>> kv in _messages)
			{
				// Each file becomes a blank line, its name in brackets, and one bulleted line per
				// message.
				sb.AppendLine();
				sb.AppendLine("［" + kv.Key + "］");
				foreach (string s in kv.Value) sb.AppendLine("・" + s);
			}
			return sb.ToString();
		}
	}

	/// <summary>例外の起きた場面（判定の種類）です。</summary>
	public enum ExceptionSituation
	{
		/// <summary>ファイルの入出力</summary>
		IOエラー関連 = 0
	}

	/// <summary>
	/// 処理中の例外を包みます。詳細の文と、場面ごとのメッセージ番号の判定を持ちます。
	/// </summary>
	public class LambdaException : Exception
	{
		public LambdaException(string message_, Exception innerException_)
			: base(message_, innerException_)
		{
		}

		/// <summary>詳細（元の例外の種類、文、呼び出し履歴）</summary>
		public string GetExceptionDetailString()
		{
			// Reports the wrapped exception when there is one, otherwise this exception itself.
			Exception e = InnerException ?? this;
			return e.GetType().FullName + ": " + e.Message + Environment.NewLine + e.StackTrace;
		}

		/// <summary>
		/// 元の例外が場面の既知のものなら、そのメッセージ番号を返します（ほかは空）。
		/// IOエラー関連：M17 アクセス権なし、M18 使用中、M19 フォルダなし、M20 書き込めない（空きなし・書き込み禁止）。
		/// </summary>
		public string JudgmentException(ExceptionSituation situation_)
		{
			Exception e = InnerException ?? this;
			if (situation_ == ExceptionSituation.IOエラー関連)
			{
				if (e is UnauthorizedAccessException) return "M17";
				// Checked before the IOException test because DirectoryNotFoundException derives
				// from IOException.
				if (e is DirectoryNotFoundException) return "M19";
				if (e is IOException)
				{
					// The low 16 bits of HResult hold the Win32 error code; for example,
					// 0x80070020 gives 32, which maps to M18.
					int code = e.HResult & 0xFFFF;
					if (code == 32 || code == 33) return "M18";         // 共有違反・ロック違反
					if (code == 112 || code == 19 || code == 39) return "M20";   // 空きなし・書き込み禁止
				}
			}
			// Other exceptions and other situations get an empty string.
			return "";
		}
	}
}
