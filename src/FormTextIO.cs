using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Microsoft.VisualBasic.FileIO;
using System.IO;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hotei27
{
    /// <summary>
    /// Modal dialog whose direction (read or write) is fixed when it is built; with the
    /// parameterless constructor Type stays at its default 読込 and IOTable and KMESAICheckBoxList
    /// stay empty or unset, so the working constructor is the one that takes the caller and the
    /// managers.
    /// </summary>
    public class FormTextIO : FormDialogBaseHotei
    {
        /// <summary>
        /// テキストIO
        /// </summary>
        public enum TextIO
        {
            /// <summary>
            /// 読込
            /// </summary>
            読込 = 0,
            /// <summary>
            /// 出力
            /// </summary>
            出力 = 1
        }

        /// <summary>
        /// ファイル形式
        /// </summary>
        public enum FileType
        {
            /// <summary>
            /// Chosen by the two radio buttons through GetFileType: CSV means comma delimiter and
            /// the .csv extension, TAB means tab delimiter and the .txt extension, for both reading
            /// and writing.
            /// </summary>
            CSV = 0,
            TAB = 1
        }

        private const int PROGRESS_INCREMENT = 5;
        /// <summary>
        /// Comma-separated column headings written as the first record of an output file; the Nth
        /// title belongs to the Nth code of the matching *_IDENTIFIER_CSV list, and
        /// GetColumnTitleFromIdentifier and GetIdentifierAndTitleForErrMsg rely on that position
        /// match, so both lists must keep the same length and order.
        /// </summary>
        private const string KSITYO_TITLE_CSV = "市町村名,郵便番号(前),郵便番号(後),提出先名称(上段),提出先名称(下段),提出先所在地(上段),提出先所在地(下段)";
        private const string KSYAIN_TITLE_CSV = "社員No.,所属,氏名(カナ),氏名,役職名,郵便番号(前),郵便番号(後),住所(上段),住所(下段),提出市町村,法人役員該当,住民税の徴収方法,生年月日,配偶者の有無,世帯主氏名,世帯主続柄,入社年月日,退職年月日";
        private const string KMESAI_TITLE_CSV = "社員No.,氏名,総支給金額,非課税分,差引,健康保険,厚生年金,雇用保険,その他保険料,計,社保控除後,税率,所得税,住民税,その他控除額,控除額計,差引支給額,扶養者数";
        private const string KJUKYU_TITLE_CSV = "受給者No.,郵便番号(前),郵便番号(後),住所,氏名(カナ),氏名";

        /// <summary>
        /// Output column order and the lookup list for titles (passed as the TextIODef output
        /// identifiers); A007 sits right after A004 so the two lines of KSITYO_D_1_C14 are written
        /// side by side.
        /// </summary>
        private const string KSITYO_IDENTIFIER_CSV = "A001,A002,A003,A004,A007,A005,A006";
        private const string KSYAIN_IDENTIFIER_CSV = "B001,B002,B003,B004,B005,B006,B007,B008,B009,B010,B011,B012,B013,B014,B015,B016,B017,B018";
        private const string KMESAI_IDENTIFIER_CSV = "C001,C002,C003,C004,C005,C006,C007,C008,C009,C010,C011,C012,C013,C014,C015,C016,C017,C018";
        private const string KJUKYU_IDENTIFIER_CSV = "D001,D002,D003,D004,D005,D006";
        /// <summary>
        /// 読込データ選択（読込可能軸）
        /// </summary>
        private const string KSITYO_IDENTIFIER_READ_CSV = "A001,A002,A003,A004,A007,A005,A006";
        /// <summary>
        /// Codes accepted in a header when reading; a mapped code missing from this list is blanked
        /// by checkIdentifier, so the column is ignored without any error.
        /// </summary>
        private const string KSYAIN_IDENTIFIER_READ_CSV = "B001,B002,B003,B004,B005,B006,B007,B008,B009,B010,B011,B012,B013,B014,B015,B016,B017,B018";
        /// <summary>
        /// KMESAI leaves out C005, C010, C011, C016 and C017, so a file written by this dialog can
        /// be read back and those columns are simply skipped.
        /// </summary>
        private const string KMESAI_IDENTIFIER_READ_CSV = "C001,C002,C003,C004,C006,C007,C008,C009,C012,C013,C014,C015,C018";
        /// <summary>
        /// 読込データ選択（キー指定）
        /// </summary>
        private const string KSITYO_IDENTIFIER_READ_KEY_CSV = "A001";
        /// <summary>
        /// Key codes: checkIdentifier requires each of them in the header, and CheckInput joins
        /// their values with "_" in this order to detect duplicate rows, e.g. B001 " 1,234 " and
        /// B004 "X" give the key "1234_X".
        /// </summary>
        private const string KSYAIN_IDENTIFIER_READ_KEY_CSV = "B001,B004";
        /// <summary>
        /// C001 and C002 are matched later against the C11 and C14 columns of KSYAIN1 to find the
        /// employee a pay row belongs to.
        /// </summary>
        private const string KMESAI_IDENTIFIER_READ_KEY_CSV = "C001,C002";
        /// <summary>
        /// 読込データ選択（必須入力）
        /// </summary>
        private const string KSITYO_IDENTIFIER_READ_IMPORTANT_CSV = "A001";
        /// <summary>
        /// Values under these codes are checked by checkInputVal as critical errors, which block
        /// the whole import; KMESAI has none, so its value problems are only alerts.
        /// </summary>
        private const string KSYAIN_IDENTIFIER_READ_IMPORTANT_CSV = "B001,B004";
        private const string KMESAI_IDENTIFIER_READ_IMPORTANT_CSV = "";
        /// <summary>
        /// 読込データ選択（要注意）
        /// </summary>
        private const string KSITYO_IDENTIFIER_READ_ALERT_CSV = "";
        /// <summary>
        /// Codes listed here raise an alert (識別子の未入力) when absent from the header, and only when no
        /// critical error has been recorded yet; an empty list means no such alert.
        /// </summary>
        private const string KSYAIN_IDENTIFIER_READ_ALERT_CSV = "";
        /// <summary>
        /// For KMESAI a missing C003, C006, C007, C008, C013 or C018 header lets the user decide
        /// whether to continue instead of blocking the read.
        /// </summary>
        private const string KMESAI_IDENTIFIER_READ_ALERT_CSV = "C003,C006,C007,C008,C013,C018";

        /// <summary>
        /// Base file names; the path is folder + "\" + name + GetExtension(), e.g. KSYAIN_FILENAME
        /// with CSV selected gives 社員.csv in the chosen folder.
        /// </summary>
        private const string KSITYO_FILENAME = "市町村";
        private const string KSYAIN_FILENAME = "社員";
        private const string KJUKYU_FILENAME = "受給者(報酬料金等)";

        /// <summary>給与明細ファイル名称の設定</summary>
        /// <param name="chkname_">給与明細のチェックボックス名称</param>
        private string KMESAI_FILENAME(string chkname_)
        {
            // Gives each of the eighteen KMESAI checkboxes its own file base name; an unknown name
            // yields "", which would make the file name just the extension.
            switch (chkname_)
            {
                case "chkKMESAI1":
                    return "給与(１月分)";
                case "chkKMESAI2":
                    return "給与(２月分)";
                case "chkKMESAI3":
                    return "給与(３月分)";
                case "chkKMESAI4":
                    return "給与(４月分)";
                case "chkKMESAI5":
                    return "給与(５月分)";
                case "chkKMESAI6":
                    return "給与(６月分)";
                case "chkKMESAI7":
                    return "給与(７月分)";
                case "chkKMESAI8":
                    return "給与(８月分)";
                case "chkKMESAI9":
                    return "給与(９月分)";
                case "chkKMESAI10":
                    return "給与(１０月分)";
                case "chkKMESAI11":
                    return "給与(１１月分)";
                case "chkKMESAI12":
                    return "給与(１２月分１回目)";
                case "chkKMESAI13":
                    return "給与(１２月分２回目)";
                case "chkKMESAI14":
                    return "賞与(１回目)";
                case "chkKMESAI15":
                    return "賞与(２回目)";
                case "chkKMESAI16":
                    return "賞与(３回目)";
                case "chkKMESAI17":
                    return "賞与(４回目)";
                case "chkKMESAI18":
                    return "賞与(５回目)";
                default:
                    return "";
            }
        }

        private Lambda.DataManager D;
        private Lambda.CalcManager C;
        /// <summary>
        /// Read or write mode, set once in the constructor and consulted by every step that differs
        /// between the two directions.
        /// </summary>
        private TextIO Type;
        /// <summary>
        /// One entry per checkbox in the order added by MakeIOTable (KSITYO, KSYAIN, KJUKYU, then
        /// KMESAI 1 to 18); InputExecute writes tables in this order, so employees imported from
        /// the KSYAIN file already exist when KMESAI rows look them up.
        /// </summary>
        private List<TextIOTable> IOTable;
        /// <summary>
        /// The four TextIODef objects; every KMESAI entry shares the same KMESAIDef, so the forms
        /// SetFormMDI caches on it and any cell changes made through them are shared by all
        /// eighteen files.
        /// </summary>
        private List<TextIODef> IODef;

        /// <summary>
        /// Result of the last Execute, read by buttonOK_Click to decide whether to close; it starts
        /// true, so a click that skips Execute still closes the dialog with OK.
        /// </summary>
        private bool IsEnd;
        /// <summary>
        /// The calling form; cast to FormMain to redraw child windows after a run and to detach
        /// this dialog when it closes.
        /// </summary>
        private object Sender;

        /// <summary>
        /// A004 and A007 both target C14, and A005 and A006 both target C15. Each pair is the upper
        /// and lower line of one multi-line column: output splits the stored text at the line
        /// break, and reading joins each pair back into its column.
        /// </summary>
        private string[,] KSITYO_MAPPING = new string[,]
        {
            { "A001", "KSITYO_D_1_C11" },
            { "A002", "KSITYO_D_1_C12" },
            { "A003", "KSITYO_D_1_C13" },
            { "A004", "KSITYO_D_1_C14" },
            { "A007", "KSITYO_D_1_C14" },
            { "A005", "KSITYO_D_1_C15" },
            { "A006", "KSITYO_D_1_C15" }
        };
        /// <summary>
        /// B008 and B009 both target KSYAIN_D_1_C18 as the upper and lower line of one two-line
        /// column, joined and split like the KSITYO pairs; B012 targets C23, which reading checks
        /// but does not store.
        /// </summary>
        private string[,] KSYAIN_KSYAIN_MAPPING = new string[,]
        {
            { "B001", "KSYAIN_D_1_C11" },
            { "B002", "KSYAIN_D_1_C12" },
            { "B003", "KSYAIN_D_1_C13" },
            { "B004", "KSYAIN_D_1_C14" },
            { "B005", "KSYAIN_D_1_C15" },
            { "B006", "KSYAIN_D_1_C16" },
            { "B007", "KSYAIN_D_1_C17" },
            { "B008", "KSYAIN_D_1_C18" },
            { "B009", "KSYAIN_D_1_C18" },
            { "B010", "KSYAIN_D_1_C19" },
            { "B011", "KSYAIN_D_1_C20" },
            { "B012", "KSYAIN_D_1_C23" }
        };
        /// <summary>
        /// Although B017 and B018 target KSYAIN1 columns, they sit in this array; GetFieldNo
        /// searches both arrays, and the table part of the field number, not the array, decides
        /// whether the main or sub form supplies the cell definition.
        /// </summary>
        private string[,] KSYAIN_KOBETU_MAPPING = new string[,]
        {
            { "B013", "KOBETU_D_2_C402" },
            { "B014", "KOBETU_D_2_C406" },
            { "B015", "KOBETU_D_2_C407" },
            { "B016", "KOBETU_D_2_C408" },
            { "B017", "KSYAIN_D_1_C25" },
            { "B018", "KSYAIN_D_1_C28" }
        };
        /// <summary>
        /// The two link columns of a pay file; they are never written to KMESAI1 by
        /// SetTextDataToDataRow because the KMESAI1 row is found through the employee instead.
        /// </summary>
        private string[,] KMESAI_KSYAIN_MAPPING = new string[,]
        {
            { "C001", "KMESAI_D_1_C11" },
            { "C002", "KMESAI_D_1_C14" }
        };
        /// <summary>給与明細入力データ項目をマッピング設定する</summary>
        /// <param name="chkbox_">給与明細のテーブル名設定チェックボックス</param>
        /// <param name="isDef_">標準（初期値）を適用するか</param>
        private string[,] KMESAI_KMESAI_MAPPING(CheckBox chkbox_, bool isDef_)
        {
            // t is the two-digit block number inserted into every KMESAI column name; it stays ""
            // only for a checkbox name not listed below.
            string t = "";
            // The default mapping, built once for the shared KMESAIDef, uses block 13 (the same as
            // chkKMESAI1) and sends C012 to KMESAI_D_1_C2; cell definitions are looked up through
            // this mapping for every pay file.
            if (isDef_)
            {
                t = "13";
            }
            else
            {
                // Block number is the checkbox number plus 12, e.g. chkKMESAI5 gives "17", so C003
                // maps to KMESAI_D_1_C1701 and C018 to KMESAI_D_1_C1716.
                switch (chkbox_.Name)
                {
                    case "chkKMESAI1":
                        t = "13";
                        break;
                    case "chkKMESAI2":
                        t = "14";
                        break;
                    case "chkKMESAI3":
                        t = "15";
                        break;
                    case "chkKMESAI4":
                        t = "16";
                        break;
                    case "chkKMESAI5":
                        t = "17";
                        break;
                    case "chkKMESAI6":
                        t = "18";
                        break;
                    case "chkKMESAI7":
                        t = "19";
                        break;
                    case "chkKMESAI8":
                        t = "20";
                        break;
                    case "chkKMESAI9":
                        t = "21";
                        break;
                    case "chkKMESAI10":
                        t = "22";
                        break;
                    case "chkKMESAI11":
                        t = "23";
                        break;
                    case "chkKMESAI12":
                        t = "24";
                        break;
                    case "chkKMESAI13":
                        t = "25";
                        break;
                    case "chkKMESAI14":
                        t = "26";
                        break;
                    case "chkKMESAI15":
                        t = "27";
                        break;
                    case "chkKMESAI16":
                        t = "28";
                        break;
                    case "chkKMESAI17":
                        t = "29";
                        break;
                    case "chkKMESAI18":
                        t = "30";
                        break;
                }
            }

            // C003 to C018 take suffixes 01 to 16 inside the block; C012 alone points to
            // KMESAI_D_1_C2 in the default mapping, which is how reading and writing recognise the
            // 税率 column by comparing against that value.
            string[,] s = new string[,]
            {
                { "C003", "KMESAI_D_1_C" + t + "01" },
                { "C004", "KMESAI_D_1_C" + t + "02" },
                { "C005", "KMESAI_D_1_C" + t + "03" },
                { "C006", "KMESAI_D_1_C" + t + "04" },
                { "C007", "KMESAI_D_1_C" + t + "05" },
                { "C008", "KMESAI_D_1_C" + t + "06" },
                { "C009", "KMESAI_D_1_C" + t + "07" },
                { "C010", "KMESAI_D_1_C" + t + "08" },
                { "C011", "KMESAI_D_1_C" + t + "09" },
                { "C012", isDef_ ? "KMESAI_D_1_C2" : "KMESAI_D_1_C" + t + "10" },
                { "C013", "KMESAI_D_1_C" + t + "11" },
                { "C014", "KMESAI_D_1_C" + t + "12" },
                { "C015", "KMESAI_D_1_C" + t + "13" },
                { "C016", "KMESAI_D_1_C" + t + "14" },
                { "C017", "KMESAI_D_1_C" + t + "15" },
                { "C018", "KMESAI_D_1_C" + t + "16" }
            };

            return s;
        }
        /// <summary>
        /// Output-only table (its read lists are empty); D005 is written before D006 even though it
        /// maps to a higher column number.
        /// </summary>
        private string[,] KJUKYU_MAPPING = new string[,]
        {
            { "D001", "KJUKYU_D_1_C11" },
            { "D002", "KJUKYU_D_1_C12" },
            { "D003", "KJUKYU_D_1_C13" },
            { "D004", "KJUKYU_D_1_C14" },
            { "D005", "KJUKYU_D_1_C20" },
            { "D006", "KJUKYU_D_1_C15" }
        };

        private string[] KSITYO_TABLES = new string[] { "KSITYO1" };
        private string[] KSYAIN_TABLES = new string[] { "KSYAIN1", "KOBETU2" };
        private string[] KMESAI_TABLES = new string[] { "KMESAI1", "KSYAIN1" };
        private string[] KJUKYU_TABLES = new string[] { "KJUKYU1" };

        /// <summary>
        /// The eighteen KMESAI checkboxes in number order, filled in MakeIOTable; the select-all
        /// logic, OutPutSetting and InputSetting walk it, so they need MakeIOTable to have run
        /// first.
        /// </summary>
        private CheckBox[] KMESAICheckBoxList;

        /// <summary>
        /// Sets up only the collections and the controls; no IOTable entries, mode, data references
        /// or captions are prepared.
        /// </summary>
        public FormTextIO()
        {
            IOTable = new List<TextIOTable>();
            IODef = new List<TextIODef>();
            IsEnd = true;
            Sender = new object();

            InitializeComponent();
        }

        /// <summary>クラスの初期化</summary>
        /// <param name="sender_">呼び出し元フォーム</param>
        /// <param name="type_">テキストIOの種類（読込 OR 出力）</param>
        /// <param name="D_">データ管理クラス</param>
        /// <param name="M_">メッセージ管理クラス</param>
        /// <param name="C_">計算管理クラス</param>
        public FormTextIO(object sender_, TextIO type_, Lambda.DataManager D_, MessageManager M_, Lambda.CalcManager C_)
        {
            // Same field setup as the parameterless constructor; InitializeComponent must come
            // before MakeIOTable because MakeIOTable stores the checkbox controls inside the
            // TextIOTable entries.
            IOTable = new List<TextIOTable>();
            IODef = new List<TextIODef>();
            IsEnd = true;
            Sender = new object();

            InitializeComponent();

            Sender = sender_;
            Type = type_;
            D = D_;
            C = C_;
            MessageMan = M_;

            // MakeIOTable must precede FormSetting, since FormSetting's InputSetting walks IOTable
            // and KMESAICheckBoxList.
            MakeIOTable();

            FormSetting();

            // 「給与明細入力（    　）」が一つのラベルなので中の全角スペースを動的生成
            Bitmap bitmap = new Bitmap(100, 100);
            // The bitmap exists only to give TextRenderer a drawing surface for measuring text in
            // the group box font.
            Graphics graphics = Graphics.FromImage(bitmap);
            // Places the select-all checkbox just past the measured width of the caption prefix
            // plus 10 px, so it appears inside the parentheses of the group caption.
            chkKMESAIAll.Left = 10 + TextRenderer.MeasureText(graphics, "給与明細入力（", grpReadableData_Kyuyo.Font).Width;

            string marginSpace = "";
            // Adds full-width spaces until the padding is at least as wide as the checkbox, at
            // most ten; e.g. if a space measured 14 px and the checkbox 67 px, the loop stops at
            // five spaces (70 px).
            while (TextRenderer.MeasureText(graphics, marginSpace, grpReadableData_Kyuyo.Font).Width < chkKMESAIAll.Size.Width && marginSpace.Length < 10)
            {
                marginSpace += "　";
            }
            // One more full-width space follows the padding so the closing parenthesis clears the
            // checkbox.
            grpReadableData_Kyuyo.Text = "給与明細入力（" + marginSpace + "　）";

            // Suffix for the tooltips below, so the same controls describe writing in output mode
            // and reading in read mode.
            string strFunction = type_ == TextIO.出力 ? "でファイルを出力します" : "のファイルを読込みます";

            // ツールチップの登録
            SetTooltip(rdoFileTypeCSV, "CSV形式（カンマ区切り）" + strFunction, "CSV形式");
            SetTooltip(rdoFileTypeText, "テキスト形式（タブ区切り）" + strFunction, "テキスト形式");
            // The folder button tooltip names the output folder or the source folder according to
            // the mode.
            SetTooltip(btnChangeFolder, (type_ == TextIO.出力 ? "出力先" : "読込元") + "のフォルダを変更します", "フォルダ変更");
        }

        /// <summary>ディレクトリ変更ボタン</summary>
        private void button_SelectDir_Click(object sender, EventArgs e)
        {
            // The label text is the working folder for every file path in this dialog, so the
            // picker starts there and a confirmed choice replaces it.
            folderDialog.SelectedPath = lblFileDirectory.Text;
            folderDialog.Description = "フォルダの選択";

            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                lblFileDirectory.Text = folderDialog.SelectedPath;

                // In read mode a new folder means different files, so the checkboxes are probed
                // again.
                if (Type == TextIO.読込) InputSetting();
            }
        }

        /// <summary>ラジオボタン選択時</summary>
        private void rdoFileType_Click(object sender, EventArgs e)
        {
            // Switching format changes the extension every path uses, so DataTypeChange re-probes
            // the files in read mode.
            DataTypeChange();
        }

        /// <summary>入出力テーブル情報設定クラス作成</summary>
        private void MakeIOTable()
        {
            // Arguments are: id, titles, output identifiers, mapping arrays, then the read, key,
            // important and alert lists.
            TextIODef KSITYODef = new TextIODef("KSITYO", KSITYO_TITLE_CSV, KSITYO_IDENTIFIER_CSV,
                new string[][,] { KSITYO_MAPPING },
                KSITYO_IDENTIFIER_READ_CSV, KSITYO_IDENTIFIER_READ_KEY_CSV, KSITYO_IDENTIFIER_READ_IMPORTANT_CSV, KSITYO_IDENTIFIER_READ_ALERT_CSV);
            TextIODef KSYAINDef = new TextIODef("KSYAIN", KSYAIN_TITLE_CSV, KSYAIN_IDENTIFIER_CSV,
                new string[][,] { KSYAIN_KSYAIN_MAPPING, KSYAIN_KOBETU_MAPPING },
                KSYAIN_IDENTIFIER_READ_CSV, KSYAIN_IDENTIFIER_READ_KEY_CSV, KSYAIN_IDENTIFIER_READ_IMPORTANT_CSV, KSYAIN_IDENTIFIER_READ_ALERT_CSV);
            // The KMESAI definition gets the default block-13 mapping; TextIODef.Mappings lookups
            // therefore always see that mapping, while each KMESAI TextIOTable gets its own block
            // mapping through addMappings below.
            TextIODef KMESAIDef = new TextIODef("KMESAI", KMESAI_TITLE_CSV, KMESAI_IDENTIFIER_CSV,
                new string[][,] { KMESAI_KSYAIN_MAPPING, KMESAI_KMESAI_MAPPING(null, true) },
                KMESAI_IDENTIFIER_READ_CSV, KMESAI_IDENTIFIER_READ_KEY_CSV, KMESAI_IDENTIFIER_READ_IMPORTANT_CSV, KMESAI_IDENTIFIER_READ_ALERT_CSV);
            // Empty read lists make KJUKYU output-only: InputSetting never enables its checkbox in
            // read mode.
            TextIODef KJUKYUDef = new TextIODef("KJUKYU", KJUKYU_TITLE_CSV, KJUKYU_IDENTIFIER_CSV,
                new string[][,] { KJUKYU_MAPPING },
                "", "", "", "");

            // IODef holds the definitions for reference; the IOTable entries below carry their own
            // reference to the same objects.
            IODef.Add(KSITYODef);
            IODef.Add(KSYAINDef);
            IODef.Add(KMESAIDef);
            IODef.Add(KJUKYUDef);

            // Order here is processing order for every loop over IOTable, with the KMESAI entries
            // appended last.
            IOTable.Add(new TextIOTable("KSITYO", KSITYO_FILENAME, chkKSITYO, KSITYODef));

            IOTable.Add(new TextIOTable("KSYAIN", KSYAIN_FILENAME, chkKSYAIN, KSYAINDef));
            IOTable.Add(new TextIOTable("KJUKYU", KJUKYU_FILENAME, chkKJUKYU, KJUKYUDef));

            KMESAICheckBoxList = new CheckBox[]
            {
                chkKMESAI1, chkKMESAI2, chkKMESAI3, chkKMESAI4, chkKMESAI5, chkKMESAI6, chkKMESAI7, chkKMESAI8, chkKMESAI9,
                chkKMESAI10, chkKMESAI11, chkKMESAI12, chkKMESAI13, chkKMESAI14, chkKMESAI15, chkKMESAI16, chkKMESAI17, chkKMESAI18
            };
            // One entry per pay checkbox, each with its own file name and a mapping set of the two
            // link columns plus that checkbox's block columns; output reads column names from
            // these per-entry mappings.
            foreach (CheckBox c in KMESAICheckBoxList)
            {
                TextIOTable kmesaiIOTable = new TextIOTable("KMESAI", KMESAI_FILENAME(c.Name), c, KMESAIDef);
                kmesaiIOTable.addMappings(new string[][,] { KMESAI_KSYAIN_MAPPING, KMESAI_KMESAI_MAPPING(c, false) });
                IOTable.Add(kmesaiIOTable);
            }
        }

        /// <summary>画面表示時の設定</summary>
        private void FormSetting()
        {
            // Read and write both start in CSV format with the delete option off, and both start
            // from the folder saved as InputDirectory in the configuration.
            rdoFileTypeCSV.Checked = true;
            chkDelDataBeforeReadFile.Checked = false;
            lblFileDirectory.Text = Lambda.ConfigManager.GetInstance().Setting.InputDirectory;

            // InputSetting probes files and enables checkboxes; OutPutSetting relabels the form
            // and hides the load options.
            if (Type == TextIO.読込) InputSetting();
            else OutPutSetting();
        }

        /// <summary>入力時の画面表示時の設定</summary>
        private void InputSetting()
        {
            // A table is offered only when its file exists in the current folder with the current
            // extension and its kind has readable identifiers (not 受給者, which is output only),
            // and every offered file starts checked. Any exception while probing
            // disables all of them.
            try
            {
                // The pay group is enabled before probing; the block after the try disables it
                // again when no pay file turned up.
                grpReadableData_Kyuyo.Enabled = true;

                foreach (TextIOTable t in IOTable)
                {
                    // Same path rule as CheckInput, InputExecute and CheckFolderAndFileExists, so
                    // what is enabled here is what those methods later open.
                    string FilePath = lblFileDirectory.Text + @"\" + t.FileName + GetExtension();
                    if (File.Exists(FilePath) && t.TextIODef.IdentifierIn != string.Empty)
                    {
                        t.CheckBox.Enabled = true;
                        t.CheckBox.Checked = true;
                    }
                    else
                    {
                        t.CheckBox.Enabled = false;
                        t.CheckBox.Checked = false;
                    }
                }

                // The load option group is shown only in read mode; OutPutSetting hides it.
                grpLoadOption.Visible = true;
            }
            catch
            {
                foreach (TextIOTable t in IOTable)
                {
                    t.CheckBox.Enabled = false;
                    t.CheckBox.Checked = false;
                }
            }

            // With no pay file available, the select-all box, the pay group and the
            // delete-before-read option (which only concerns pay data, per its label) are
            // unchecked and disabled.
            if (isKMESAICheckBoxAllDisabled())
            {
                chkKMESAIAll.Checked = false;
                chkKMESAIAll.Enabled = false;
                grpReadableData_Kyuyo.Enabled = false;
                chkDelDataBeforeReadFile.Checked = false;
                chkDelDataBeforeReadFile.Enabled = false;
            }
            else
            {
                grpReadableData_Kyuyo.Enabled = true;
                // The select-all box shows checked only when every enabled pay checkbox is
                // checked.
                chkKMESAIAll.Checked = isKMESAICheckBoxAllChecked();
                chkKMESAIAll.Enabled = true;
                chkDelDataBeforeReadFile.Enabled = true;
            }
        }

        /// <summary>出力時の画面表示時の設定</summary>
        private void OutPutSetting()
        {
            // Write mode renames the form and rewrites the read-mode captions set by
            // InitializeComponent.
            Name = "FormTextIO2";
            this.Text = "テキストファイルの出力";
            titleLabel.Text = this.Text;

            grpReadableData.Text = "出力データ選択";
            grpFileFolder.Text = "出力先フォルダ";
            // The hidden option group's height is taken off both the minimum and the actual
            // height, e.g. a 580 px tall form with a 46 px group becomes 534 px.
            int formHeightWithoutOption = this.Height - grpLoadOption.Height;
            grpLoadOption.Visible = false;
            MinimumSize = new Size(MinimumSize.Width, formHeightWithoutOption);
            Height = formHeightWithoutOption;

            // In write mode no pay file is selected at first, and the select-all box starts clear
            // as well.
            foreach (CheckBox chk in KMESAICheckBoxList) { chk.Checked = false; }
            chkKMESAIAll.Checked = false;
        }

        /// <summary>保存時処理</summary>
        /// <returns>返還値（保存完了可否）</returns>
        private bool Execute()
        {
            // Returns true only when the chosen direction finished; the value becomes IsEnd in
            // buttonOK_Click.
            bool result = false;

            // With nothing checked the user gets HOTEI025 and the dialog stays open.
            if (!IsProcessingData())
            {
                // 読込み対象がありません
                MessageMan.MessageShow("HOTEI025", this);

                return false;
            }

            // The folder must exist in both modes; in read mode every checked file must exist as
            // well.
            if (!CheckFolderAndFileExists()) return false;

            if (Type == TextIO.読込)
            {
                // CheckInput fills the per-table lists InputExecute relies on, and returns false
                // on critical errors, worker exceptions or a declined alert, in which case nothing
                // is written.
                if (!CheckInput()) return false;
                result = InputExecute();
            }
            else
            {
                result = OutPutExecute();
            }

            return result;
        }

        /// <summary>ファイルの中身チェック</summary>
        /// <returns>読込を続行するか</returns>
        private bool CheckInput()
        {
            // Set by an exception in the worker or by the message outcome after the dialog; the
            // method returns its negation.
            bool _abort = false;
            // Critical messages always abort; alert messages let the user choose whether to
            // continue.
            ReadErrorMessageBuilder _errMsgCritical = new ReadErrorMessageBuilder(MessageMan);
            ReadErrorMessageBuilder _errMsgAlert = new ReadErrorMessageBuilder(MessageMan);
            // Filled with the keys of valid rows from the KSITYO and KSYAIN files after each is
            // parsed; they stay null when that file was not checked, which the cross-checks below
            // treat as an empty file.
            Dictionary<string, object> _keyDicKSITYO = null;
            Dictionary<string, object> _keyDicKSYAIN = null;
            // Link key → names of the pay files that hold a valid row with that key, so a missing
            // employee is reported once per file.
            Dictionary<string, List<string>> _keyDicKMESAI = new Dictionary<string, List<string>>();
            // Same shape, for pay rows that had value errors; these are reported after the loop
            // with the 社員の未登録 message id.
            Dictionary<string, List<string>> _keyDicKMESAI_InputCheckErrorKey = new Dictionary<string, List<string>>();
            // 提出市町村 value from the KSYAIN file → data row numbers; NameValueCollection keeps
            // repeated values under one key.
            NameValueCollection _KSYAIN_TeisyutsuSityoCollection = new NameValueCollection();

            // The Worker delegate holds all parsing; its results leave through the captured locals
            // above and through dialog.DialogResult.
            using (Lambda.DialogProgress1 dialog = new Lambda.DialogProgress1())
            {
                double _step = 0;
                // _tblcnt counts all 21 entries while _step counts only processed files, so the
                // first phase's bar reaches less than 60 until the explicit SetPosition(60), e.g.
                // three files give at most 3/21*60 = 8.
                int _tblcnt = IOTable.Count;
                dialog.Text = "テキストファイルの検査中";
                dialog.SetFileName("");
                dialog.SetCopySize("");
                dialog.SetCancelButtonVisible(false);
                dialog.Worker = delegate
                {
                    try
                    {
                        string filePath = "";
                        foreach (TextIOTable t in IOTable)
                        {
                            // 読込を行うファイルか。ファイルが存在するか
                            filePath = lblFileDirectory.Text + @"\" + t.FileName + GetExtension();
                            // Only checked files that still exist are parsed; an unchecked entry
                            // keeps whatever lists it had.
                            if (t.CheckBox.Checked && File.Exists(filePath))
                            {
                                _step++;
                                dialog.SetFileName(t.FileName + GetExtension());
                                dialog.SetPosition((int)((_step / _tblcnt) * 60));

                                // Encoding setting 1 means UTF-8 and any other value Shift_JIS,
                                // the same rule InputExecute and OutPutExecute use.
                                TextFieldParser parser = new TextFieldParser(filePath, Lambda.ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS"));
                                // Whitespace trimming is off because the loop below cleans fields
                                // itself and only at the right end.
                                parser.TextFieldType = FieldType.Delimited;
                                parser.TrimWhiteSpace = false;
                                if (GetFileType() == FileType.CSV)
                                {
                                    parser.SetDelimiters(new string[] { "," });
                                }
                                else
                                {
                                    parser.SetDelimiters(new string[] { "\t" });
                                }
                                // 行のカウント
                                int cnt = 0;

                                // フィールドNo配列を初期化
                                if (t.FieldNoList.Count > 0) t.FieldNoList = new List<string>();
                                // 識別子列を初期化
                                if (t.IdentifierList.Count > 0) t.IdentifierList = new List<string>();
                                // エラー行配列を初期化
                                if (t.ErrRowNoList.Count > 0) t.ErrRowNoList = new List<int>();
                                // 空行以外のデータが存在する行数を初期化
                                if (t.NotEmptyRowNoList.Count > 0) t.NotEmptyRowNoList = new List<int>();
                                // ファイル内の連携キーリスト。連携キーが一致しているものは重複エラーとする
                                Dictionary<string, object> keyDic = new Dictionary<string, object>();
                                // 入力エラーの無い行の連携キーリスト
                                Dictionary<string, object> validKeyDic = new Dictionary<string, object>();
                                // 重複エラーを登録済みの連携キーリスト
                                Dictionary<string, object> dupKeyDic = new Dictionary<string, object>();

                                // 識別子行のNoを初期化
                                t.IdentifierRowNo = 0;

                                // The lists on the TextIOTable are replaced just above because the
                                // same entry can be checked again on a later OK click.
                                while (!parser.EndOfData)
                                {
                                    // Can only turn false once the header is known, so records
                                    // before and including the header always count as empty; the
                                    // flag is used only for data records.
                                    bool isRowEmpty = true;

                                    string[] row = parser.ReadFields();

                                    for (int i = 0; i < row.Length; i++)
                                    {
                                        // Tabs and line breaks inside fields are removed, and
                                        // TrimEnd with an empty array trims trailing white space,
                                        // so "abc \t" becomes "abc".
                                        row[i] = row[i].Replace("\t", "");
                                        row[i] = row[i].Replace("\r", "").Replace("\n", "");
                                        row[i] = row[i].TrimEnd(new char[] { });
                                        if (isRowEmpty && t.IdentifierRowNo != 0 && row[i] != string.Empty)//TAB抜き、改行抜き文字数0
                                        {
                                            isRowEmpty = false;
                                        }
                                    }
                                    // cnt is the 1-based record number including the header and
                                    // blank records; InputExecute counts the same way so the
                                    // numbers match NotEmptyRowNoList.
                                    cnt++;
                                    // 識別子行を見つけるまでは２行目まで探し続ける
                                    if (t.IdentifierRowNo == 0 && cnt <= 2)
                                    {
                                        // checkIdentifier also rebuilds FieldNoList and
                                        // IdentifierList from this record as a side effect, so a
                                        // rejected record 1 leaves nothing behind for record 2.
                                        if (checkIdentifier(row, t, _errMsgCritical, _errMsgAlert)) // 識別子行を見つけた
                                        {
                                            // Data row numbers in messages are cnt minus this
                                            // value, e.g. with the header in record 2, record 5 is
                                            // reported as row 3.
                                            t.IdentifierRowNo = cnt;
                                            continue;
                                        }
                                        else // 見つからない
                                        {
                                            // A header is looked for only in records 1 and 2,
                                            // allowing one leading line such as a caption.
                                            if (cnt == 1)
                                            {// 1行目だけだったら次の行を探しにいく
                                                continue;
                                            }
                                            else if (cnt == 2)
                                            {// 2行目だけで終わったらエラー
                                                // When neither record holds an identifier, the
                                                // message lists every key code with its title and
                                                // parsing of this file stops.
                                                _errMsgCritical.AddErrorMessage(
                                                    (int)ErrID_Critical.必須識別子の未入力,
                                                    t.FileName + GetExtension(),
                                                    GetIdentifierAndTitleForErrMsg(t.TextIODef.IdentifierInKey, t.TextIODef),
                                                    true);
                                                break;
                                            }
                                        }
                                    }
                                    // 識別子行が見つかったら、行内容の検査に入る
                                    if (t.IdentifierRowNo != 0)
                                    {
                                        // 空行の場合はスキップ
                                        if (isRowEmpty)
                                        {
                                            // Blank data records are skipped here and, by not
                                            // entering NotEmptyRowNoList, are skipped by
                                            // InputExecute as well.
                                            continue;
                                        }
                                        // 空行以外のデータが存在する行をリストに追加
                                        t.NotEmptyRowNoList.Add(cnt);
                                    }

                                    // Creates the cell-definition forms once per TextIODef;
                                    // checkInputVal needs them for GetCell.
                                    SetFormMDI(t.TextIODef);

                                    // 実質行内容の検査
                                    for (int i = 0; i < t.FieldNoList.Count; i++)
                                    {
                                        // フィールドNoが存在する列のみを対象にする
                                        if (t.FieldNoList[i] != string.Empty)
                                        {
                                            // フィールド数が足りないときは終了
                                            if (row.Length <= i) break;

                                            // ここから実質的なエラー検査に入る
                                            // 必須項目は深刻なエラーとして検査
                                            if (Array.IndexOf(t.TextIODef.IdentifierInImportant.Split(','), t.IdentifierList[i]) > -1)
                                            {
                                                // Important columns are checked as critical, and a
                                                // failure puts the record number into ErrRowNoList
                                                // so its key counts as invalid below.
                                                if (!checkInputVal(row[i], t.IdentifierList[i], t.FieldNoList[i], t, cnt - t.IdentifierRowNo, _errMsgCritical, true))
                                                {
                                                    // ErrRowNoList holds record numbers; checkIdentifier
                                                    // adds -1 to it for a header missing key codes.
                                                    t.ErrRowNoList.Add(cnt);
                                                }
                                            }
                                            // イレギュラーの日付け検査
                                            else if (t.FieldNoList[i] == "KOBETU_D_2_C402")   //生年月日
                                            {
                                                // The KOBETU C402 value must be empty, "0", six
                                                // digits, or one era character plus six digits; a
                                                // failure is critical but does not mark the row as
                                                // invalid.
                                                if (!isDateStr(row[i]))
                                                {
                                                    _errMsgCritical.AddErrorMessage(
                                                        (int)ErrID_Critical.不正な日付,
                                                        t.FileName + GetExtension(),
                                                        new string[][]
                                                        {
                                                            new string[]
                                                            {
                                                                GetColumnTitleFromIdentifier(t.IdentifierList[i],t.TextIODef),
                                                                (cnt - t.IdentifierRowNo).ToString()
                                                            }
                                                        },
                                                        true);
                                                }
                                            }
                                            // 深刻なエラーが無い時は、要注意として検査
                                            else if (!_errMsgCritical.ErrorExists())
                                            {
                                                // Alert checks run only while no critical error
                                                // exists in any file so far, since a critical error
                                                // aborts the import anyway.
                                                if (t.FieldNoList[i] == "KSYAIN_D_1_C23")
                                                {//「配偶者の有無」
                                                    // Checked against a one-off cell: numeric, one
                                                    // integer digit, no decimals, so "1" passes, "12"
                                                    // exceeds the digits and "a" fails conversion; empty
                                                    // always passes.
                                                    Lambda.Controls.Cell cell = new Lambda.Controls.Cell();
                                                    cell.ValueType = Lambda.Controls.ValueType.数値型;
                                                    cell.MaxInt = 1;
                                                    cell.MaxDec = 0;
                                                    checkInputVal(row[i],
                                                        t.IdentifierList[i],
                                                        t.FieldNoList[i],
                                                        t,
                                                        cnt - t.IdentifierRowNo,
                                                        _errMsgAlert,
                                                        false,
                                                        cell);
                                                }
                                                else if (t.IdentifierList[i] == "C012") // 「税率」
                                                {
                                                    // 税率 is checked only in bonus files chkKMESAI14 to
                                                    // 18; monthly files store 0 for it and omit it on
                                                    // output, so their values are not checked.
                                                    switch (t.CheckBox.Name)
                                                    {
                                                        case "chkKMESAI14":
                                                        case "chkKMESAI15":
                                                        case "chkKMESAI16":
                                                        case "chkKMESAI17":
                                                        case "chkKMESAI18":
                                                            // Up to two integer digits and three decimals, with
                                                            // empty read as "0", e.g. "10.21" passes, "100.5"
                                                            // has too many integer digits and "1.2345" too many
                                                            // decimals.
                                                            Lambda.Controls.Cell cell = new Lambda.Controls.Cell();
                                                            cell.ValueType = Lambda.Controls.ValueType.数値型;
                                                            cell.MaxInt = 2;
                                                            cell.MaxDec = 3;
                                                            checkInputVal(row[i] == string.Empty ? "0" : row[i],
                                                                t.IdentifierList[i],
                                                                t.FieldNoList[i],
                                                                t,
                                                                cnt - t.IdentifierRowNo,
                                                                _errMsgAlert,
                                                                false,
                                                                cell);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                                else
                                                {
                                                    // All other columns use the cell definition from the
                                                    // form, found through the default mapping.
                                                    checkInputVal(row[i],
                                                        t.IdentifierList[i],
                                                        t.FieldNoList[i],
                                                        t,
                                                        cnt - t.IdentifierRowNo,
                                                        _errMsgAlert,
                                                        false);
                                                }
                                            }
                                        }
                                    }

                                    // 連携キーを結合し、重複チェック
                                    if (!t.ErrRowNoList.Contains(-1))
                                    {
                                        // キー結合用
                                        bool isCompeleteKey = true;
                                        // A -1 in ErrRowNoList means a key code is missing from
                                        // the header, so no keys are built for this file at all.
                                        string combinedKey = string.Empty;
                                        int combinedKeyCnt = 0;

                                        // Key parts are joined in the order of the key list; a
                                        // code absent from the header leaves the key incomplete
                                        // and skips the duplicate test.
                                        foreach (string s in t.TextIODef.IdentifierInKey.Split(','))
                                        {
                                            int idx = t.IdentifierList.IndexOf(s);
                                            if (idx >= 0)
                                            {
                                                if (combinedKeyCnt > 0)
                                                {
                                                    combinedKey += "_";
                                                }

                                                combinedKeyCnt += 1;

                                                // 社員Noは三桁区切りのカンマを外す、未入力だったら0
                                                if (s == "B001" || s == "C001")
                                                {
                                                    // Employee numbers lose surrounding spaces and
                                                    // thousands commas, and a blank becomes "0", the
                                                    // same normalisation GetDBRows uses before matching
                                                    // C11, e.g. " 1,234 " becomes "1234".
                                                    if (row[idx].Trim().Replace(",", "") == string.Empty)
                                                    {
                                                        combinedKey += "0";
                                                    }
                                                    else
                                                    {
                                                        combinedKey += row[idx].Trim().Replace(",", "");
                                                    }
                                                }
                                                else
                                                {
                                                    // Other key parts are used as cleaned above, so "X"
                                                    // and "X " are the same key after the trailing trim.
                                                    combinedKey += row[idx];
                                                }
                                            }
                                            else
                                            {
                                                isCompeleteKey = false;
                                                break;
                                            }
                                        }

                                        // 連携キーが揃っている場合
                                        if (isCompeleteKey)
                                        {
                                            // keyDic is per file: the same key in two different
                                            // pay files is not a duplicate, only a repeat within
                                            // one file is.
                                            if (!keyDic.ContainsKey(combinedKey))
                                            {
                                                keyDic.Add(combinedKey, t);
                                                if (!t.ErrRowNoList.Contains(cnt))
                                                {
                                                    // Only keys of rows without value errors go to
                                                    // validKeyDic, which becomes the reference list for
                                                    // the cross-checks after the loop.
                                                    validKeyDic.Add(combinedKey, t);
                                                    if (t.Id == "KMESAI")
                                                    {
                                                        // Pay keys are gathered across all eighteen files,
                                                        // each file name listed once per key.
                                                        if (!_keyDicKMESAI.ContainsKey(combinedKey))
                                                        {
                                                            _keyDicKMESAI.Add(combinedKey, new List<string> { t.FileName });
                                                        }
                                                        else if (!_keyDicKMESAI[combinedKey].Contains(t.FileName))
                                                        {
                                                            _keyDicKMESAI[combinedKey].Add(t.FileName);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (t.Id == "KMESAI")
                                                    {
                                                        // Pay rows with value errors are listed separately
                                                        // so they can still be reported against their file.
                                                        if (!_keyDicKMESAI_InputCheckErrorKey.ContainsKey(combinedKey))
                                                        {
                                                            _keyDicKMESAI_InputCheckErrorKey.Add(combinedKey, new List<string> { t.FileName });
                                                        }
                                                        else if (!_keyDicKMESAI_InputCheckErrorKey[combinedKey].Contains(t.FileName))
                                                        {
                                                            _keyDicKMESAI_InputCheckErrorKey[combinedKey].Add(t.FileName);
                                                        }
                                                    }
                                                }
                                            }
                                            // 連携キーが重複する場合
                                            else if (!dupKeyDic.ContainsKey(combinedKey))
                                            {
                                                // A repeated key is reported once per file, quoting
                                                // the key cells of the record where the repeat
                                                // appeared.
                                                switch (t.Id)
                                                {
                                                    case "KSITYO":
                                                        _errMsgCritical.AddErrorMessage(
                                                            (int)ErrID_Critical.市町村データの重複,
                                                            t.FileName + GetExtension(),
                                                            new string[][]
                                                            {
                                                                new string[]
                                                                {
                                                                    row[t.IdentifierList.IndexOf("A001")]
                                                                }
                                                            },
                                                            true);
                                                        break;
                                                    case "KSYAIN":
                                                        _errMsgCritical.AddErrorMessage(
                                                            (int)ErrID_Critical.社員データの重複,
                                                            t.FileName + GetExtension(),
                                                            new string[][]
                                                            {
                                                                new string[]
                                                                {
                                                                    row[t.IdentifierList.IndexOf("B001")],
                                                                    row[t.IdentifierList.IndexOf("B004")]
                                                                }
                                                            },
                                                            true);
                                                        break;
                                                    case "KMESAI":
                                                        _errMsgCritical.AddErrorMessage(
                                                            (int)ErrID_Critical.複数の給与データ,
                                                            t.FileName + GetExtension(),
                                                            new string[][]
                                                            {
                                                                new string[]
                                                                {
                                                                    row[t.IdentifierList.IndexOf("C001")],
                                                                    row[t.IdentifierList.IndexOf("C002")],
                                                                }
                                                            },
                                                            true);
                                                        break;
                                                }
                                                // Marks the key as reported, so a third or later
                                                // occurrence adds no further message.
                                                dupKeyDic.Add(combinedKey, null);
                                            }
                                            // 保存時評価用の市町村No抽出
                                            // 社員
                                            if (t.Id == "KSYAIN")
                                            {
                                                // C19
                                                int sidx = t.FieldNoList.IndexOf("KSYAIN_D_1_C19");
                                                // Runs for every record with a complete key, valid
                                                // or not and duplicate or not, collecting nonempty
                                                // C19 values with their data row numbers.
                                                if (sidx >= 0)
                                                {
                                                    string sityoNo = row[sidx];
                                                    if (sityoNo != string.Empty)
                                                    {
                                                        // Add appends to an existing name, so a value used
                                                        // on several rows keeps all row numbers while
                                                        // AllKeys lists it once.
                                                        _KSYAIN_TeisyutsuSityoCollection.Add(sityoNo, (cnt - t.IdentifierRowNo).ToString());
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Each file's valid keys are kept for the cross-checks; pay files
                                // already fed _keyDicKMESAI directly.
                                switch (t.Id)
                                {
                                    case "KSITYO":
                                        _keyDicKSITYO = validKeyDic;
                                        break;
                                    case "KSYAIN":
                                        _keyDicKSYAIN = validKeyDic;
                                        break;
                                }
                            }
                        }
                        // First phase (file parsing) ends at 60 percent; the two checks below use
                        // 60 to 80 and 80 to 100.
                        dialog.SetPosition(60);

                        // Every valid pay key must match a valid row of this run's KSYAIN file or
                        // an existing KSYAIN1 row.
                        _step = 0;
                        // 給与明細データと、連携キーの社員データチェック
                        foreach (string key in _keyDicKMESAI.Keys)
                        {
                            dialog.SetFileName("給与データと社員データの整合性チェック");
                            _step++;
                            dialog.SetPosition((int)((_step / _keyDicKMESAI.Count) * 20) + 60);
                            // With no KSYAIN file read, _keyDicKSYAIN is null and only the
                            // existing table counts.
                            if (_keyDicKSYAIN == null || !_keyDicKSYAIN.ContainsKey(key))
                            {
                                // The key splits at its first "_" into employee number and name,
                                // e.g. "1234_X" gives "1234" and "X"; a name containing "_" stays
                                // whole in b.
                                string a = key.Substring(0, key.IndexOf('_'));
                                string b = key.Substring(key.IndexOf('_') + 1);
                                int aryCountSyain = 0;
                                try
                                {
                                    // C11 is compared unquoted as a number and C14 quoted with
                                    // single quotes doubled; a Select that throws counts as zero
                                    // matches, so the key is reported.
                                    aryCountSyain = D.T.Tables["KSYAIN1"].Select("C11=" + a + " AND C14='" + b.Replace("'", "''") + "'").Length;
                                }
                                catch
                                {
                                    aryCountSyain = 0;
                                }
                                if (aryCountSyain == 0)
                                {
                                    // One 社員の未登録 message per pay file holding the unmatched key.
                                    foreach (string fileNameKey in _keyDicKMESAI[key])
                                    {
                                        _errMsgCritical.AddErrorMessage(
                                            (int)ErrID_Critical.社員の未登録,
                                            fileNameKey + GetExtension(),
                                            new string[][]
                                            {
                                                new string[]
                                                {
                                                    a,b
                                                }
                                            },
                                            true);
                                    }
                                }
                            }
                        }

                        // 給与明細データの入力エラー行チェック
                        foreach (string key in _keyDicKMESAI_InputCheckErrorKey.Keys)
                        {
                            // Keys of pay rows with value errors are reported with the same 社員の未登録
                            // id, once per file that held them.
                            string a = key.Substring(0, key.IndexOf('_'));
                            string b = key.Substring(key.IndexOf('_') + 1);

                            foreach (string fileNameKey in _keyDicKMESAI_InputCheckErrorKey[key])
                            {
                                _errMsgCritical.AddErrorMessage(
                                    (int)ErrID_Critical.社員の未登録,
                                    fileNameKey + GetExtension(),
                                    new string[][]
                                    {
                                        new string[]
                                        {
                                            a,b
                                        }
                                    },
                                    true);
                            }
                        }

                        // The 提出市町村 check runs only when nothing critical was found, and it
                        // produces alerts only.
                        dialog.SetPosition(80);
                        #region 社員データ内の市町村名と市町村データ内の整合性チェック
                        if (!_errMsgCritical.ErrorExists())
                        {
                            // The progress label changes only when there are values to check.
                            if (_KSYAIN_TeisyutsuSityoCollection.Keys.Count > 0)
                            {
                                dialog.SetFileName(KSYAIN_FILENAME + GetExtension() + " の提出市町村名データ整合性チェック");
                            }
                            _step = 0;
                            // Each distinct 提出市町村 value is checked once, scaled into the 80 to 100
                            // range of the bar.
                            foreach (string sityoNo in _KSYAIN_TeisyutsuSityoCollection.AllKeys)
                            {
                                _step++;
                                dialog.SetPosition((int)((_step / _KSYAIN_TeisyutsuSityoCollection.Count) * 20) + 80);
                                // 社員データの市町村名と同じデータが市町村データに無ければエラー
                                int aryCountSityo = D.T.Tables["KSITYO1"].Select("C11='" + sityoNo.Replace("'", "''") + "'").Length;
                                int errType = -1;
                                if (aryCountSityo == 0)
                                {
                                    if (_keyDicKSITYO == null || !_keyDicKSITYO.ContainsKey(sityoNo))
                                    {
                                        errType = (int)ErrID_Alert.提出市町村の未登録;
                                    }
                                }
                                if (errType != -1)
                                {
                                    // One alert per unmatched value naming the value; the user may
                                    // still continue.
                                    _errMsgAlert.AddErrorMessage(
                                        errType,
                                        KSYAIN_FILENAME + GetExtension(),
                                        new string[][]
                                        {
                                            new string[]
                                            {
                                                sityoNo
                                            }
                                        },
                                        false);
                                }
                            }
                        }
                        #endregion
                        // Reaching 100 and OK only happens when no exception occurred in the
                        // worker.
                        dialog.SetPosition(100);
                        dialog.DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        // An exception shows HOTEI032 with detail text, cancels the dialog and
                        // aborts; detail display is switched on only for this one message.
                        var e = new LambdaException("", ex);
                        MessageMan.IsDetailMessageDisp = true;
                        dialog.MessageShow(MessageMan, "HOTEI032", ex.Message, e.GetExceptionDetailString());
                        MessageMan.IsDetailMessageDisp = false;
                        dialog.DialogResult = DialogResult.Cancel;
                        _abort = true;
                    }
                };
                dialog.ShowDialog();
            }
            // After the dialog closes, critical messages are shown and always abort; otherwise
            // alerts are shown, and "No" or an empty answer (dialog closed) aborts, while any
            // other answer continues.
            if (_errMsgCritical.ErrorExists())
            {
                _errMsgCritical.MessageShowCritical();
                _abort = true;
            }
            else if (_errMsgAlert.ErrorExists())
            {
                string result = _errMsgAlert.MessageShowAlert();
                if (result == "No" || result == string.Empty)   // ダイアログキャンセルを含む
                {
                    _abort = true;
                }
            }

            return !_abort;
        }

        /// <summary>識別子行のチェック</summary>
        /// <param name="row_">データ行</param>
        /// <param name="t_">テキストIOテーブル</param>
        /// <param name="emCritical_">深刻なエラーハンドリング管理</param>
        /// <param name="emAlert_">要注意なエラーハンドリング管理</param>
        private bool checkIdentifier(String[] row_, TextIOTable t_, ReadErrorMessageBuilder emCritical_, ReadErrorMessageBuilder emAlert_)
        {
            // true means "treat this record as the header", including when it had problems that
            // were reported; false only when no readable identifier was found in it.
            bool result = false;

            // 識別子が見つかったか
            bool brkflg = false;

            // テーブルレイアウトチェック用クラスのフィールド情報初期化
            t_.FieldNoList = (t_.FieldNoList.Count > 0) ? new List<string>() : t_.FieldNoList;
            // Both lists are rebuilt for each candidate record so they always match the record
            // finally taken as the header.
            t_.IdentifierList = (t_.IdentifierList.Count > 0) ? new List<string>() : t_.IdentifierList;

            //============================================
            // 識別子チェック
            //============================================
            // キー項目、要注意項目列が入ります。
            List<string> dgKeyList = new List<string>(t_.TextIODef.IdentifierInKey.Split(','));
            // Starts as the alert list; codes left in it after the scan are alert codes missing
            // from the header.
            List<string> importantList = new List<string>();
            // Guarded because splitting "" yields one empty element that would never be removed
            // and would raise a false alert.
            if (t_.TextIODef.IdentifierInAlert != string.Empty)
            {
                importantList.AddRange(t_.TextIODef.IdentifierInAlert.Split(','));
            }
            // 不正な識別子のチェックに使用します。
            List<string> processIdentifier = new List<string>();
            // 1つのテーブル内での列名重複チェックに使用します
            Dictionary<string, object> identifierDic = new Dictionary<string, object>();
            List<string> dupIdentifier = new List<string>();

            // Field number of the current cell, or "" when the column is to be ignored.
            string processFieldNo = string.Empty;   // 実テーブルフィールドNoです。

            foreach (string s in row_)
            {
                // Resolves the code through the mapping arrays of this table id, using this
                // entry's own block mapping for pay files; blank cells resolve to "".
                processFieldNo = GetFieldNo(t_.Id, s, t_.CheckBox);

                if (processFieldNo != string.Empty)
                {
                    // A mapped code counts as an identifier only if it is readable for this table.
                    if (Array.IndexOf(t_.TextIODef.IdentifierIn.Split(','), s) > -1)
                    {
                        // 識別子が見つかったらフラグをtrueに
                        brkflg = true;
                        // A repeated code is listed once for the duplicate message; only the first
                        // column keeps it, and later columns with it keep it too in
                        // IdentifierList.
                        if (identifierDic.ContainsKey(s))
                        {
                            // 重複した識別子は一度だけ、重複チェックエラーメッセージにて扱う。
                            if (dupIdentifier.IndexOf(s) == -1)
                            {
                                dupIdentifier.Add(s);
                            }
                        }
                        else
                        {
                            // The first occurrence marks the code as present, removing it from the
                            // missing-key and missing-alert lists.
                            identifierDic.Add(s, null);
                            // 見つかった識別子をキー項目・要注意項目から削除する
                            dgKeyList.Remove(s);
                            importantList.Remove(s);
                        }
                    }
                    else
                    {
                        // Mapped but not readable, e.g. KMESAI C005, so the column is blanked and
                        // silently ignored.
                        processFieldNo = "";
                    }
                }
                else if (processFieldNo == string.Empty && s.Trim() != string.Empty)
                {
                    // Unmapped non-blank text is remembered as an invalid identifier, but it is
                    // reported only when the record holds at least one real identifier.
                    processIdentifier.Add(s);
                }

                // FieldNoList and IdentifierList stay index-aligned with the file's columns, ""
                // for ignored ones; every later loop reads row[i] by these indexes.
                t_.FieldNoList.Add(processFieldNo);
                t_.IdentifierList.Add(processFieldNo == string.Empty ? string.Empty : s);
            }

            // No readable code means this record is not the header; its unknown cells are not
            // reported, so a caption line in record 1 passes silently.
            if (!brkflg)
            {
                result = false;
            }

            #region 深刻なエラーメッセージ
            // キー項目が不足しているときはエラー
            if (brkflg && dgKeyList.Count > 0)
            {
                // Missing key codes put -1 into ErrRowNoList, which switches off key building and
                // duplicate checks for this file in CheckInput.
                result = true;
                t_.ErrRowNoList.Add(-1);
                emCritical_.AddErrorMessage(
                    (int)ErrID_Critical.必須識別子の未入力,
                    t_.FileName + GetExtension(),
                    GetIdentifierAndTitleForErrMsg(String.Join(",", dgKeyList.ToArray()), t_.TextIODef),
                    true);
            }
            // Unknown header text is critical, listed one code per message parameter set.
            if (brkflg && processIdentifier.Count > 0)
            {
                result = true;
                emCritical_.AddErrorMessage(
                    (int)ErrID_Critical.不正な識別子,
                    t_.FileName + GetExtension(),
                    GetParamArrayFromListString(processIdentifier),
                    true);
            }
            // A code repeated in one header is critical.
            if (brkflg && dupIdentifier.Count > 0)
            {
                result = true;
                emCritical_.AddErrorMessage(
                    (int)ErrID_Critical.識別子の重複,
                    t_.FileName + GetExtension(),
                    GetParamArrayFromListString(dupIdentifier),
                    true);
            }
            #endregion

            #region 要注意なエラーメッセージ
            // The missing-alert message is added only while no critical error exists anywhere so
            // far, because the critical builder is shared across files.
            if (brkflg && importantList.Count > 0 && !emCritical_.ErrorExists())
            {
                emAlert_.AddErrorMessage(
                    (int)ErrID_Alert.識別子の未入力,
                    t_.FileName + GetExtension(),
                    GetIdentifierAndTitleForErrMsg(String.Join(",", importantList.ToArray()), t_.TextIODef),
                    false);
            }
            #endregion

            // 識別子行として問題が無い場合
            if (brkflg && dgKeyList.Count == 0 && processIdentifier.Count == 0 && dupIdentifier.Count == 0)
            {
                // Only a header with all keys, no unknown and no repeated codes reaches this
                // without an error message.
                result = true;
            }

            return result;
        }

        /// <summary>実質データベース行データの検査</summary>
        /// <param name="text_">データ項目文字列</param>
        /// <param name="s_">処理上フィールド名</param>
        /// <param name="realfno_">実フィールド名</param>
        /// <param name="t_">テキストIOテーブル</param>
        /// <param name="rowNo_">行番号</param>
        /// <param name="em_">エラーハンドリング管理</param>
        /// <param name="isCritical_">エラー管理フラグ</param>
        /// <param name="cell_">検査に使うセル定義</param>
        private bool checkInputVal(string text_, string s_, string realfno_, TextIOTable t_, int rowNo_, ReadErrorMessageBuilder em_, bool isCritical_, Lambda.Controls.Cell cell_ = null)
        {
            // false means at least one message was added to em_; the caller uses it to mark error
            // rows.
            bool result = true;

            Lambda.Controls.Cell cell = null;

            // A caller-supplied cell overrides the form definition for columns that need special
            // limits.
            if (cell_ == null)
            {
                // The table part of the real field number picks the main or sub form, so KOBETU
                // fields of the KSYAIN file use the sub form.
                Lambda.FormMDIBase Form = (Lambda.Utility.GetTableName(realfno_) == t_.TextIODef.TableName_Main) ? t_.TextIODef.FormMDI_Main : t_.TextIODef.FormMDI_Sub;
                // The cell is looked up through the TextIODef's default mapping, so all pay files
                // share the block-13 cell definitions.
                cell = Form.GetCell(t_.TextIODef.Mappings[s_]);
            }
            else
            {
                cell = cell_;
            }

            // 文字列型の場合
            if (cell.ValueType == Lambda.Controls.ValueType.文字列型)
            {
                // For string cells MaxInt is the width limit in half-width units, checked by
                // isStrLengthOK.
                int maxlength = cell.MaxInt;
                if (!isStrLengthOK(text_, maxlength))
                {
                    string title = GetColumnTitleFromIdentifier(s_, t_.TextIODef);
                    em_.AddErrorMessage(
                        isCritical_ ? (int)ErrID_Critical.文字数_桁数_の超過 : (int)ErrID_Alert.文字数_桁数_の超過,
                        t_.FileName + GetExtension(),
                        new string[][] { new string[] { title, rowNo_.ToString(), maxlength.ToString() } },
                        isCritical_);
                    result = false;
                }
            }
            // 数値型の場合
            else if (cell.ValueType == Lambda.Controls.ValueType.数値型)
            {
                // An empty numeric value always passes; InputCheck later turns it into "0" or
                // keeps it empty for StringNum cells.
                if (text_ == string.Empty) return true;
                // 整数型の場合
                if (cell.MaxDec == 0)
                {
                    long val;

                    // Integers may carry thousands commas; the digit count ignores a minus sign,
                    // e.g. "-1,234,567" against MaxInt 6 has 7 digits and fails.
                    if (isSeisu(text_, out val))
                    {
                        if (!isSeisuLengthOK(val, cell.MaxInt))
                        {
                            string title = GetColumnTitleFromIdentifier(s_, t_.TextIODef);
                            em_.AddErrorMessage(
                                isCritical_ ? (int)ErrID_Critical.文字数_桁数_の超過 : (int)ErrID_Alert.文字数_桁数_の超過,
                                t_.FileName + GetExtension(),
                                new string[][] { new string[] { title, rowNo_.ToString(), cell.MaxInt.ToString() } },
                                isCritical_);
                            result = false;
                        }
                    }
                    else
                    {
                        // Text that is not an integer after removing commas gives a conversion
                        // error instead of a length error.
                        em_.AddErrorMessage(
                            isCritical_ ? (int)ErrID_Critical.データ型変換エラー : (int)ErrID_Alert.データ型変換エラー,
                            t_.FileName + GetExtension(),
                            new string[][] { new string[] { GetColumnTitleFromIdentifier(s_, t_.TextIODef), rowNo_.ToString() } },
                            isCritical_);
                        result = false;
                    }
                }
                // 整数型以外の場合
                else
                {
                    // Decimals are parsed with NumberStyles.Any in the current culture and then
                    // checked digit by digit.
                    if (isSyosu(text_))
                    {
                        if (!isSyosuLengthOK(text_, cell.MaxInt, cell.MaxDec))
                        {
                            string title = GetColumnTitleFromIdentifier(s_, t_.TextIODef);
                            em_.AddErrorMessage(
                                isCritical_ ? (int)ErrID_Critical.文字数_桁数_の超過 : (int)ErrID_Alert.文字数_桁数_の超過,
                                t_.FileName + GetExtension(),
                                new string[][] { new string[] { title, rowNo_.ToString(), cell.MaxInt.ToString() + "." + cell.MaxDec.ToString() } },
                                isCritical_);
                            result = false;
                        }
                    }
                    else
                    {
                        em_.AddErrorMessage(
                            isCritical_ ? (int)ErrID_Critical.データ型変換エラー : (int)ErrID_Alert.データ型変換エラー,
                            t_.FileName + GetExtension(),
                            new string[][] { new string[] { GetColumnTitleFromIdentifier(s_, t_.TextIODef), rowNo_.ToString() } },
                            isCritical_);
                        result = false;
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Counts width as 1 per half-width character and 2 per other character, e.g. "ABあ" counts
        /// 4; a limit of 0 counts nothing, so any text passes.
        /// </summary>
        private bool isStrLengthOK(string val_, int maxlength_)
        {
            // Line breaks are removed first so they do not count toward the width.
            string str = val_.Replace("\r", "").Replace("\n", "");

            try
            {
                int i, n;

                n = 0;
                if (maxlength_ > 0)
                {
                    for (i = 0; i < str.Length; i++)
                    {
                        if (Lambda.Controls.Row.IsHalfWidth(str[i].ToString()) == true)
                        {
                            n += 1;
                        }
                        else
                        {
                            n += 2;
                        }
                    }
                }
                if (n > maxlength_)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Commas are removed anywhere before parsing, so "1,2,3" is accepted as 123; the parsed
        /// value is returned for the digit check.
        /// </summary>
        private bool isSeisu(string val_, out long intval_)
        {
            string str = val_;

            str = str.Replace(",", "");

            return long.TryParse(str, out intval_);
        }

        /// <summary>
        /// Counts decimal digits without the sign, e.g. -12345 has 5 digits and passes a limit of
        /// 5.
        /// </summary>
        private bool isSeisuLengthOK(long val_, int maxlength_)
        {
            string str = val_.ToString().Replace("-", "");

            if (str.ToString().Length > maxlength_)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Only tells whether the text parses as a decimal; digit limits are checked separately.
        /// </summary>
        private bool isSyosu(string val_)
        {
            decimal dc;
            return decimal.TryParse(val_, System.Globalization.NumberStyles.Any, null, out dc);
        }

        /// <summary>
        /// The integer part is everything before the first ".", with minus signs and commas
        /// removed; the decimal part is everything after it, e.g. "-1,234.5678" with limits 4 and 3
        /// passes the integer test and fails on the four decimals.
        /// </summary>
        private bool isSyosuLengthOK(string val_, int maxInt_, int maxDec_)
        {
            string integer = string.Empty;

            if (val_.IndexOf(".") >= 0)
            {
                // dotの前の文字列
                integer = val_.Substring(0, val_.IndexOf("."));
            }
            else
            {
                integer = val_;
            }

            integer = integer.Replace("-", "").Replace(",", "");

            if (integer.Length > maxInt_) return false;

            if (val_.IndexOf(".") >= 0 && val_.Substring(val_.IndexOf(".") + 1).Length > maxDec_) return false;

            return true;
        }

        /// <summary>
        /// True when HoteiUtility.GetDenshNendoCode gives a nonzero code for the character.
        /// </summary>
        private bool IsNengo(string val)
        {
            if (HoteiUtility.GetDenshNendoCode(val) == 0) return false;

            return true;
        }

        /// <summary>
        /// Accepts "", "0", exactly six digits, or seven characters whose first is an era character
        /// known to IsNengo and whose last six are digits, e.g. "450312" passes and "4503" fails on
        /// length.
        /// </summary>
        private bool isDateStr(string datestr_)
        {
            string val = datestr_.Trim();

            if (datestr_ == string.Empty || datestr_ == "0")
            {
                return true;
            }

            int len = datestr_.Length;

            try
            {
                if (len < 6 || len > 7)
                {
                    return false;
                }

                // 末尾6桁は数字のみ
                string digits = datestr_.Substring(len - 6, 6);
                foreach (char ch in digits)
                {
                    if (ch < '0' || '9' < ch)
                    {
                        return false;
                    }
                }

                if (len == 7 && !IsNengo(val.Substring(0, 1)))
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>識別子とタイトルのエラーメッセージ用パラメータを取得</summary>
        private string[][] GetIdentifierAndTitleForErrMsg(string _identifierCSV, TextIODef _def)
        {
            // Builds one {code, title} pair per code, finding the title by the code's position in
            // the output list, e.g. "B001,B004" gives {B001, 社員No.} and {B004, 氏名}.
            string[] identifierinkey = _identifierCSV.Split(',');
            string[] ident = _def.IdentifierOut.Split(',');
            string[] title = _def.Title.Split(',');

            string[][] res = new string[identifierinkey.Length][];

            for (int i = 0; i < identifierinkey.Length; i++)
            {
                // 出力識別子配列内での位置
                int id = Array.IndexOf(ident, identifierinkey[i]);

                res[i] = new string[] { identifierinkey[i], title[id] };
            }

            return res;
        }

        private string[][] GetParamArrayFromListString(List<string> list_)
        {
            // Wraps each string as its own one-element parameter set for the message builder.
            string[][] res = new string[list_.Count][];

            for (int i = 0; i < list_.Count; i++)
            {
                res[i] = new string[] { list_[i] };
            }

            return res;
        }

        /// <summary>データベースへ入力</summary>
        /// <returns></returns>
        private bool InputExecute()
        {
            // Completed file names are gathered in _endFiles for the final message; clearing it on
            // failure suppresses that message.
            bool isEnd = true;
            StringBuilder _endFiles = new StringBuilder();

            // InvokeEvent stays false for the whole load and is set back to true in finally, even
            // after an exception.
            D.InvokeEvent = false;

            try
            {
                using (Lambda.DialogProgress1 dialog = new Lambda.DialogProgress1())
                {
                    double _step = 0;
                    // Progress is scaled over all 21 entries into 0 to 90, leaving the rest for
                    // recalculation.
                    int _tblcnt = IOTable.Count;
                    dialog.Text = "テキストファイルを読込中";
                    dialog.SetFileName("");
                    dialog.SetCopySize("");
                    dialog.SetCancelButtonVisible(false);
                    dialog.Worker = delegate
                    {
                        try
                        {
                            string filePath = "";

                            // テーブル順に保存処理
                            foreach (TextIOTable t in IOTable)
                            {
                                // _step counts every entry, checked or not, e.g. the KSYAIN entry
                                // (second) sets 2/21*90, about 8.
                                _step++;

                                // 読込を行うファイルか。ファイルが存在するか
                                filePath = lblFileDirectory.Text + @"\" + t.FileName + GetExtension();
                                // Same test as CheckInput; the lists it filled (header record,
                                // data record numbers, columns) are used here for the same folder
                                // and extension.
                                if (t.CheckBox.Checked && File.Exists(filePath))
                                {
                                    // 進捗表示
                                    dialog.SetFileName(t.FileName + GetExtension());
                                    dialog.SetPosition((int)((_step / _tblcnt) * 90));

                                    // Same encoding and delimiter rules as the check, so records
                                    // and their numbering match.
                                    TextFieldParser parser = new TextFieldParser(filePath, Lambda.ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS"));
                                    parser.TextFieldType = FieldType.Delimited;
                                    parser.TrimWhiteSpace = false;
                                    if (GetFileType() == FileType.CSV)
                                        parser.SetDelimiters(new string[] { "," });
                                    else
                                        parser.SetDelimiters(new string[] { "\t" });

                                    // 給与明細データの初期化
                                    if (chkDelDataBeforeReadFile.Checked) ClearKMESAI(t);

                                    // 初期状態の空白行を削除
                                    DeleteInitialEmptyRow(t);

                                    // 行のカウント
                                    int cnt = 0;

                                    // データベースに存在する行の場合は更新。存在しない場合は新規で挿入
                                    while (!parser.EndOfData)
                                    {
                                        // Counted exactly as in CheckInput, so cnt matches the
                                        // record numbers in NotEmptyRowNoList.
                                        string[] row = parser.ReadFields();
                                        cnt++;
                                        // 識別子行より下（実データの行）かどうか。その行が空行ではないか
                                        if (cnt > t.IdentifierRowNo && t.NotEmptyRowNoList.Contains(cnt))
                                        {
                                            // 文字列内のTAB・改行・右側の余分なスペースを除去
                                            for (int i = 0; i < row.Length; i++)
                                            {
                                                // Same cleanup as the check, plus
                                                // Lambda.Utility.SpaceConvert before values are
                                                // stored.
                                                row[i] = row[i].Replace("\t", "");
                                                row[i] = row[i].Replace("\r", "").Replace("\n", "");
                                                row[i] = row[i].TrimEnd(new char[] { });
                                                row[i] = Lambda.Utility.SpaceConvert(row[i]);
                                            }

                                            // A failing row is skipped and the rest of the file
                                            // still loads.
                                            try
                                            {
                                                // 連携キーでデータ行を検索して設定
                                                SetTextDataToDataRow(t, row);
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }

                                    // File names are separated by commas for the completion
                                    // message.
                                    if (!string.IsNullOrEmpty(_endFiles.ToString()))
                                    {
                                        _endFiles.Append(",");
                                    }
                                    _endFiles.Append(t.FileName + GetExtension());
                                }
                            }
                            dialog.SetPosition(90);
                            dialog.SetFileName("再計算中");
                            // Recalculation runs once after all files are loaded, not per row.
                            CalculateMain.AllExecute(D, EventArgs.Empty);
                            dialog.DialogResult = DialogResult.OK;
                        }
                        catch (Exception ex)
                        {
                            // A failure clears the completed list so no success message appears
                            // for a partly loaded set.
                            _endFiles = new StringBuilder();
                            var e = new LambdaException("", ex);
                            MessageMan.IsDetailMessageDisp = true;
                            dialog.MessageShow(MessageMan, "HOTEI032", ex.Message, e.GetExceptionDetailString());
                            MessageMan.IsDetailMessageDisp = false;
                            dialog.DialogResult = DialogResult.Cancel;
                        }
                    };
                    dialog.ShowDialog();
                }
                // Only after at least one file loaded: the folder is saved as InputDirectory,
                // FormMain redraws its child windows and HOTEI034 lists the files.
                if (!string.IsNullOrEmpty(_endFiles.ToString()))
                {
                    Lambda.ConfigManager.GetInstance().Setting.InputDirectory = lblFileDirectory.Text;
                    (Sender as FormMain).RedrawMDIChildren();
                    MessageMan.MessageShow("HOTEI034", _endFiles.ToString(), lblFileDirectory.Text);
                }
            }
            catch (Exception ex)
            {
                _endFiles = new StringBuilder();
                var e = new LambdaException("", ex);
                MessageMan.IsDetailMessageDisp = true;
                MessageMan.MessageShow("HOTEI032", ex.Message, e.GetExceptionDetailString());
            }
            finally
            {
                D.InvokeEvent = true;
            }

            return isEnd;
        }

        /// <summary>
        /// Holder returned by GetDBRows for KSITYO: the row to update or the one just created.
        /// </summary>
        private class KSITYO_DataRows
        {
            public DB.KSITYO1Row KSITYO1Row
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Holder for KSYAIN: the employee row and its KOBETU2 row linked by VIEWIDX.
        /// </summary>
        private class KSYAIN_DataRows
        {
            public DB.KSYAIN1Row KSYAIN1Row
            {
                get;
                set;
            }
            public DB.KOBETU2Row KOBETU2Row
            {
                get;
                set;
            }
        }
        /// <summary>
        /// Holder for KMESAI: the matched employee row and the KMESAI1 row linked to it.
        /// </summary>
        private class KMESAI_DataRows
        {
            public DB.KSYAIN1Row KSYAIN1Row
            {
                get;
                set;
            }
            public DB.KMESAI1Row KMESAI1Row
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Finds the rows one file record should write into, creating KSITYO1 and KSYAIN1 rows when
        /// none match; returns null for KJUKYU and unknown ids.
        /// </summary>
        private object GetDBRows(TextIOTable t_, String[] row_)
        {
            string empno, shkbi;
            string filter = string.Empty;

            DataRow[] rows = null;

            switch (t_.Id)
            {
                case "KSITYO":
                    var KSITYO_DataRows = new KSITYO_DataRows();

                    // KSITYO rows are matched by name in C11 with single quotes doubled; the first
                    // match in VIEWIDX order is updated.
                    empno = row_[t_.IdentifierList.IndexOf("A001")];
                    filter = "C11='" + empno.Replace("'", "''") + "'";

                    // 市町村名
                    rows = D.T.Tables["KSITYO1"].Select(filter, "VIEWIDX");
                    if (rows.Length > 0)
                    {
                        KSITYO_DataRows.KSITYO1Row = (DB.KSITYO1Row)rows[0];
                    }
                    else
                    {
                        KSITYO_DataRows.KSITYO1Row = (DB.KSITYO1Row)CreateNewDataRow("KSITYO1");
                    }
                    return KSITYO_DataRows;
                case "KSYAIN":
                    var KSYAIN_DataRows = new KSYAIN_DataRows();

                    // Same key normalisation as CheckInput, so the key checked there is the one
                    // matched here, e.g. "" becomes "0".
                    empno = row_[t_.IdentifierList.IndexOf("B001")].Trim().Replace(",", "");
                    shkbi = row_[t_.IdentifierList.IndexOf("B004")];

                    if (empno == string.Empty) empno = "0";

                    // E.g. employee "1234" and name "X" give the filter C11=1234 AND C14='X'.
                    filter = "C11=" + empno + " AND C14='" + shkbi.Replace("'", "''") + "'";

                    // 社員No、氏名
                    rows = D.T.Tables["KSYAIN1"].Select(filter, "VIEWIDX");
                    if (rows != null && rows.Length > 0)
                    {
                        KSYAIN_DataRows.KSYAIN1Row = (DB.KSYAIN1Row)rows[0];
                    }
                    else
                    {
                        // An unmatched employee gets a new row from CreateNewDataRow, which also
                        // creates its linked rows through HoteiUtility.CreateNewData.
                        KSYAIN_DataRows.KSYAIN1Row = (DB.KSYAIN1Row)CreateNewDataRow("KSYAIN1");
                    }

                    // The KOBETU2 row is the one whose VIEWIDX equals the employee's C1; when none
                    // matches, KOBETU2Row stays null.
                    filter = "VIEWIDX=" + KSYAIN_DataRows.KSYAIN1Row.C1;
                    rows = D.T.Tables["KOBETU2"].Select(filter, "VIEWIDX");

                    // 個人テーブル
                    if (rows.Length > 0)
                    {
                        KSYAIN_DataRows.KOBETU2Row = (DB.KOBETU2Row)rows[0];
                    }
                    return KSYAIN_DataRows;
                case "KMESAI":
                    var KMESAI_DataRows = new KMESAI_DataRows();

                    // Pay rows never create employees: the employee must already exist, which the
                    // cross-check in CheckInput requires.
                    empno = row_[t_.IdentifierList.IndexOf("C001")].Trim().Replace(",", "");
                    shkbi = row_[t_.IdentifierList.IndexOf("C002")];

                    if (empno == string.Empty) empno = "0";

                    filter = "C11=" + empno + " AND C14='" + shkbi.Replace("'", "''") + "'";

                    rows = D.T.Tables["KSYAIN1"].Select(filter, "VIEWIDX");
                    if (rows.Length > 0)
                    {
                        KMESAI_DataRows.KSYAIN1Row = (DB.KSYAIN1Row)rows[0];
                    }

                    // The KMESAI1 row linked to the employee is updated in place; pay import adds
                    // no KMESAI1 rows.
                    filter = "VIEWIDX=" + KMESAI_DataRows.KSYAIN1Row.C1;
                    rows = D.T.Tables["KMESAI1"].Select(filter, "VIEWIDX");

                    // 給与明細テーブル
                    if (rows.Length > 0)
                    {
                        KMESAI_DataRows.KMESAI1Row = (DB.KMESAI1Row)rows[0];
                    }

                    return KMESAI_DataRows;
            }
            return null;
        }

        private DataRow CreateNewDataRow(string tableName_)
        {
            try
            {
                // The index is looked up by name so both branches can address the same table.
                int tableIndex = D.T.Tables.IndexOf(tableName_);

                DataRow row = null;

                switch (tableName_)
                {
                    // KSITYO1 rows are appended directly, then Table_KSITYO_0.Saiban is called on
                    // D.
                    case "KSITYO1":
                        // データベースにない場合は、新規DataRowを作りViewに追加
                        row = CreateInitDBRow(tableIndex);
                        Table_KSITYO_0.Saiban(D);
                        break;
                    case "KSYAIN1":
                        // データベースにない場合は作成(社員連番・給与明細)
                        int idx = (D.T.Tables[tableIndex].Rows.Count + 1);
                        HoteiUtility.CreateNewData(D, idx, tableName_);

                        // InvokeEvent is set false again after CreateNewData.
                        D.InvokeEvent = false;

                        row = D.T.Tables[tableIndex].Select("", "VIEWIDX")[idx - 1];
                        break;
                    // Other table names return null.
                    default:
                        break;
                }
                return row;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Appends a row whose VIEWIDX is the row count plus one, e.g. 5 rows give 6; the row is
        /// already in the table when returned.
        /// </summary>
        private DataRow CreateInitDBRow(int tableIndex_)
        {
            try
            {
                DataTable t = D.T.Tables[tableIndex_];
                if (t == null)
                {
                    return null;
                }
                int cnt = t.Rows.Count;
                DataRow r = t.NewRow();
                r["VIEWIDX"] = cnt + 1;
                t.Rows.Add(r);
                return r;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void SetTextDataToDataRow(TextIOTable t_, string[] row_)
        {
            try
            {
                // One holder per file record; an exception anywhere in this method goes back to
                // InputExecute, which skips the record.
                object row = GetDBRows(t_, row_);

                Lambda.Controls.Cell _cell = null;

                switch (t_.Id)
                {
                    // KSITYO stores C11 to C13 directly and rebuilds C14 and C15 from their line
                    // pairs after the loop.
                    case "KSITYO":
                        var KSITYO1Row = ((KSITYO_DataRows)row).KSITYO1Row;
                        KSITYO1Row.BeginEdit();
                        // The flags record which halves the file contains, so a missing half keeps
                        // the stored line instead of blanking it.
                        bool upperTextEx = false, lowerTextEx = false, upper14Ex = false, lower14Ex = false;
                        string uppderText = string.Empty, lowerText = string.Empty, upper14 = string.Empty, lower14 = string.Empty;

                        for (int i = 0; i < t_.FieldNoList.Count; i++)
                        {
                            // A record shorter than the header stops at its last field; later
                            // columns keep their stored values.
                            if (row_.Length <= i) break;

                            if (t_.FieldNoList[i] != string.Empty)
                            {
                                // Every KSITYO column converts through the main form's cell
                                // definition.
                                _cell = t_.TextIODef.FormMDI_Main.GetCell(t_.FieldNoList[i]);

                                switch (t_.FieldNoList[i])
                                {
                                    case "KSITYO_D_1_C11":
                                        KSITYO1Row.C11 = InputCheck(row_[i], _cell);
                                        break;
                                    case "KSITYO_D_1_C12":
                                        KSITYO1Row.C12 = InputCheck(row_[i], _cell);
                                        break;
                                    case "KSITYO_D_1_C13":
                                        KSITYO1Row.C13 = InputCheck(row_[i], _cell);
                                        break;
                                    default:
                                        break;
                                }

                                // The pair codes are switched on separately because A004 and A007
                                // share one field number, as do A005 and A006.
                                switch (t_.IdentifierList[i])
                                {
                                    case "A004":
                                        upper14Ex = true;
                                        upper14 = InputCheck(row_[i], _cell);
                                        break;
                                    case "A007":
                                        lower14Ex = true;
                                        lower14 = InputCheck(row_[i], _cell);
                                        break;
                                    case "A005":
                                        upperTextEx = true;
                                        uppderText = InputCheck(row_[i], _cell);
                                        break;
                                    case "A006":
                                        lowerTextEx = true;
                                        lowerText = InputCheck(row_[i], _cell);
                                        break;
                                }
                            }
                        }
                        // E.g. stored C15 "P" + newline + "Q" and a file with only A005 "N" give
                        // "N" + newline + "Q".
                        if (upperTextEx || lowerTextEx)
                        {
                            KSITYO1Row.C15 = GetMultilineStr_ForSetTextDataProc(upperTextEx, lowerTextEx, uppderText, lowerText, KSITYO1Row.C15);
                        }
                        if (upper14Ex || lower14Ex)
                        {
                            KSITYO1Row.C14 = GetMultilineStr_ForSetTextDataProc(upper14Ex, lower14Ex, upper14, lower14, KSITYO1Row.C14);
                        }
                        KSITYO1Row.EndEdit();
                        break;
                    case "KSYAIN":
                        var KSYAIN1Row = ((KSYAIN_DataRows)row).KSYAIN1Row;
                        var KOBETU2Row = ((KSYAIN_DataRows)row).KOBETU2Row;
                        NameValueCollection sityoidCollection = null;
                        KSYAIN1Row.BeginEdit();
                        KOBETU2Row.BeginEdit();

                        upperTextEx = false;
                        lowerTextEx = false;
                        uppderText = string.Empty;
                        lowerText = string.Empty;

                        // Same column walk as KSITYO, with KSYAIN1 fields first and KOBETU2 fields
                        // in the default branch.
                        for (int i = 0; i < t_.FieldNoList.Count; i++)
                        {
                            if (row_.Length <= i) break;

                            if (t_.FieldNoList[i] != string.Empty)
                            {
                                _cell = t_.TextIODef.FormMDI_Main.GetCell(t_.FieldNoList[i]);

                                switch (t_.FieldNoList[i])
                                {
                                    case "KSYAIN_D_1_C11":
                                        // C11 is numeric; InputCheck turns an empty numeric into
                                        // "0" unless the cell is StringNum.
                                        KSYAIN1Row.C11 = Convert.ToDecimal(InputCheck(row_[i], _cell));
                                        break;
                                    case "KSYAIN_D_1_C12":
                                        KSYAIN1Row.C12 = InputCheck(row_[i], _cell);
                                        break;
                                    case "KSYAIN_D_1_C13":
                                        KSYAIN1Row.C13 = InputCheck(row_[i], _cell);
                                        break;
                                    case "KSYAIN_D_1_C14":
                                        KSYAIN1Row.C14 = InputCheck(row_[i], _cell);
                                        break;
                                    case "KSYAIN_D_1_C15":
                                        KSYAIN1Row.C15 = InputCheck(row_[i], _cell);
                                        break;
                                    case "KSYAIN_D_1_C16":
                                        KSYAIN1Row.C16 = InputCheck(row_[i], _cell);
                                        break;
                                    case "KSYAIN_D_1_C17":
                                        KSYAIN1Row.C17 = InputCheck(row_[i], _cell);
                                        break;
                                    case "KSYAIN_D_1_C19":   // 提出市町村
                                        KSYAIN1Row.C19 = InputCheck(row_[i], _cell);
                                        // An empty 提出市町村 also clears the stored link number C2.
                                        if (KSYAIN1Row.C19 == string.Empty)
                                        {
                                            KSYAIN1Row.C2 = 0;
                                            break;
                                        }
                                        // C2が市町村テーブル内部の連番であることから、C19の市町村名を市町村の連番に変換する
                                        // 市町村名で一件だけマッチした時のみ
                                        if (sityoidCollection == null)
                                        {
                                            // The name lookup is built once per call and only when
                                            // a 提出市町村 value is present, from every KSITYO1 row as
                                            // name C11 → C1.
                                            sityoidCollection = new NameValueCollection();
                                            // ↓市町村データの取得
                                            DB.KSITYO1Row[] sityoRows = (DB.KSITYO1Row[])D.T.Tables["KSITYO1"].Select("", "VIEWIDX");
                                            foreach (DB.KSITYO1Row r in sityoRows)
                                            {
                                                // 重複時は複数の値として登録
                                                sityoidCollection.Add(r.C11, r.C1.ToString());
                                            }
                                        }
                                        // GetValues is null for an unknown name and has several
                                        // entries for a repeated name; both clear C2 and C19, e.g.
                                        // two KSITYO1 rows named alike leave the employee without
                                        // a link.
                                        string[] sidCand = sityoidCollection.GetValues(KSYAIN1Row.C19);
                                        // 該当無し、または複数該当の時は設定を空白に
                                        if (sidCand == null || sidCand.Length > 1)
                                        {
                                            KSYAIN1Row.C2 = 0;
                                            KSYAIN1Row.C19 = string.Empty;
                                            break;
                                        }
                                        // Exactly one match stores that row's C1 as the link
                                        // number.
                                        KSYAIN1Row.C2 = Convert.ToInt32(sityoidCollection.GetValues(KSYAIN1Row.C19)[0]);
                                        break;
                                    case "KSYAIN_D_1_C20":
                                        // Only "0" or "1" is stored; anything else becomes 0.
                                        if (row_[i] == "0" || row_[i] == "1")
                                        {
                                            KSYAIN1Row.C20 = Convert.ToByte(row_[i]);
                                        }
                                        else
                                        {
                                            KSYAIN1Row.C20 = 0;
                                        }
                                        break;
                                    // C23 is checked in CheckInput but not written here.
                                    case "KSYAIN_D_1_C23":
                                        break;
                                    default:
                                        // Fields not handled above are either the address pair or
                                        // KOBETU2 fields, which use the sub form's cell
                                        // definitions.
                                        switch (t_.IdentifierList[i])
                                        {
                                            case "B008":
                                                upperTextEx = true;
                                                uppderText = InputCheck(row_[i], _cell);
                                                break;
                                            case "B009":
                                                lowerTextEx = true;
                                                lowerText = InputCheck(row_[i], _cell);
                                                break;
                                        }

                                        // 個人テーブル
                                        _cell = t_.TextIODef.FormMDI_Sub.GetCell(t_.FieldNoList[i]);
                                        switch (t_.FieldNoList[i])
                                        {
                                            // The last six characters split into YY, MM and DD,
                                            // and a seventh leading character is the era, e.g.
                                            // "450312" stores era "", 45, 3, 12; "" or "0" stores
                                            // era "" and zeros.
                                            case "KOBETU_D_2_C402":
                                                string E402 = string.Empty,
                                                    nen = "0",
                                                    tsuki = "0",
                                                    hi = "0";
                                                string trimRow = row_[i].Trim();

                                                if (trimRow != string.Empty && trimRow != "0")
                                                {
                                                    int rowLen = trimRow.Length;

                                                    // ↓書式：YYMMDD
                                                    hi = trimRow.Substring(rowLen - 2, 2);
                                                    tsuki = trimRow.Substring(rowLen - 4, 2);
                                                    nen = trimRow.Substring(rowLen - 6, 2);

                                                    // ↓書式：元号YYMMDD
                                                    if (rowLen == 7)
                                                    {
                                                        E402 = trimRow.Substring(0, 1); //元号
                                                    }
                                                }

                                                KOBETU2Row.C402 = E402;
                                                KOBETU2Row.C403 = Convert.ToInt32(nen);
                                                KOBETU2Row.C404 = Convert.ToInt32(tsuki);
                                                KOBETU2Row.C405 = Convert.ToInt32(hi);
                                                break;
                                            case "KOBETU_D_2_C406":
                                                // Only "0" or "1" is stored; anything else becomes
                                                // 1, unlike C20, which falls back to 0.
                                                if (row_[i] == "0" || row_[i] == "1")
                                                {
                                                    KOBETU2Row.C406 = Convert.ToByte(row_[i]);
                                                }
                                                else
                                                {
                                                    KOBETU2Row.C406 = 1;
                                                }
                                                break;
                                            case "KOBETU_D_2_C407":
                                                KOBETU2Row.C407 = InputCheck(row_[i], _cell);
                                                break;
                                            case "KOBETU_D_2_C408":
                                                KOBETU2Row.C408 = InputCheck(row_[i], _cell);
                                                break;
                                            default:
                                                break;
                                        }
                                        break;
                                }
                            }
                        }

                        // Address lines are rebuilt like the KSITYO pairs, keeping a stored half
                        // the file did not contain.
                        if (upperTextEx || lowerTextEx)
                        {
                            KSYAIN1Row.C18 = GetMultilineStr_ForSetTextDataProc(upperTextEx, lowerTextEx, uppderText, lowerText, KSYAIN1Row.C18);
                        }
                        KSYAIN1Row.EndEdit();
                        KOBETU2Row.EndEdit();
                        break;
                    case "KMESAI":
                        // Pay columns are written generically by column name.
                        var KMESAI1Row = ((KMESAI_DataRows)row).KMESAI1Row;
                        KMESAI1Row.BeginEdit();
                        for (int i = 0; i < t_.IdentifierList.Count; i++)
                        {
                            // The column comes from this file's block mapping, e.g. C1701 for
                            // chkKMESAI5, while the cell definition comes from the default
                            // mapping.
                            string strRealFieldNo = t_.FieldNoList[i];
                            if (strRealFieldNo != string.Empty)
                            {
                                string temp = row_[i];
                                string strTextIODefCSV_DataSetMappingsSVal = t_.TextIODef.Mappings[t_.IdentifierList[i]];
                                string colName = Lambda.Utility.GetColumnName(strRealFieldNo);

                                _cell = t_.TextIODef.FormMDI_Main.GetCell(strTextIODefCSV_DataSetMappingsSVal);
                                // The default mapping value KMESAI_D_1_C2 marks the 税率 column
                                // whichever block is being read.
                                if (strTextIODefCSV_DataSetMappingsSVal == "KMESAI_D_1_C2")
                                {
                                    switch (t_.CheckBox.Name)
                                    {
                                        case "chkKMESAI14":
                                        case "chkKMESAI15":
                                        case "chkKMESAI16":
                                        case "chkKMESAI17":
                                        case "chkKMESAI18":
                                            // Bonus files read 税率 as numeric with three decimals,
                                            // and the change stays on the cell object shared by
                                            // all pay files; monthly files store "0" whatever the
                                            // file holds.
                                            _cell.ValueType = Lambda.Controls.ValueType.数値型;
                                            _cell.MaxDec = 3;
                                            temp = row_[i];
                                            break;
                                        default:
                                            temp = "0";
                                            break;
                                    }
                                }
                                // Each value passes through InputCheck with its cell before being
                                // assigned by column name.
                                KMESAI1Row[colName] = InputCheck(temp, _cell);
                            }

                        }

                        KMESAI1Row.EndEdit();
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ClearKMESAI(TextIOTable t_)
        {
            // Only pay entries clear data, and only for a checked file that exists, just before
            // that file's rows are read.
            if (t_.Id == "KMESAI")
            {
                string sFilePath = lblFileDirectory.Text + @"\" + t_.FileName + GetExtension();
                if (t_.CheckBox.Checked && File.Exists(sFilePath))
                {
                    int tableIndex = D.T.Tables.IndexOf("KMESAI1");
                    DataTable t = D.T.Tables[tableIndex];

                    // Built from the checkbox so only this file's block is cleared, e.g.
                    // chkKMESAI3 clears the sixteen columns derived from KMESAI_D_1_C1501 to
                    // C1516.
                    string[,] strTextIODefCSV_DataSetKMESAI_KMESAI_MAPPING =
                        KMESAI_KMESAI_MAPPING(t_.CheckBox, false);

                    foreach (DataRow r in t.Rows)
                    {
                        // Length / 2 is the number of code–field pairs, sixteen here; every
                        // KMESAI1 row gets 0 in each of those columns.
                        for (int k = 0; k < strTextIODefCSV_DataSetKMESAI_KMESAI_MAPPING.Length / 2; k++)
                        {
                            string colName = Lambda.Utility.GetColumnName(strTextIODefCSV_DataSetKMESAI_KMESAI_MAPPING[k, 1]);
                            r[colName] = 0;
                        }
                    }
                }
            }
        }

        private void DeleteInitialEmptyRow(TextIOTable t_)
        {
            try
            {
                string sFilePath = lblFileDirectory.Text + @"\" + t_.FileName + GetExtension();

                // Runs only for a checked, existing file with at least one data record, so an
                // empty file never removes anything.
                if (t_.CheckBox.Checked && File.Exists(sFilePath))
                {
                    // 読込むデータ行が無い時は何もしない
                    if (t_.NotEmptyRowNoList.Count == 0)
                    {
                        return;
                    }

                    DataTable t = null;
                    switch (t_.Id)
                    {
                        case "KSITYO":
                            t = D.T.Tables["KSITYO1"];
                            // Only a table holding exactly one row is examined; it is removed when
                            // it equals a freshly created row in every C column except C1.
                            if (t.Rows.Count != 1) break;

                            var oldRow = ((DB.KSITYO1Row)t.Rows[0]);
                            var initialRow = ((DB.KSITYO1Row)CreateNewDataRow("KSITYO1"));
                            // Recalculation runs between creating the fresh row and comparing, so
                            // both rows are compared after the same calculation pass.
                            CalculateMain.AllExecute(D, EventArgs.Empty);

                            if (IsEmptyRow_CompareData(oldRow, initialRow, new string[] { "C1" }))
                            {
                                t.Rows.Remove(oldRow);
                            }
                            // The fresh row is always removed, so the comparison leaves no extra
                            // row behind.
                            t.Rows.Remove(initialRow);

                            break;
                        case "KSYAIN":
                            // テーブル社員
                            t = D.T.Tables["KSYAIN1"];

                            // Only a single employee is examined, compared with a freshly created
                            // one.
                            if (t.Rows.Count == 1)
                            {
                                var oldRow_KSYAIN1 = ((DB.KSYAIN1Row)t.Rows[0]);
                                var initialRow_KSYAIN1 = ((DB.KSYAIN1Row)CreateNewDataRow("KSYAIN1"));
                                CalculateMain.AllExecute(D, EventArgs.Empty);

                                // Per-employee tables linked by VIEWIDX = employee C1. The old
                                // employee is removed only if its own row (without C1) and, in
                                // each of these tables, its row equal the fresh employee's rows:
                                // KMESAI1 and KOBETU1 exclude C1, and the others compare every C
                                // column. The fresh rows are removed from every table either way.
                                string[] att = new string[] { "KOBETU1", "KOBETU2", "KOBETU3", "KOBETU4", "KOBETU5", "KOBETU6", "KOBETU7", "KMESAI1" };

                                // Linked rows of the old employee that matched, removed together
                                // with the employee when everything matched.
                                var removeRows = new List<DataRow>();

                                bool isSameValue = true;

                                // The employee rows are compared without C1, since the fresh row
                                // necessarily has a different C1.
                                bool isSameSyain = IsEmptyRow_CompareData(oldRow_KSYAIN1, initialRow_KSYAIN1, new string[] { "C1" });

                                if (isSameValue)
                                {
                                    // Linked rows are found through VIEWIDX equal to each
                                    // employee's C1.
                                    string filterOldRow = "VIEWIDX = " + oldRow_KSYAIN1.C1;
                                    string filterNewRow = "VIEWIDX = " + initialRow_KSYAIN1.C1;

                                    foreach (string s in att)
                                    {
                                        DataTable t2 = D.T.Tables[s];
                                        DataRow[] rows = null;
                                        DataRow[] rows2 = null;

                                        rows = t2.Select(filterOldRow);
                                        rows2 = t2.Select(filterNewRow);

                                        // After the first table that differs, comparisons stop but
                                        // the fresh rows are still removed.
                                        if (isSameValue && rows.Length > 0)
                                        {
                                            if (s == "KMESAI1" || s == "KOBETU1")
                                            {
                                                if (IsEmptyRow_CompareData(rows[0], rows2[0], new string[] { "C1" }))
                                                {
                                                    removeRows.Add(rows[0]);
                                                }
                                                else
                                                {
                                                    isSameValue = false;
                                                }
                                            }
                                            else if (IsEmptyRow_CompareData(rows[0], rows2[0], new string[] { }))
                                            {
                                                removeRows.Add(rows[0]);
                                            }
                                            else
                                            {
                                                isSameValue = false;
                                            }
                                        }

                                        // Each listed table is expected to hold one row for the
                                        // fresh employee; that row is removed here.
                                        rows2[0].Table.Rows.Remove(rows2[0]);
                                    }
                                }

                                t.Rows.Remove(initialRow_KSYAIN1);

                                // The old employee and its linked rows are removed only if the
                                // employee row and every compared linked row matched.
                                if (isSameValue && isSameSyain)
                                {
                                    foreach (DataRow r in removeRows)
                                    {
                                        r.Table.Rows.Remove(r);
                                    }
                                    t.Rows.Remove(oldRow_KSYAIN1);
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>新規入力削除判定</summary>
        /// <param name="Data_">比較するデータの列</param>
        /// <param name="Table_">対象テーブル</param>
        /// <param name="ExcludeColumn_">除外するフィールド</param>
        private bool IsEmptyRow_ForTextIO(DataRow Data_, DataTable Table_, string[] ExcludeColumn_)
        {
            foreach (DataColumn c in Table_.Columns)
            {
                // Only columns whose names start with "C" and are not excluded are tested; the row
                // counts as empty when all such numeric columns are 0 and string columns "".
                if (c.ColumnName[0] == 'C' && Array.IndexOf(ExcludeColumn_, c.ColumnName) < 0)
                {
                    if (c.DataType.Equals(typeof(short)) || c.DataType.Equals(typeof(int)) || c.DataType.Equals(typeof(long)))
                    {
                        if ((int)Data_[c] != 0)
                        {
                            return false;
                        }
                    }
                    else if (c.DataType.Equals(typeof(decimal)))
                    {
                        if ((decimal)Data_[c] != 0)
                        {
                            return false;
                        }
                    }
                    else if (c.DataType.Equals(typeof(string)))
                    {
                        if ((string)Data_[c] != string.Empty)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private bool IsEmptyRow_CompareData(DataRow Row_, DataRow InitialRow_, string[] ExcludeColumn_)
        {
            // Compares the text form of every non-excluded C column, so decimal 0 equals 0 and
            // DBNull compares as "".
            for (int i = 0; i < Row_.Table.Columns.Count; i++)
            {
                string columnName = Row_.Table.Columns[i].ColumnName;
                if (columnName[0] == 'C' && Array.IndexOf(ExcludeColumn_, columnName) < 0)
                {
                    string initialRowValue = InitialRow_[columnName].ToString();
                    string rowValue = Row_[columnName].ToString();
                    if (initialRowValue != rowValue)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private string InputCheck(string text_, Lambda.Controls.Cell cell_)
        {
            try
            {
                // 改行コードを統一
                text_ = text_.Replace(Environment.NewLine, "\n");
                text_ = text_.Replace("\n", Environment.NewLine);
                // Trailing half-width and full-width spaces are removed.
                text_ = text_.TrimEnd(new char[] { ' ', '　' });

                if (cell_.ValueType == Lambda.Controls.ValueType.文字列型)
                {
                    Lambda.Controls.Row R = new Lambda.Controls.Row();

                    // String values are passed through the cell's input limit check before
                    // storing.
                    text_ = R.LimitInputCheckStr(cell_, text_);
                }
                else
                {
                    // Commas are removed before and after GetDisplayValue, so the stored text
                    // never holds separators.
                    text_ = text_.Replace(",", string.Empty);

                    text_ = Lambda.Controls.Row.GetDisplayValue(cell_, text_);

                    text_ = text_.Replace(",", string.Empty);

                    // StringNum cells may stay empty but lose a trailing point, e.g. "12." becomes
                    // "12"; other numeric cells turn empty into "0".
                    if (cell_.StringNum)
                    {
                        if (text_.IndexOf(".") != -1 && text_.IndexOf(".") == text_.Length - 1)
                        {
                            text_ = text_.Substring(0, text_.Length - 1);
                        }
                    }
                    else
                    {
                        if (text_ == string.Empty) text_ = "0";
                    }
                }

                return text_;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>上段・下段の文字列を改行で結合する</summary>
        /// <param name="upperRowTextExists_">上段を書き換えるか</param>
        /// <param name="lowerRowTextExists_">下段を書き換えるか</param>
        /// <param name="upperRowNewText_">上段を書き換える文字列</param>
        /// <param name="lowerRowNewText_">下段を書き換える文字列</param>
        /// <param name="oldData_">既存の文字列</param>
        private string GetMultilineStr_ForSetTextDataProc(bool upperRowTextExists_, bool lowerRowTextExists_, string upperRowNewText_, string lowerRowNewText_, string oldData_)
        {
            // Rebuilds a two-line value from up to two new halves, keeping the stored half that
            // was not supplied.
            if (upperRowTextExists_ || lowerRowTextExists_)
            {
                // Only the first two stored lines are used; any third line is dropped.
                string[] multiLineStr = oldData_.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                string upper = string.Empty, lower = string.Empty;
                if (upperRowTextExists_)
                {
                    upper = upperRowNewText_;
                }
                else
                {
                    upper = multiLineStr.Length > 0 ? multiLineStr[0] : string.Empty;
                }
                if (lowerRowTextExists_)
                {
                    lower = lowerRowNewText_;
                }
                else
                {
                    lower = multiLineStr.Length > 1 ? multiLineStr[1] : string.Empty;
                }

                // An empty lower half produces no line break, e.g. upper "A" and lower "" give
                // "A".
                return upper + (lower != string.Empty ? Environment.NewLine + lower : string.Empty);
            }
            // With neither half supplied the stored text is returned unchanged.
            return oldData_;
        }
        /// <summary>データベースから出力</summary>
        /// <returns></returns>
        private bool OutPutExecute()
        {
            // false when the user skipped or cancelled a file or an error occurred.
            bool isEnd = true;
            StringBuilder _endFiles = new StringBuilder();

            try
            {
                // 進捗ダイアログを表示して出力
                using (Lambda.DialogProgress1 dialog = new Lambda.DialogProgress1())
                {
                    dialog.Text = "テキストファイルへ出力中";
                    dialog.SetCopySize("");
                    dialog.SetCancelButtonVisible(false);
                    dialog.Worker = delegate
                    {
                        try
                        {
                            // Progress advances by 5 per entry, checked or not, e.g. the fourth
                            // entry sets 20; the last entry sets 100.
                            int cnt = 0;
                            // Once the user answers AllYes, later existing files are overwritten
                            // without asking.
                            bool isAllYes = false;

                            string AnswerYesNo = "Yes";

                            DataRow[] rows = null;

                            string outputstr = string.Empty;

                            string title = string.Empty;

                            string[] ident = null;

                            string t_ = string.Empty;

                            bool isTop = false;

                            // An empty date formats as a quoted tab followed by 0年0月0日; dates that
                            // format to this text are written as empty fields.
                            string dateStr = "0年0月0日";
                            // 日付未入力時の出力値
                            dateStr = "\t" + dateStr;
                            dateStr = "\"" + dateStr + "\"";


                            foreach (TextIOTable TextIOTable in IOTable)
                            {
                                cnt += 5;

                                if (TextIOTable.CheckBox.Checked)
                                {
                                    // 出力先ファイル名
                                    dialog.SetFileName(TextIOTable.FileName + GetExtension());

                                    // 出力先ファイルパス
                                    string FilePath = lblFileDirectory.Text + @"\" + TextIOTable.FileName + GetExtension();

                                    // 出力先ファイルが既に存在する時
                                    AnswerYesNo = "Yes";
                                    // The overwrite question is asked only when the file exists;
                                    // an exception while asking ends the loop.
                                    if (!isAllYes && File.Exists(FilePath))
                                    {
                                        try
                                        {
                                            AnswerYesNo = dialog.MessageShow(MessageMan, "HOTEI024",
                                                "\"" + TextIOTable.FileName + GetExtension() + "\"", lblFileDirectory.Text);
                                            if (AnswerYesNo == "AllYes")
                                            {
                                                isAllYes = true;
                                            }
                                        }
                                        catch
                                        {
                                            break;
                                        }
                                    }

                                    // "いいえ"が選ばれた時。
                                    if (AnswerYesNo == "No")
                                    {
                                        // "No" skips this file and continues with the next one.
                                        isEnd = false;
                                        continue;
                                    }
                                    // "キャンセル"が選ばれた時。("Cancel" || string.Empty)
                                    else if (AnswerYesNo == "Cancel" || AnswerYesNo == string.Empty)
                                    {
                                        // Cancel or an empty answer stops writing and clears the
                                        // list, so files already written get no completion
                                        // message.
                                        isEnd = false;
                                        _endFiles = new StringBuilder();
                                        break;
                                    }

                                    TextIODef selTextIODef = TextIOTable.TextIODef;

                                    StreamWriter sw;

                                    outputstr = string.Empty;

                                    // Titles come from the shared definition and are adjusted per
                                    // file below.
                                    title = selTextIODef.Title;

                                    // 給与の場合は税率の列を除外
                                    switch (TextIOTable.CheckBox.Name)
                                    {
                                        // Monthly pay files drop the 税率 heading, matching the 税率
                                        // cells skipped below.
                                        case "chkKMESAI1":
                                        case "chkKMESAI2":
                                        case "chkKMESAI3":
                                        case "chkKMESAI4":
                                        case "chkKMESAI5":
                                        case "chkKMESAI6":
                                        case "chkKMESAI7":
                                        case "chkKMESAI8":
                                        case "chkKMESAI9":
                                        case "chkKMESAI10":
                                        case "chkKMESAI11":
                                        case "chkKMESAI12":
                                        case "chkKMESAI13":
                                            title = title.Replace(",税率,", ",");
                                            break;
                                    }
                                    // タイトル行を追加
                                    outputstr = GetFileType() == FileType.CSV ? title : title.Replace(',', '\t');
                                    outputstr += Environment.NewLine;

                                    // テーブルが変わったらフォームと識別子を設定
                                    if (t_ != selTextIODef.Id)
                                    {
                                        // Forms and the identifier order change only when the
                                        // definition changes, so consecutive pay files reuse them.
                                        t_ = selTextIODef.Id;

                                        SetFormMDI(selTextIODef);

                                        // Output columns follow the definition's output list.
                                        ident = selTextIODef.IdentifierOut.Split(',');
                                    }

                                    // 個別
                                    DataRow r2 = null;
                                    rows = null;

                                    //行をデータベースから取得
                                    DataRow[] r1 = D.T.Tables[selTextIODef.TableName_Main].Select("", selTextIODef.SortCol);

                                    // Rows come from the main table in the definition's sort
                                    // column: C1 for KMESAI, VIEWIDX otherwise.
                                    foreach (DataRow r in r1)
                                    {
                                        // KSYAIN fields from KOBETU2 need the linked row found by
                                        // VIEWIDX equal to the employee's C1.
                                        if (TextIOTable.Id == "KSYAIN")
                                        {
                                            rows = D.T.Tables[selTextIODef.TableName_Sub].Select("VIEWIDX=" + ((DB.KSYAIN1Row)r).C1, "VIEWIDX");
                                            // 個人
                                            if (rows != null && rows.Length > 0)
                                            {
                                                r2 = rows[0];
                                            }
                                        }
                                        // 行の先頭か
                                        isTop = true;

                                        foreach (string s in ident)
                                        {
                                            // Column names come from this entry's own mapping, so
                                            // each pay file reads its own block.
                                            string realFieldNo = TextIOTable.Mappings[s];

                                            Lambda.FormMDIBase FormMDI = null;
                                            DataRow dataRow = null;

                                            // メインかサブか
                                            if (Lambda.Utility.GetTableName(realFieldNo) == selTextIODef.TableName_Main)
                                            {
                                                FormMDI = selTextIODef.FormMDI_Main;
                                                dataRow = r;
                                            }
                                            else
                                            {
                                                // 個人
                                                FormMDI = selTextIODef.FormMDI_Sub;
                                                dataRow = r2;
                                            }

                                            string sCellData = string.Empty;
                                            string dt = "";
                                            // Switching on the default mapping value lets every
                                            // pay block share these cases, with 税率 recognised as
                                            // KMESAI_D_1_C2.
                                            switch (TextIOTable.TextIODef.Mappings[s])
                                            {
                                                case "KMESAI_D_1_C2":
                                                    switch (TextIOTable.CheckBox.Name)
                                                    {
                                                        // 賞与のみ出力
                                                        case "chkKMESAI14":
                                                        case "chkKMESAI15":
                                                        case "chkKMESAI16":
                                                        case "chkKMESAI17":
                                                        case "chkKMESAI18":
                                                            // Bonus files write 税率 as numeric with three
                                                            // decimals, changing the shared cell object.
                                                            Lambda.Controls.Cell sValueTypeCell = FormMDI.GetCell(TextIOTable.TextIODef.Mappings[s]);
                                                            sValueTypeCell.ValueType = Lambda.Controls.ValueType.数値型;
                                                            sValueTypeCell.MaxDec = 3;
                                                            sCellData += Lambda.Controls.Row.GetDisplayValue(sValueTypeCell, dataRow[Lambda.Utility.GetColumnName(realFieldNo)].ToString());
                                                            break;
                                                        default:
                                                            // continue here leaves the identifier loop step
                                                            // before any separator is added, so monthly files
                                                            // simply lack this column.
                                                            continue;
                                                    }
                                                    break;
                                                case "KSITYO_D_1_C12":
                                                case "KSITYO_D_1_C13":
                                                case "KSYAIN_D_1_C16":
                                                case "KSYAIN_D_1_C17":
                                                case "KJUKYU_D_1_C12":
                                                case "KJUKYU_D_1_C13":
                                                    // These fields are written quoted with a leading tab
                                                    // when nonempty, e.g. "123" becomes a quoted tab
                                                    // plus 123; an empty value becomes two quote marks.
                                                    Lambda.Controls.Cell GetorRegi_DisplayValue_Str = FormMDI.GetCell(TextIOTable.TextIODef.Mappings[s]);
                                                    sCellData += Lambda.Controls.Row.GetDisplayValue(GetorRegi_DisplayValue_Str, dataRow[Lambda.Utility.GetColumnName(realFieldNo)].ToString());
                                                    // 郵便番号は文字列として出力
                                                    if (sCellData != "")
                                                    {
                                                        sCellData = "\t" + sCellData;
                                                    }
                                                    sCellData = "\"" + sCellData + "\"";
                                                    break;
                                                case "KOBETU_D_2_C402":
                                                    // The era character becomes its full name and
                                                    // anything else a tab, then year, month and day are
                                                    // joined, e.g. 昭, 45, 3, 12 gives "昭和45年3月12日" in
                                                    // quotes.
                                                    DB.KOBETU2Row kobetuRow = (DB.KOBETU2Row)dataRow;
                                                    string G402 = "";
                                                    dt = "";
                                                    switch (kobetuRow.C402)
                                                    {
                                                        case "明":
                                                            G402 = "明治";
                                                            break;
                                                        case "大":
                                                            G402 = "大正";
                                                            break;
                                                        case "昭":
                                                            G402 = "昭和";
                                                            break;
                                                        case "平":
                                                            G402 = "平成";
                                                            break;
                                                        default:
                                                            G402 = "\t";
                                                            break;
                                                    }
                                                    dt += G402;
                                                    dt += kobetuRow.C403; //年
                                                    dt += "年";
                                                    dt += kobetuRow.C404; //月
                                                    dt += "月";
                                                    dt += kobetuRow.C405; //日
                                                    dt += "日";
                                                    dt = "\"" + dt + "\"";
                                                    sCellData += dt;
                                                    if (sCellData == dateStr)
                                                    {
                                                        sCellData = string.Empty;
                                                    }
                                                    break;
                                                case "KSYAIN_D_1_C25":
                                                    // C25 to C27 are written the same way, with their
                                                    // era taken from C32.
                                                    DB.KSYAIN1Row syainRow = (DB.KSYAIN1Row)dataRow;
                                                    dt = "";
                                                    switch (syainRow.C32)
                                                    {
                                                        case "明":
                                                            G402 = "明治";
                                                            break;
                                                        case "大":
                                                            G402 = "大正";
                                                            break;
                                                        case "昭":
                                                            G402 = "昭和";
                                                            break;
                                                        case "平":
                                                            G402 = "平成";
                                                            break;
                                                        default:
                                                            G402 = "\t";
                                                            break;
                                                    }
                                                    dt += G402;
                                                    dt += syainRow.C25; //年
                                                    dt += "年";
                                                    dt += syainRow.C26; //月
                                                    dt += "月";
                                                    dt += syainRow.C27; //日
                                                    dt += "日";
                                                    dt = "\"" + dt + "\"";
                                                    sCellData += dt;
                                                    if (sCellData == dateStr)
                                                    {
                                                        sCellData = string.Empty;
                                                    }
                                                    break;
                                                case "KSYAIN_D_1_C23":
                                                    // C23 is written as stored, without cell formatting.
                                                    sCellData += ((DB.KSYAIN1Row)dataRow).C23;
                                                    break;
                                                case "KSYAIN_D_1_C28":
                                                    // C28 to C30 are written the same way, with their
                                                    // era taken from C33.
                                                    syainRow = (DB.KSYAIN1Row)dataRow;
                                                    dt = "";
                                                    switch (syainRow.C33)
                                                    {
                                                        case "明":
                                                            G402 = "明治";
                                                            break;
                                                        case "大":
                                                            G402 = "大正";
                                                            break;
                                                        case "昭":
                                                            G402 = "昭和";
                                                            break;
                                                        case "平":
                                                            G402 = "平成";
                                                            break;
                                                        default:
                                                            G402 = "\t";
                                                            break;
                                                    }
                                                    dt += G402;
                                                    dt += syainRow.C28; //年
                                                    dt += "年";
                                                    dt += syainRow.C29; //月
                                                    dt += "月";
                                                    dt += syainRow.C30; //日
                                                    dt += "日";
                                                    dt = "\"" + dt + "\"";
                                                    sCellData += dt;
                                                    if (sCellData == dateStr)
                                                    {
                                                        sCellData = string.Empty;
                                                    }
                                                    break;
                                                // 上段・下段に分かれる項目（名称・住所）
                                                case "KSITYO_D_1_C14":
                                                case "KSITYO_D_1_C15":
                                                case "KSYAIN_D_1_C18":
                                                    // Stored two-line values split at
                                                    // Environment.NewLine, or at "\n" when that gives
                                                    // fewer than two parts; the first line goes to A004,
                                                    // A005 and B008, the second to A007, A006 and B009,
                                                    // and a missing line gives an empty field.
                                                    string[] separator = dataRow[Lambda.Utility.GetColumnName(realFieldNo)].ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                                                    if (separator.Length < 2)
                                                    {
                                                        separator = dataRow[Lambda.Utility.GetColumnName(realFieldNo)].ToString().Split(new string[] { "\n" }, StringSplitOptions.None);
                                                    }
                                                    switch (s)
                                                    {
                                                        case "A004":
                                                        case "A005":
                                                        case "B008":
                                                            if (separator.Length > 0)
                                                            {
                                                                dt = separator[0];
                                                            }
                                                            else
                                                            {
                                                                dt = string.Empty;
                                                            }
                                                            sCellData += dt;
                                                            break;
                                                        case "A007":
                                                        case "A006":
                                                        case "B009":
                                                            if (separator.Length > 1)
                                                            {
                                                                dt = separator[1];
                                                            }
                                                            else
                                                            {
                                                                dt = string.Empty;
                                                            }
                                                            sCellData += dt;
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                    break;

                                                // セルの表示形式で出力
                                                default:
                                                    // Other fields use the cell's display format, then
                                                    // quote-doubling and quoting as needed.
                                                    Lambda.Controls.Cell GetorRegi_DisplayValue = FormMDI.GetCell(TextIOTable.TextIODef.Mappings[s]);
                                                    sCellData += Lambda.Controls.Row.GetDisplayValue(GetorRegi_DisplayValue, dataRow[Lambda.Utility.GetColumnName(realFieldNo)].ToString());
                                                    sCellData = GetOutTextEx(sCellData, GetorRegi_DisplayValue, dataRow);
                                                    sCellData = SetDoubleQuotation(sCellData, GetorRegi_DisplayValue);
                                                    break;
                                            }

                                            // Every field but the first in a record gets the
                                            // separator of the chosen format.
                                            if (!isTop)
                                            {
                                                sCellData = (GetFileType() == FileType.CSV) ? "," + sCellData : "\t" + sCellData;
                                            }

                                            outputstr += sCellData;
                                            isTop = false;
                                        }

                                        // データベース行分、改行を連結
                                        outputstr += Environment.NewLine;
                                    }

                                    // The title record is always present, so a file is written
                                    // even for a table without rows.
                                    if (!string.IsNullOrEmpty(outputstr))
                                    {
                                        // The file is overwritten, using the same encoding rule as
                                        // reading.
                                        sw = new StreamWriter(FilePath, false, Lambda.ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS"));
                                        try
                                        {
                                            sw.Write(outputstr);
                                            if (!string.IsNullOrEmpty(_endFiles.ToString()))
                                            {
                                                _endFiles.Append(",");
                                            }
                                            _endFiles.Append(TextIOTable.FileName + GetExtension());
                                        }
                                        finally
                                        {
                                            sw.Close();
                                        }
                                    }

                                    // 進捗表示
                                    dialog.SetPosition((IOTable.IndexOf(TextIOTable) < IOTable.Count - 1) ? cnt : 100);
                                }
                            }
                            dialog.DialogResult = DialogResult.OK;
                        }
                        catch (Exception ex)
                        {
                            isEnd = false;
                            _endFiles = new StringBuilder();

                            // I/O failures are classified by JudgmentException, and codes M17 to
                            // M20 map to HOTEI018 to HOTEI021; anything else shows HOTEI022.
                            string message = "HOTEI022";
                            var e = new LambdaException("", ex);
                            switch (e.JudgmentException(ExceptionSituation.IOエラー関連))
                            {
                                case "M17":
                                    message = "HOTEI018";
                                    break;
                                case "M18":
                                    message = "HOTEI019";
                                    break;
                                case "M19":
                                    message = "HOTEI020";
                                    break;
                                case "M20":
                                    message = "HOTEI021";
                                    break;
                            }
                            MessageMan.IsDetailMessageDisp = true;
                            dialog.MessageShow(MessageMan, message, ex.Message, e.GetExceptionDetailString());
                            MessageMan.IsDetailMessageDisp = false;
                            dialog.DialogResult = DialogResult.Cancel;
                        }
                    };
                    dialog.ShowDialog();
                }

                // 完了メッセージを表示
                if (!string.IsNullOrEmpty(_endFiles.ToString()))
                {
                    // After a successful write the folder is saved as InputDirectory, the same
                    // setting reading starts from.
                    Lambda.ConfigManager.GetInstance().Setting.InputDirectory = lblFileDirectory.Text;
                    (Sender as FormMain).RedrawMDIChildren();
                    MessageMan.MessageShow("HOTEI023", _endFiles.ToString(), lblFileDirectory.Text);
                }
            }
            catch
            {
            }
            return isEnd;
        }

        /// <summary>
        /// Quotes are doubled only when the text contains a comma, e.g. a,"b" becomes a,""b""; text
        /// with quotes but no comma is left unchanged.
        /// </summary>
        private string GetOutTextEx(string text_, Lambda.Controls.Cell c_, DataRow r_)
        {
            // ダブルクォーテーションをエスケープ
            if (text_.IndexOf(",") != -1)
            {
                text_ = text_.Replace("\"", "\"\"");
            }

            return text_;
        }

        /// <summary>
        /// Text with a tab, a line break or a comma is wrapped in double quotes, in both CSV and
        /// tab format.
        /// </summary>
        private string SetDoubleQuotation(string text_, Lambda.Controls.Cell cell_)
        {
            bool mode = false;
            if (text_.IndexOf("\t") != -1 || text_.IndexOf(Environment.NewLine) != -1 || text_.IndexOf(",") != -1)
            {
                mode = true;
            }
            if (mode)
            {
                text_ = "\"" + text_ + "\"";
            }
            return text_;
        }
        /// <summary>処理対象のチェックがあるかを確認</summary>
        /// <returns>確認結果</returns>
        private bool IsProcessingData()
        {
            // True as soon as any checkbox in IOTable is checked.
            bool result = false;
            foreach (TextIOTable t in IOTable)
            {
                if (t.CheckBox.Checked)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>ファイルパスの存在確認</summary>
        /// <returns></returns>
        private bool CheckFolderAndFileExists()
        {
            // フォルダチェック
            if (!Directory.Exists(lblFileDirectory.Text))
            {
                // A missing folder stops both directions with HOTEI035.
                MessageMan.MessageShow("HOTEI035", lblFileDirectory.Text);
                return false;
            }
            // ファイルチェック(入力)
            string _filePath;
            // In read mode one checked file that no longer exists stops the run with HOTEI036.
            if (Type == TextIO.読込)
            {
                foreach (TextIOTable t in IOTable)
                {
                    _filePath = lblFileDirectory.Text + @"\" + t.FileName + GetExtension();
                    if (t.CheckBox.Checked && !File.Exists(_filePath))
                    {
                        MessageMan.MessageShow("HOTEI036");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>データタイプに変更（ラジオボタン）が行われた時</summary>
        private void DataTypeChange()
        {
            // Output mode has nothing to re-probe when the format changes.
            if (Type == TextIO.読込)
            {
                InputSetting();
            }
        }

        // 現在設定されているファイルタイプを返還
        private FileType GetFileType()
        {
            // The CSV radio decides the format; any other state means tab format.
            if (rdoFileTypeCSV.Checked == true)
                return FileType.CSV;
            else
                return FileType.TAB;
        }

        private string GetSeparator()
        {
            if (GetFileType() == FileType.CSV)
                return ",";
            else
                return "\t";
        }

        /// <summary>
        /// Reading and writing use the same extension, so a file written as .txt is found again
        /// only in tab mode.
        /// </summary>
        private string GetExtension()
        {
            if (GetFileType() == FileType.CSV)
                return ".csv";
            else
                return ".txt";
        }

        /// <summary>
        /// Appends "1" to an id, e.g. "KSYAIN" gives "KSYAIN1".
        /// </summary>
        private string GetTableName(string id_)
        {
            return id_ + "1";
        }

        private void SetFormMDI(TextIODef iodef_)
        {
            // Forms are created once per TextIODef and then reused.
            if (iodef_.FormMDI_Main != null) return;

            try
            {
                // KSYAIN is the only definition with a sub form (KOBETU2); KMESAI sorts its rows
                // by C1, the others by VIEWIDX.
                switch (iodef_.Id)
                {
                    case "KSITYO":
                        iodef_.FormMDI_Main = new Table_KSITYO_1();
                        iodef_.TableName_Main = "KSITYO1";
                        iodef_.SortCol = "VIEWIDX";
                        break;
                    case "KSYAIN":
                        iodef_.FormMDI_Main = new Table_KSYAIN();
                        iodef_.TableName_Main = "KSYAIN1";
                        iodef_.SortCol = "VIEWIDX";
                        iodef_.FormMDI_Sub = new Table_KOBETU();
                        iodef_.TableName_Sub = "KOBETU2";
                        break;
                    case "KMESAI":
                        iodef_.FormMDI_Main = new Table_KMESAI();
                        iodef_.TableName_Main = "KMESAI1";
                        iodef_.SortCol = "C1";
                        break;
                    case "KJUKYU":
                        iodef_.FormMDI_Main = new Table_KJUKYU();
                        iodef_.TableName_Main = "KJUKYU1";
                        iodef_.SortCol = "VIEWIDX";
                        break;
                }

                // The row lists are rebuilt from each form's controls so cell definitions can be
                // looked up.
                iodef_.FormMDI_Main.RowList.Clear();
                iodef_.FormMDI_Main.RowSetting(iodef_.FormMDI_Main.Controls);

                if (iodef_.FormMDI_Sub != null)
                {
                    iodef_.FormMDI_Sub.RowList.Clear();
                    iodef_.FormMDI_Sub.RowSetting(iodef_.FormMDI_Sub.Controls);
                }
            }
            catch
            {
            }
        }

        /// <summary>識別子から項目名称を取得する</summary>
        /// <param name="s_">識別子</param>
        /// <param name="def_">各文字列定義</param>
        /// <returns></returns>
        private string GetColumnTitleFromIdentifier(string s_, TextIODef def_)
        {
            // Returns "" when the code is not in the output list, e.g. C012 gives 税率.
            string result = string.Empty;

            int id = -1;

            id = Array.IndexOf(def_.IdentifierOut.Split(','), s_);
            if (id >= 0)
            {
                string[] titleAry = def_.Title.Split(',');
                result = titleAry[id];
            }

            return result;
        }

        /// <summary>識別子から実フィールドNoを取得</summary>
        /// <param name="id_">テーブル・ビュー名</param>
        /// <param name="identifier_">識別子</param>
        /// <param name="chk_">給与明細のチェックボックス</param>
        /// <returns></returns>
        private string GetFieldNo(string id_, string identifier_, CheckBox chk_ = null)
        {
            // Blank text gives "", and so do KJUKYU and any unlisted id, since no mapping arrays
            // are searched for them.
            string result = string.Empty;

            if (identifier_.Trim() == string.Empty)
            {
                return string.Empty;
            }

            try
            {
                List<string[,]> mappings = new List<string[,]>();

                switch (id_)
                {
                    case "KSITYO":
                        mappings.Add(KSITYO_MAPPING);
                        break;
                    case "KSYAIN":
                        mappings.Add(KSYAIN_KSYAIN_MAPPING);
                        mappings.Add(KSYAIN_KOBETU_MAPPING);
                        break;
                    case "KMESAI":
                        mappings.Add(KMESAI_KSYAIN_MAPPING);
                        mappings.Add(KMESAI_KMESAI_MAPPING(chk_, false));
                        break;
                }
                // The first array that contains the code wins, e.g. ("KMESAI", "C003", chkKMESAI2)
                // gives KMESAI_D_1_C1401; any exception leaves "".
                foreach (string[,] m in mappings)
                {
                    for (int j = 0; j < m.Length / 2; j++)
                    {
                        if (identifier_ == m[j, 0])
                        {
                            result = m[j, 1];
                            break;
                        }
                    }
                    if (result != string.Empty) break;
                }
            }
            catch
            {
            }

            return result;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!D.IsReadOnly || Type == TextIO.出力)  // IO出力の時はIsReadOnlyに関わらず行う
            {
                // A successful run in either direction also sets D.Modified.
                IsEnd = Execute();
                if (IsEnd) D.Modified = true;
            }

            if (IsEnd)
            {
                // The dialog closes with OK only on success or when Execute was skipped; otherwise
                // it stays open for another try.
                DialogResult = DialogResult.OK;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
        }

        private void FormTextIO_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FormTextIO_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Detaches this dialog from the FormMain that owns it.
                if (Sender is FormMain) (Sender as FormMain).RemoveOwnedForm(this);
            }
            catch { }
        }

        private void chkKMESAIAll_Click(object sender, EventArgs e)
        {
            // Checking selects only enabled pay boxes; unchecking clears them all only when every
            // enabled one was checked.
            if (chkKMESAIAll.Checked)
            {
                foreach (CheckBox chk in KMESAICheckBoxList)
                {
                    if (chk.Enabled) chk.Checked = true;
                }
            }
            else
            {
                if (isKMESAICheckBoxAllChecked())
                {
                    foreach (CheckBox chk in KMESAICheckBoxList) { chk.Checked = false; }
                }
            }
        }

        private bool isKMESAICheckBoxAllChecked()
        {
            // Disabled boxes are ignored, so with every box disabled this returns true;
            // InputSetting handles that case separately.
            bool isAllChecked = true;
            foreach (CheckBox chk in KMESAICheckBoxList)
            {
                if (chk.Enabled && !chk.Checked)
                {
                    isAllChecked = false;
                    break;
                }
            }
            return isAllChecked;
        }

        private bool isKMESAICheckBoxAllDisabled()
        {
            // True when no pay checkbox is enabled, i.e. no pay file was found in read mode.
            bool isAllDisabled = true;
            foreach (CheckBox chk in KMESAICheckBoxList)
            {
                if (chk.Enabled)
                {
                    isAllDisabled = false;
                    break;
                }
            }
            return isAllDisabled;
        }

        private void chkKMESAI_Click(object sender, EventArgs e)
        {
            // Keeps the select-all box in step with the individual pay boxes after each click.
            if (isKMESAICheckBoxAllChecked())
            {
                chkKMESAIAll.Checked = true;
            }
            else
            {
                chkKMESAIAll.Checked = false;
            }
        }

        /// <summary>フォルダ変更ボタンを縦中央に配置</summary>
        private void panel1_Resize(object sender, EventArgs e)
        {
            // Keeps the folder button vertically centred in its panel.
            btnChangeFolder.Top = (panel1.Height - btnChangeFolder.Height) / 2;
        }

        /// <summary>エラーID（深刻）</summary>
        private enum ErrID_Critical
        {
            /// <summary>
            /// Passed as int to the critical builder; the same numbers mean different things in the
            /// alert enum, e.g. 2 is 不正な日付 here but 提出市町村の未登録 there.
            /// </summary>
            文字数_桁数_の超過 = 0,
            データ型変換エラー = 1,
            不正な日付 = 2,
            必須識別子の未入力 = 3,
            不正な識別子 = 4,
            識別子の重複 = 5,
            社員の未登録 = 6,
            複数の給与データ = 7,
            市町村データの重複 = 8,
            社員データの重複 = 9
        }

        /// <summary>エラーID（要注意）</summary>
        private enum ErrID_Alert
        {
            /// <summary>
            /// Values for the alert builder; messages with these ids let the user choose whether to
            /// continue.
            /// </summary>
            文字数_桁数_の超過 = 0,
            データ型変換エラー = 1,
            提出市町村の未登録 = 2,
            識別子の未入力 = 3
        }

        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.GroupBox grpFileFolder;
        protected System.Windows.Forms.Label lblFileDirectory;
        protected System.Windows.Forms.Button btnChangeFolder;
        protected System.Windows.Forms.GroupBox grpLoadOption;
        protected System.Windows.Forms.CheckBox chkDelDataBeforeReadFile;
        protected System.Windows.Forms.GroupBox grpReadableData;
        protected System.Windows.Forms.CheckBox chkKSITYO;
        protected System.Windows.Forms.GroupBox grpFileType;
        protected System.Windows.Forms.RadioButton rdoFileTypeText;
        protected System.Windows.Forms.RadioButton rdoFileTypeCSV;
        protected System.Windows.Forms.FolderBrowserDialog folderDialog;
        protected System.Windows.Forms.CheckBox chkKSYAIN;
        protected System.Windows.Forms.GroupBox grpReadableData_Kyuyo;
        protected System.Windows.Forms.CheckBox chkKMESAI1;
        protected System.Windows.Forms.CheckBox chkKMESAI2;
        protected System.Windows.Forms.CheckBox chkKMESAI3;
        protected System.Windows.Forms.CheckBox chkKMESAI4;
        protected System.Windows.Forms.CheckBox chkKMESAI5;
        protected System.Windows.Forms.CheckBox chkKMESAI6;
        protected System.Windows.Forms.CheckBox chkKMESAI12;
        protected System.Windows.Forms.CheckBox chkKMESAI11;
        protected System.Windows.Forms.CheckBox chkKMESAI10;
        protected System.Windows.Forms.CheckBox chkKMESAI9;
        protected System.Windows.Forms.CheckBox chkKMESAI8;
        protected System.Windows.Forms.CheckBox chkKMESAI7;
        protected System.Windows.Forms.CheckBox chkKMESAI13;
        protected System.Windows.Forms.CheckBox chkKMESAI18;
        protected System.Windows.Forms.CheckBox chkKMESAI17;
        protected System.Windows.Forms.CheckBox chkKMESAI16;
        protected System.Windows.Forms.CheckBox chkKMESAI15;
        protected System.Windows.Forms.CheckBox chkKMESAI14;
        private System.Windows.Forms.CheckBox chkKMESAIAll;
        private System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.CheckBox chkKJUKYU;

        /// <summary>
        /// Disposes the component container when one exists, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with read-mode captions, which OutPutSetting rewrites for writing;
        /// buttonOK's DialogResult is None, so the dialog closes only when buttonOK_Click sets OK.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTextIO));
            this.grpFileFolder = new System.Windows.Forms.GroupBox();
            this.lblFileDirectory = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnChangeFolder = new System.Windows.Forms.Button();
            this.grpLoadOption = new System.Windows.Forms.GroupBox();
            this.chkDelDataBeforeReadFile = new System.Windows.Forms.CheckBox();
            this.grpReadableData = new System.Windows.Forms.GroupBox();
            this.chkKJUKYU = new System.Windows.Forms.CheckBox();
            this.grpReadableData_Kyuyo = new System.Windows.Forms.GroupBox();
            this.chkKMESAIAll = new System.Windows.Forms.CheckBox();
            this.chkKMESAI18 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI17 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI16 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI15 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI14 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI13 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI12 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI11 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI10 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI9 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI8 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI7 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI6 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI5 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI4 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI3 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI2 = new System.Windows.Forms.CheckBox();
            this.chkKMESAI1 = new System.Windows.Forms.CheckBox();
            this.chkKSYAIN = new System.Windows.Forms.CheckBox();
            this.chkKSITYO = new System.Windows.Forms.CheckBox();
            this.grpFileType = new System.Windows.Forms.GroupBox();
            this.rdoFileTypeText = new System.Windows.Forms.RadioButton();
            this.rdoFileTypeCSV = new System.Windows.Forms.RadioButton();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.grpFileFolder.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpLoadOption.SuspendLayout();
            this.grpReadableData.SuspendLayout();
            this.grpReadableData_Kyuyo.SuspendLayout();
            this.grpFileType.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.ContentPadding.Bottom = 2;
            this.ultraGroupBox1.ContentPadding.Left = 7;
            this.ultraGroupBox1.ContentPadding.Right = 7;
            this.ultraGroupBox1.ContentPadding.Top = 2;
            this.ultraGroupBox1.Controls.Add(this.grpFileFolder);
            this.ultraGroupBox1.Controls.Add(this.grpLoadOption);
            this.ultraGroupBox1.Controls.Add(this.grpReadableData);
            this.ultraGroupBox1.Controls.Add(this.grpFileType);
            this.ultraGroupBox1.Size = new System.Drawing.Size(714, 454);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(597, 12);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOK.Location = new System.Drawing.Point(486, 12);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(714, 38);
            this.titleLabel.Text = "テキストファイルの読込";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 492);
            this.ultraGroupBox7.Size = new System.Drawing.Size(714, 50);
            // 
            // grpFileFolder
            // 
            this.grpFileFolder.BackColor = System.Drawing.Color.Transparent;
            this.grpFileFolder.Controls.Add(this.lblFileDirectory);
            this.grpFileFolder.Controls.Add(this.panel1);
            this.grpFileFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFileFolder.Location = new System.Drawing.Point(8, 267);
            this.grpFileFolder.Name = "grpFileFolder";
            this.grpFileFolder.Size = new System.Drawing.Size(698, 138);
            this.grpFileFolder.TabIndex = 11;
            this.grpFileFolder.TabStop = false;
            this.grpFileFolder.Text = "読込元フォルダ";
            // 
            // lblFileDirectory
            // 
            this.lblFileDirectory.AutoEllipsis = true;
            this.lblFileDirectory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFileDirectory.Location = new System.Drawing.Point(140, 23);
            this.lblFileDirectory.Name = "lblFileDirectory";
            this.lblFileDirectory.Size = new System.Drawing.Size(555, 112);
            this.lblFileDirectory.TabIndex = 1;
            this.lblFileDirectory.Text = resources.GetString("lblFileDirectory.Text");
            this.lblFileDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnChangeFolder);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(137, 112);
            this.panel1.TabIndex = 2;
            this.panel1.Resize += new System.EventHandler(this.panel1_Resize);
            // 
            // btnChangeFolder
            // 
            this.btnChangeFolder.Location = new System.Drawing.Point(6, 40);
            this.btnChangeFolder.MaximumSize = new System.Drawing.Size(126, 30);
            this.btnChangeFolder.Name = "btnChangeFolder";
            this.btnChangeFolder.Size = new System.Drawing.Size(126, 30);
            this.btnChangeFolder.TabIndex = 0;
            this.btnChangeFolder.Text = "フォルダ変更(&F)";
            this.btnChangeFolder.UseVisualStyleBackColor = true;
            this.btnChangeFolder.Click += new System.EventHandler(this.button_SelectDir_Click);
            // 
            // grpLoadOption
            // 
            this.grpLoadOption.BackColor = System.Drawing.Color.Transparent;
            this.grpLoadOption.Controls.Add(this.chkDelDataBeforeReadFile);
            this.grpLoadOption.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpLoadOption.Location = new System.Drawing.Point(8, 405);
            this.grpLoadOption.Name = "grpLoadOption";
            this.grpLoadOption.Size = new System.Drawing.Size(698, 46);
            this.grpLoadOption.TabIndex = 12;
            this.grpLoadOption.TabStop = false;
            // 
            // chkDelDataBeforeReadFile
            // 
            this.chkDelDataBeforeReadFile.AutoSize = true;
            this.chkDelDataBeforeReadFile.Location = new System.Drawing.Point(24, 17);
            this.chkDelDataBeforeReadFile.Name = "chkDelDataBeforeReadFile";
            this.chkDelDataBeforeReadFile.Size = new System.Drawing.Size(314, 24);
            this.chkDelDataBeforeReadFile.TabIndex = 0;
            this.chkDelDataBeforeReadFile.Text = "既存のデータを削除してから読込む（給与のみ）";
            this.chkDelDataBeforeReadFile.UseVisualStyleBackColor = true;
            // 
            // grpReadableData
            // 
            this.grpReadableData.BackColor = System.Drawing.Color.Transparent;
            this.grpReadableData.Controls.Add(this.chkKJUKYU);
            this.grpReadableData.Controls.Add(this.grpReadableData_Kyuyo);
            this.grpReadableData.Controls.Add(this.chkKSYAIN);
            this.grpReadableData.Controls.Add(this.chkKSITYO);
            this.grpReadableData.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpReadableData.Location = new System.Drawing.Point(8, 48);
            this.grpReadableData.Name = "grpReadableData";
            this.grpReadableData.Size = new System.Drawing.Size(698, 219);
            this.grpReadableData.TabIndex = 10;
            this.grpReadableData.TabStop = false;
            this.grpReadableData.Text = "読込データ選択";
            // 
            // chkKJUKYU
            // 
            this.chkKJUKYU.AutoSize = true;
            this.chkKJUKYU.Location = new System.Drawing.Point(24, 86);
            this.chkKJUKYU.Name = "chkKJUKYU";
            this.chkKJUKYU.Size = new System.Drawing.Size(170, 24);
            this.chkKJUKYU.TabIndex = 3;
            this.chkKJUKYU.Text = "受給者(報酬料金等)情報";
            this.chkKJUKYU.UseVisualStyleBackColor = true;
            // 
            // grpReadableData_Kyuyo
            // 
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAIAll);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI18);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI17);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI16);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI15);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI14);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI13);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI12);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI11);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI10);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI9);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI8);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI7);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI6);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI5);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI4);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI3);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI2);
            this.grpReadableData_Kyuyo.Controls.Add(this.chkKMESAI1);
            this.grpReadableData_Kyuyo.Location = new System.Drawing.Point(240, 17);
            this.grpReadableData_Kyuyo.Name = "grpReadableData_Kyuyo";
            this.grpReadableData_Kyuyo.Size = new System.Drawing.Size(428, 197);
            this.grpReadableData_Kyuyo.TabIndex = 2;
            this.grpReadableData_Kyuyo.TabStop = false;
            this.grpReadableData_Kyuyo.Text = "給与明細入力（　　　　　　）";
            // 
            // chkKMESAIAll
            // 
            this.chkKMESAIAll.AutoSize = true;
            this.chkKMESAIAll.Location = new System.Drawing.Point(108, -2);
            this.chkKMESAIAll.Name = "chkKMESAIAll";
            this.chkKMESAIAll.Size = new System.Drawing.Size(67, 24);
            this.chkKMESAIAll.TabIndex = 0;
            this.chkKMESAIAll.Text = "全選択";
            this.chkKMESAIAll.UseVisualStyleBackColor = false;
            this.chkKMESAIAll.Click += new System.EventHandler(this.chkKMESAIAll_Click);
            // 
            // chkKMESAI18
            // 
            this.chkKMESAI18.AutoSize = true;
            this.chkKMESAI18.Location = new System.Drawing.Point(302, 120);
            this.chkKMESAI18.Name = "chkKMESAI18";
            this.chkKMESAI18.Size = new System.Drawing.Size(93, 24);
            this.chkKMESAI18.TabIndex = 18;
            this.chkKMESAI18.Text = "賞与５回目";
            this.chkKMESAI18.UseVisualStyleBackColor = true;
            this.chkKMESAI18.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI17
            // 
            this.chkKMESAI17.AutoSize = true;
            this.chkKMESAI17.Location = new System.Drawing.Point(302, 96);
            this.chkKMESAI17.Name = "chkKMESAI17";
            this.chkKMESAI17.Size = new System.Drawing.Size(93, 24);
            this.chkKMESAI17.TabIndex = 17;
            this.chkKMESAI17.Text = "賞与４回目";
            this.chkKMESAI17.UseVisualStyleBackColor = true;
            this.chkKMESAI17.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI16
            // 
            this.chkKMESAI16.AutoSize = true;
            this.chkKMESAI16.Location = new System.Drawing.Point(302, 72);
            this.chkKMESAI16.Name = "chkKMESAI16";
            this.chkKMESAI16.Size = new System.Drawing.Size(93, 24);
            this.chkKMESAI16.TabIndex = 16;
            this.chkKMESAI16.Text = "賞与３回目";
            this.chkKMESAI16.UseVisualStyleBackColor = true;
            this.chkKMESAI16.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI15
            // 
            this.chkKMESAI15.AutoSize = true;
            this.chkKMESAI15.Location = new System.Drawing.Point(302, 48);
            this.chkKMESAI15.Name = "chkKMESAI15";
            this.chkKMESAI15.Size = new System.Drawing.Size(93, 24);
            this.chkKMESAI15.TabIndex = 15;
            this.chkKMESAI15.Text = "賞与２回目";
            this.chkKMESAI15.UseVisualStyleBackColor = true;
            this.chkKMESAI15.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI14
            // 
            this.chkKMESAI14.AutoSize = true;
            this.chkKMESAI14.Location = new System.Drawing.Point(302, 24);
            this.chkKMESAI14.Name = "chkKMESAI14";
            this.chkKMESAI14.Size = new System.Drawing.Size(93, 24);
            this.chkKMESAI14.TabIndex = 14;
            this.chkKMESAI14.Text = "賞与１回目";
            this.chkKMESAI14.UseVisualStyleBackColor = true;
            this.chkKMESAI14.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI13
            // 
            this.chkKMESAI13.AutoSize = true;
            this.chkKMESAI13.Location = new System.Drawing.Point(151, 168);
            this.chkKMESAI13.Name = "chkKMESAI13";
            this.chkKMESAI13.Size = new System.Drawing.Size(119, 24);
            this.chkKMESAI13.TabIndex = 13;
            this.chkKMESAI13.Text = "１２月分２回目";
            this.chkKMESAI13.UseVisualStyleBackColor = true;
            this.chkKMESAI13.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI12
            // 
            this.chkKMESAI12.AutoSize = true;
            this.chkKMESAI12.Location = new System.Drawing.Point(151, 144);
            this.chkKMESAI12.Name = "chkKMESAI12";
            this.chkKMESAI12.Size = new System.Drawing.Size(119, 24);
            this.chkKMESAI12.TabIndex = 12;
            this.chkKMESAI12.Text = "１２月分１回目";
            this.chkKMESAI12.UseVisualStyleBackColor = true;
            this.chkKMESAI12.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI11
            // 
            this.chkKMESAI11.AutoSize = true;
            this.chkKMESAI11.Location = new System.Drawing.Point(151, 120);
            this.chkKMESAI11.Name = "chkKMESAI11";
            this.chkKMESAI11.Size = new System.Drawing.Size(80, 24);
            this.chkKMESAI11.TabIndex = 11;
            this.chkKMESAI11.Text = "１１月分";
            this.chkKMESAI11.UseVisualStyleBackColor = true;
            this.chkKMESAI11.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI10
            // 
            this.chkKMESAI10.AutoSize = true;
            this.chkKMESAI10.Location = new System.Drawing.Point(151, 96);
            this.chkKMESAI10.Name = "chkKMESAI10";
            this.chkKMESAI10.Size = new System.Drawing.Size(80, 24);
            this.chkKMESAI10.TabIndex = 10;
            this.chkKMESAI10.Text = "１０月分";
            this.chkKMESAI10.UseVisualStyleBackColor = true;
            this.chkKMESAI10.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI9
            // 
            this.chkKMESAI9.AutoSize = true;
            this.chkKMESAI9.Location = new System.Drawing.Point(151, 72);
            this.chkKMESAI9.Name = "chkKMESAI9";
            this.chkKMESAI9.Size = new System.Drawing.Size(67, 24);
            this.chkKMESAI9.TabIndex = 9;
            this.chkKMESAI9.Text = "９月分";
            this.chkKMESAI9.UseVisualStyleBackColor = true;
            this.chkKMESAI9.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI8
            // 
            this.chkKMESAI8.AutoSize = true;
            this.chkKMESAI8.Location = new System.Drawing.Point(151, 48);
            this.chkKMESAI8.Name = "chkKMESAI8";
            this.chkKMESAI8.Size = new System.Drawing.Size(67, 24);
            this.chkKMESAI8.TabIndex = 8;
            this.chkKMESAI8.Text = "８月分";
            this.chkKMESAI8.UseVisualStyleBackColor = true;
            this.chkKMESAI8.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI7
            // 
            this.chkKMESAI7.AutoSize = true;
            this.chkKMESAI7.Location = new System.Drawing.Point(151, 24);
            this.chkKMESAI7.Name = "chkKMESAI7";
            this.chkKMESAI7.Size = new System.Drawing.Size(67, 24);
            this.chkKMESAI7.TabIndex = 7;
            this.chkKMESAI7.Text = "７月分";
            this.chkKMESAI7.UseVisualStyleBackColor = true;
            this.chkKMESAI7.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI6
            // 
            this.chkKMESAI6.AutoSize = true;
            this.chkKMESAI6.Location = new System.Drawing.Point(19, 144);
            this.chkKMESAI6.Name = "chkKMESAI6";
            this.chkKMESAI6.Size = new System.Drawing.Size(67, 24);
            this.chkKMESAI6.TabIndex = 6;
            this.chkKMESAI6.Text = "６月分";
            this.chkKMESAI6.UseVisualStyleBackColor = true;
            this.chkKMESAI6.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI5
            // 
            this.chkKMESAI5.AutoSize = true;
            this.chkKMESAI5.Location = new System.Drawing.Point(19, 120);
            this.chkKMESAI5.Name = "chkKMESAI5";
            this.chkKMESAI5.Size = new System.Drawing.Size(67, 24);
            this.chkKMESAI5.TabIndex = 5;
            this.chkKMESAI5.Text = "５月分";
            this.chkKMESAI5.UseVisualStyleBackColor = true;
            this.chkKMESAI5.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI4
            // 
            this.chkKMESAI4.AutoSize = true;
            this.chkKMESAI4.Location = new System.Drawing.Point(19, 96);
            this.chkKMESAI4.Name = "chkKMESAI4";
            this.chkKMESAI4.Size = new System.Drawing.Size(67, 24);
            this.chkKMESAI4.TabIndex = 4;
            this.chkKMESAI4.Text = "４月分";
            this.chkKMESAI4.UseVisualStyleBackColor = true;
            this.chkKMESAI4.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI3
            // 
            this.chkKMESAI3.AutoSize = true;
            this.chkKMESAI3.Location = new System.Drawing.Point(19, 72);
            this.chkKMESAI3.Name = "chkKMESAI3";
            this.chkKMESAI3.Size = new System.Drawing.Size(67, 24);
            this.chkKMESAI3.TabIndex = 3;
            this.chkKMESAI3.Text = "３月分";
            this.chkKMESAI3.UseVisualStyleBackColor = true;
            this.chkKMESAI3.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI2
            // 
            this.chkKMESAI2.AutoSize = true;
            this.chkKMESAI2.Location = new System.Drawing.Point(19, 48);
            this.chkKMESAI2.Name = "chkKMESAI2";
            this.chkKMESAI2.Size = new System.Drawing.Size(67, 24);
            this.chkKMESAI2.TabIndex = 2;
            this.chkKMESAI2.Text = "２月分";
            this.chkKMESAI2.UseVisualStyleBackColor = true;
            this.chkKMESAI2.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKMESAI1
            // 
            this.chkKMESAI1.AutoSize = true;
            this.chkKMESAI1.Location = new System.Drawing.Point(19, 24);
            this.chkKMESAI1.Name = "chkKMESAI1";
            this.chkKMESAI1.Size = new System.Drawing.Size(67, 24);
            this.chkKMESAI1.TabIndex = 1;
            this.chkKMESAI1.Text = "１月分";
            this.chkKMESAI1.UseVisualStyleBackColor = true;
            this.chkKMESAI1.Click += new System.EventHandler(this.chkKMESAI_Click);
            // 
            // chkKSYAIN
            // 
            this.chkKSYAIN.AutoSize = true;
            this.chkKSYAIN.Location = new System.Drawing.Point(24, 57);
            this.chkKSYAIN.Name = "chkKSYAIN";
            this.chkKSYAIN.Size = new System.Drawing.Size(80, 24);
            this.chkKSYAIN.TabIndex = 1;
            this.chkKSYAIN.Text = "社員情報";
            this.chkKSYAIN.UseVisualStyleBackColor = true;
            // 
            // chkKSITYO
            // 
            this.chkKSITYO.AutoSize = true;
            this.chkKSITYO.Location = new System.Drawing.Point(24, 30);
            this.chkKSITYO.Name = "chkKSITYO";
            this.chkKSITYO.Size = new System.Drawing.Size(93, 24);
            this.chkKSITYO.TabIndex = 0;
            this.chkKSITYO.Text = "市町村情報";
            this.chkKSITYO.UseVisualStyleBackColor = true;
            // 
            // grpFileType
            // 
            this.grpFileType.BackColor = System.Drawing.Color.Transparent;
            this.grpFileType.Controls.Add(this.rdoFileTypeText);
            this.grpFileType.Controls.Add(this.rdoFileTypeCSV);
            this.grpFileType.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFileType.Location = new System.Drawing.Point(8, 2);
            this.grpFileType.Name = "grpFileType";
            this.grpFileType.Size = new System.Drawing.Size(698, 46);
            this.grpFileType.TabIndex = 9;
            this.grpFileType.TabStop = false;
            this.grpFileType.Text = "ファイル形式";
            // 
            // rdoFileTypeText
            // 
            this.rdoFileTypeText.AutoSize = true;
            this.rdoFileTypeText.Location = new System.Drawing.Point(232, 19);
            this.rdoFileTypeText.Name = "rdoFileTypeText";
            this.rdoFileTypeText.Size = new System.Drawing.Size(105, 24);
            this.rdoFileTypeText.TabIndex = 1;
            this.rdoFileTypeText.TabStop = true;
            this.rdoFileTypeText.Text = "テキスト形式";
            this.rdoFileTypeText.UseVisualStyleBackColor = true;
            this.rdoFileTypeText.Click += new System.EventHandler(this.rdoFileType_Click);
            // 
            // rdoFileTypeCSV
            // 
            this.rdoFileTypeCSV.AutoSize = true;
            this.rdoFileTypeCSV.Location = new System.Drawing.Point(24, 18);
            this.rdoFileTypeCSV.Name = "rdoFileTypeCSV";
            this.rdoFileTypeCSV.Size = new System.Drawing.Size(79, 24);
            this.rdoFileTypeCSV.TabIndex = 0;
            this.rdoFileTypeCSV.TabStop = true;
            this.rdoFileTypeCSV.Text = "CSV形式";
            this.rdoFileTypeCSV.UseVisualStyleBackColor = true;
            this.rdoFileTypeCSV.Click += new System.EventHandler(this.rdoFileType_Click);
            // 
            // FormTextIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(714, 542);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(730, 580);
            this.Name = "FormTextIO";
            this.Text = "テキストファイルの読込";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTextIO_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTextIO_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.grpFileFolder.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpLoadOption.ResumeLayout(false);
            this.grpLoadOption.PerformLayout();
            this.grpReadableData.ResumeLayout(false);
            this.grpReadableData.PerformLayout();
            this.grpReadableData_Kyuyo.ResumeLayout(false);
            this.grpReadableData_Kyuyo.PerformLayout();
            this.grpFileType.ResumeLayout(false);
            this.grpFileType.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
