/*
 * Turns a form ID into a print object and shows it in a preview dialog. A fixed table maps each ID
 * to a class name, and reflection finds that class in this assembly and calls whichever known
 * constructor it has. Adding a form therefore needs a table entry and a class with a matching
 * constructor. The two constructors choose the source: a DataManager for normal forms, or a
 * separate DataSet plus message manager for the confirmation list. CreateDocument builds the print
 * object, applies the selection and gathers its drawing classes. Preview shows that document in a
 * dialog and keeps the static IsActived set while it is open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 帳票 ID から印刷クラス（Print*）を作り、プレビューを表示します。
	/// </summary>
	/// <remarks>
	/// 帳票 ID と印刷クラスの対応は各印刷クラスのコードが扱う ID のとおりです。
	/// 印刷クラスは名前で探すので、まだ組み込まれていない印刷クラスの ID では null を返します。
	/// </remarks>
	public class PrintHotei
	{
		#region 帳票 ID と印刷クラス

		/// <summary>帳票 ID → 印刷クラスの名前</summary>
		private static readonly Dictionary<string, string> _classes = new Dictionary<string, string>
		{
			// 給与所得の源泉徴収票・給与支払報告書・決定通知書・個人別明細書
			{ "GENHYO", "PrintGENHYO" },
			{ "GENHYO_1", "PrintGENHYO" },
			{ "GENHYO_2", "PrintGENHYO" },
			{ "GENHYO_3", "PrintGENHYO" },
			{ "GENHYO_5", "PrintGENHYO" },
			{ "GENHYO_6", "PrintGENHYO" },
			{ "GENHYO_7", "PrintGENHYO" },
			{ "GENHYO_8", "PrintGENHYO" },
			{ "GENHYO_9", "PrintGENHYO" },
			{ "GENHYO_C", "PrintGENHYO" },
			{ "GENHYO_3_C", "PrintGENHYO" },
			// 源泉徴収票 訂正分
			{ "GENHYO_4", "PrintGNEHYO_TEISEI" },
			// 扶養控除等申告書
			{ "SHUYOU", "PrintSHUYOU_1" },
			{ "SHUYOU_1", "PrintSHUYOU_1" },
			{ "SHUYOU_2", "PrintSHUYOU_1" },
			// 保険料控除申告書
			{ "SHOKEN", "PrintSHOKEN" },
			// 源泉徴収簿
			{ "KGENBO_1", "PrintKGENBO" },
			{ "KGENBO_2", "PrintKGENBO" },
			// 給与・賞与の明細
			{ "KMESAI", "PrintKMESAI" },
			{ "TMESAI", "PrintTMESAI" },
			// 給与支払報告書 総括表
			{ "SOKATU", "PrintSOKATU" },
			{ "SOKATU_1", "PrintSOKATU" },
			{ "SOKATU_2", "PrintSOKATU" },
			{ "SOKATU_3", "PrintSOKATU" },
			{ "SOKATU_C", "PrintSOKATU" },
			// 退職所得の源泉徴収票・特別徴収票
			{ "TAISYK", "PrintTAISYK" },
			{ "TAISYK_2", "PrintTAISYK" },
			{ "TAISYK_3", "PrintTAISYK" },
			{ "TAISYK_4", "PrintTAISYK" },
			{ "TAISYK_1", "PrintTAISYK_TEISEI" },
			// 報酬、料金、契約金及び賞金の支払調書
			{ "HOUSYU", "PrintHOUSYU" },
			{ "HOUSYU_1", "PrintHOUSYU_TEISEI" },
			// 支払毎（一人別）
			{ "HITORI", "PrintGOTRAN1" },
			// 不動産の使用料等の支払調書
			{ "SIYORY", "PrintSIYORY" },
			{ "SIYORY_1", "PrintSIYORY_TEISEI" },
			// 不動産等の譲受けの対価の支払調書
			{ "YZRIUK", "PrintYZRIUK" },
			{ "YZRIUK_1", "PrintYZRIUK_TEISEI" },
			// 不動産等の売買又は貸付けのあっせん手数料の支払調書
			{ "ASSENN", "PrintASSENN" },
			{ "ASSENN_1", "PrintASSENN_TEISEI" },
			// 非居住者等に支払われる給与、報酬、年金及び賞金の支払調書
			{ "HIKYJU", "PrintHIKYJU" },
			{ "HIKYJU_1", "PrintHIKYJU_TEISEI" },
			// 配当、剰余金の分配、金銭の分配及び基金利息の支払調書
			{ "HAITOU", "PrintHAITOU" },
			{ "HAITOU_1", "PrintHAITOU" },
			{ "HAITOU_3", "PrintHAITOU" },
			{ "HAITOU_2", "PrintHAITOU_TEISEI" },
			// 源泉所得税の納付書
			{ "NIPPAN", "PrintNIPPAN" },
			{ "NIPPAN_1", "PrintNIPPAN" },
			{ "NIPPAN_2", "PrintNIPPAN" },
			{ "NNOTOK", "PrintNNOTOK" },
			{ "NNOTOK_1", "PrintNNOTOK" },
			{ "NNOTOK_2", "PrintNNOTOK" },
			{ "NHOSYU", "PrintNHOSYU" },
			{ "NHOSYU_1", "PrintNHOSYU" },
			{ "NHOSYU_2", "PrintNHOSYU" },
			// 源泉所得税納付管理表・報酬等の源泉所得税納付管理表（一覧）
			{ "NKANRI", "PrintNofuKanri" },
			{ "HKANRI", "PrintNofuKanri" },
			// 給与所得の源泉徴収票等の法定調書合計表（合計分・追加分・訂正分・無効分）
			{ "GHOTEI", "PrintGHOTEI" },
			{ "GHOTEI_1", "PrintGHOTEI" },
			{ "GHOTEI_2", "PrintGHOTEI" },
			{ "GHOTEI_3", "PrintGHOTEI" },
			{ "GHOTEI_4", "PrintGHOTEI" },
			{ "GHOTEI_C", "PrintGHOTEI" },
			// マイナンバー確認一覧
			{ "CFMLST", "PrintCFMLST" },
		};

		#endregion

		#region フィールド

		/// <summary>
		/// Set only by the DataSet constructor; when it is non-null, CreateDocument takes the
		/// four-argument constructor path instead of the DataManager one.
		/// </summary>
		private readonly DataSet _dataSet;
		private readonly MessageManager _messageMan;

		#endregion

		#region コンストラクタ

		/// <summary>データの帳票をプレビューします。</summary>
		public PrintHotei(DataManager dm_)
		{
			// The DataSet and message manager stay null here, so CreateDocument uses the
			// DataManager path and Preview takes messages from DataManager.
			DataManager = dm_;
		}

		/// <summary>DataManager の外で作ったデータ（マイナンバー確認一覧など）をプレビューします。</summary>
		public PrintHotei(DataSet ds_, MessageManager messageMan_)
		{
			// DataManager stays null unless the caller sets the property, and that value is passed
			// on to the print class as is.
			_dataSet = ds_;
			_messageMan = messageMan_;
		}

		#endregion

		#region プロパティ

		/// <summary>プレビューを表示している間 true（二重に開かないため）</summary>
		public static bool IsActived { get; set; }

		/// <summary>データ</summary>
		public DataManager DataManager { get; set; }

		/// <summary>プレビューに印字設定のボタンを出すか</summary>
		public bool IsInjiSetteiButton { get; set; }

		#endregion

		#region 印字設定

		/// <summary>
		/// 印字設定（FormPrintSetting）の効く帳票か。FormPrintSetting がタブを選ぶ帳票と、帳票共通の設定
		/// （年分・所得税の 0 円）を読む帳票（SHUYOU、NIPPAN、NNOTOK、NHOSYU）です。
		/// </summary>
		public static bool IsInjiSettei(string ID_)
		{
			// Only the part before the first underscore counts, so "GENHYO_3_C" matches as GENHYO;
			// a null ID becomes empty and returns false.
			switch ((ID_ ?? string.Empty).Split('_')[0])
			{
				case "GHOTEI": case "GHAITO": case "GHKYJU": case "GENHYO": case "SOKATU": case "KGENBO":
				case "KOBETU": case "SHUYOU": case "SHOKEN": case "TAISYK": case "NIPPAN": case "NNOTOK": case "NHOSYU":
					return true;
				default:
					return false;
			}
		}

		#endregion

		#region 印刷クラスの作成

		/// <summary>
		/// 帳票 ID の印刷クラスを作ります。組み込まれていない ID では null を返します。
		/// </summary>
		/// <param name="ID_">帳票 ID</param>
		/// <param name="dm_">データ</param>
		/// <param name="preview_">プレビュー用か（支払調書の印刷クラスに渡します）</param>
		public static PrintClass Load(string ID_, DataManager dm_, bool preview_)
		{
			Type t = FindClass(ID_);
			if (t == null) return null;
			// The three-argument constructor is tried first so classes taking a preview flag
			// receive it. Others fall back to (string, DataManager), and a class with neither
			// yields null.
			ConstructorInfo withPreview = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new Type[] { typeof(string), typeof(DataManager), typeof(bool) }, null);
			if (withPreview != null)
			{
				return (PrintClass)withPreview.Invoke(new object[] { ID_, dm_, preview_ });
			}
			ConstructorInfo plain = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new Type[] { typeof(string), typeof(DataManager) }, null);
			return plain == null ? null : (PrintClass)plain.Invoke(new object[] { ID_, dm_ });
		}

		/// <summary>
		/// DataManager の外で作ったデータの印刷クラスを作ります（マイナンバー確認一覧）。
		/// 印刷クラスに (string, DataSet, DataManager, InjiSetteiItemCFMLST) のコンストラクタがなければ null です。
		/// </summary>
		public static PrintClass Load(string ID_, DataSet ds_, DataManager dm_, InjiSetteiItemCFMLST injiItem_)
		{
			Type t = FindClass(ID_);
			if (t == null) return null;
			ConstructorInfo c = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new Type[] { typeof(string), typeof(DataSet), typeof(DataManager), typeof(InjiSetteiItemCFMLST) }, null);
			// A null settings argument is replaced with defaults before the constructor is
			// invoked.
			return c == null ? null : (PrintClass)c.Invoke(new object[] { ID_, ds_, dm_, injiItem_ ?? new InjiSetteiItemCFMLST() });
		}

		/// <summary>帳票 ID の印刷クラスの型を返します。</summary>
		private static Type FindClass(string ID_)
		{
			string name;
			if (ID_ == null || !_classes.TryGetValue(ID_, out name)) return null;
			// Looks the class up by its full name in this assembly only. An ID that is in the
			// table but whose class is not present returns null, as does an unknown or null ID.
			return typeof(PrintHotei).Assembly.GetType(typeof(PrintHotei).Namespace + "." + name);
		}

		#endregion

		#region プレビュー

		/// <summary>
		/// 帳票をプレビューします。index_ が 0 以上ならその表示順の 1 件、そうでなければ items_ で選ばれたもの（null は先頭の用紙）です。
		/// </summary>
		/// <param name="ID_">帳票 ID</param>
		/// <param name="index_">表示順（-1 は items_ を使う）</param>
		/// <param name="items_">選ばれた行（VIEWIDX 順）</param>
		public void Preview(string ID_, int index_, bool[] items_)
		{
			HandDocument doc = CreateDocument(ID_, index_, items_);
			if (doc == null)
			{
				// When there is no print class, message M64 appears only if a message manager came
				// through the DataSet constructor; otherwise the call just returns.
				if (_messageMan != null) _messageMan.MessageShow("M64");
				return;
			}
			using (PrintPreviewDialog dialog = new PrintPreviewDialog())
			{
				dialog.DataManager = DataManager;
				dialog.ID = ID_;
				dialog.IsRowIndex = index_;
				// Prefers the manager given to the constructor, then the data's own manager, else
				// null.
				dialog.MessageMan = _messageMan ?? (DataManager != null ? DataManager.MessageMan : null);
				dialog.Option2 = IsInjiSetteiButton;
				dialog.Document = doc;
				dialog.Text = doc.DocumentName;
				// IsActived is cleared in finally, so an exception from the dialog does not leave
				// it set.
				IsActived = true;
				try
				{
					dialog.ShowDialog();
				}
				finally
				{
					IsActived = false;
				}
			}
		}

		/// <summary>
		/// プレビューや印刷に使う文書を作ります。印刷クラスがなければ null です。
		/// </summary>
		public HandDocument CreateDocument(string ID_, int index_, bool[] items_)
		{
			// The DataSet path always passes fresh default settings, so no caller-chosen settings
			// reach the list here.
			PrintClass p = _dataSet != null
				? Load(ID_, _dataSet, DataManager, new InjiSetteiItemCFMLST())
				: Load(ID_, DataManager, true);
			if (p == null) return null;
			// An index of 0 or more selects one record by display order; otherwise the flag array
			// selects several, and a null array is passed as empty.
			if (index_ >= 0)
			{
				p.SetSelectedItems(index_);
			}
			else
			{
				p.SetSelectedItems(items_ ?? new bool[0]);
			}
			HandDocument doc = new HandDocument();
			// The document name comes from the first drawing class, or from the ID when the print
			// class produced none.
			doc.DocumentName = p.DrawClasses.Count > 0 ? p.DrawClasses[0].DocumentName : ID_;
			doc.DrawClassList.AddRange(p.DrawClasses);
			return doc;
		}

		#endregion
	}
}
