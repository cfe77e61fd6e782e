/*
 * Shows a start dialog that lists recently used data files, with one column for each chosen single
 * item read directly from each file. UCDataList keeps the full path in each row's Tag and raises
 * FileDoubleClick only when a row is selected. Its SetFiles method rebuilds the columns from
 * DataItems on every call, and ReadItems pulls NAME/VALUE pairs out of the file's ITEMS elements.
 * FormOpening fills the list on Load from the recent-file setting and reports the choice through
 * FileName: a path, "New", or an empty string when the dialog is cancelled or closed.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using System.Xml;

	/// <summary>
	/// データファイルの一覧です。列はファイル名、DataItems の単一項目、更新日時です。
	/// </summary>
	public class UCDataList : UserControl
	{
		private readonly ListView listView1 = new ListView();

		public UCDataList()
		{
			listView1.Dock = DockStyle.Fill;
			listView1.View = View.Details;
			listView1.FullRowSelect = true;
			listView1.MultiSelect = false;
			listView1.HideSelection = false;
			// With nothing selected no event is raised, so handlers always find a path in
			// SelectedFile.
			listView1.DoubleClick += delegate { if (FileDoubleClick != null && SelectedFile != "") FileDoubleClick(this, EventArgs.Empty); };
			Controls.Add(listView1);
		}

		/// <summary>一覧に表示する単一項目（見出し, 項目名）</summary>
		public List<KeyValuePair<string, string>> DataItems { get; } = new List<KeyValuePair<string, string>>();

		/// <summary>ファイルがダブルクリックされた</summary>
		public event EventHandler FileDoubleClick;

		/// <summary>選ばれたファイル（なければ空）</summary>
		public string SelectedFile
		{
			// The Tag holds the full path; the visible text is only the file name.
			get { return listView1.SelectedItems.Count == 0 ? "" : (string)listView1.SelectedItems[0].Tag; }
		}

		/// <summary>ファイルの一覧を表示します。</summary>
		public void SetFiles(IEnumerable<string> files)
		{
			listView1.BeginUpdate();
			// Columns are rebuilt on each call, so changes to DataItems appear on the next
			// SetFiles.
			listView1.Columns.Clear();
			listView1.Items.Clear();
			listView1.Columns.Add("ファイル", 220);
			foreach (KeyValuePair<string, string> kv in DataItems) listView1.Columns.Add(kv.Key, 80);
			listView1.Columns.Add("更新日時", 130);
			foreach (string f in files)
			{
				ListViewItem li = new ListViewItem(Path.GetFileName(f)) { Tag = f };
				Dictionary<string, string> values = ReadItems(f);
				foreach (KeyValuePair<string, string> kv in DataItems)
				{
					string v;
					// A file that lacks the item, or one that ReadItems could not read, gets an
					// empty cell.
					li.SubItems.Add(values.TryGetValue(kv.Value, out v) ? v : "");
				}
				li.SubItems.Add(File.GetLastWriteTime(f).ToString("yyyy/MM/dd HH:mm"));
				listView1.Items.Add(li);
			}
			listView1.EndUpdate();
		}

		/// <summary>データファイルの単一項目を読みます（読めなければ空）。</summary>
		public static Dictionary<string, string> ReadItems(string path)
		{
			Dictionary<string, string> d = new Dictionary<string, string>();
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(path);
				// Each ITEMS element is one row as written by LambdaStorage.Save; a later element
				// with the same NAME overwrites an earlier one.
				foreach (XmlNode n in doc.DocumentElement.SelectNodes(DataManager.ITEMS))
				{
					XmlNode name = n.SelectSingleNode("NAME"), value = n.SelectSingleNode("VALUE");
					if (name != null) d[name.InnerText] = value == null ? "" : value.InnerText;
				}
			}
			catch (Exception) { }
			// Any failure, such as a missing or non-XML file, returns whatever was read so far, so
			// one bad file does not stop the whole list.
			return d;
		}
	}

	/// <summary>
	/// 開始画面です。新規作成、最近使ったデータ、ほかのデータを開く、を選びます。
	/// 選ばれた結果は FileName（"New" は新規作成、空は取り消し）です。
	/// </summary>
	public class FormOpening : Form
	{
		private readonly UCDataList ucDataList = new UCDataList();
		private readonly Button buttonNew = new Button();
		private readonly Button buttonOpen = new Button();
		private readonly Button buttonOther = new Button();
		private readonly Button buttonCancel = new Button();
		private readonly CheckBox checkShow = new CheckBox();

		public FormOpening()
		{
			Text = "開始画面";
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(560, 360);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			Label label = new Label { Text = "最近使ったデータ", Location = new Point(12, 12), AutoSize = true };
			ucDataList.Location = new Point(12, 32);
			ucDataList.Size = new Size(400, 290);
			// "New" is the value the caller reads as a request to create new data; Cancel sets an
			// empty string, which is also the value left when the window is closed from its title
			// bar.
			SetButton(buttonNew, "新規作成(&N)", 32, delegate { FileName = "New"; Close(); });
			SetButton(buttonOpen, "開く(&O)", 68, delegate { OpenSelected(); });
			SetButton(buttonOther, "ほかのデータ(&F)...", 104, delegate { OpenOther(); });
			SetButton(buttonCancel, "キャンセル", 292, delegate { FileName = ""; Close(); });
			checkShow.Text = "起動時にこの画面を表示する";
			checkShow.Location = new Point(12, 330);
			checkShow.AutoSize = true;
			checkShow.Checked = ConfigManager.GetInstance().Setting.IsStartPageShow;
			// The start-page setting is saved immediately on every change, not when the dialog
			// closes.
			checkShow.CheckedChanged += delegate
			{
				ConfigManager.GetInstance().Setting.IsStartPageShow = checkShow.Checked;
				ConfigManager.GetInstance().Save();
			};
			ucDataList.FileDoubleClick += delegate { OpenSelected(); };
			CancelButton = buttonCancel;
			Controls.AddRange(new Control[] { label, ucDataList, buttonNew, buttonOpen, buttonOther, buttonCancel, checkShow });
			// The list is filled on Load rather than in the constructor, so the recent files are
			// read each time the dialog opens.
			Load += delegate
			{
				ListManager.UpdateListInfo();
				ucDataList.DataItems.Clear();
				ucDataList.DataItems.Add(new System.Collections.Generic.KeyValuePair<string, string>("年分", "X_NENBUN"));
				ucDataList.SetFiles(ConfigManager.GetInstance().Setting.RecentFiles);
			};
		}

		private void SetButton(Button b, string text, int top, EventHandler click)
		{
			b.Text = text;
			b.Location = new Point(424, top);
			b.Size = new Size(124, 28);
			b.Click += click;
		}

		/// <summary>データ</summary>
		public DataManager DataManager { get; set; }

		/// <summary>選ばれたファイル（"New" は新規作成、空は取り消し）</summary>
		public string FileName { get; private set; } = "";

		private void OpenSelected()
		{
			// With nothing selected, Open does nothing and the dialog stays open.
			if (ucDataList.SelectedFile == "") return;
			FileName = ucDataList.SelectedFile;
			Close();
		}

		private void OpenOther()
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Filter = "データファイル (*" + LambdaStorage.Extension + ")|*" + LambdaStorage.Extension + "|すべてのファイル (*.*)|*.*";
				if (ofd.ShowDialog(this) != DialogResult.OK) return;
				FileName = ofd.FileName;
				Close();
			}
		}
	}
}
