/*
 * Main MDI parent form, which owns the DataManager shared with its child forms. At load it checks
 * library versions, then runs ThreadProc and fills default values without marking the data
 * modified. Menus and the report tree are built per group from MainMenu rows whose JOKEN
 * conditions hold. Executing a KEY_GRP key either opens a child form through CreateMDIForm or
 * passes the entry to MenuItemExecute. Each calculation in the DataManager redraws every
 * FormMDIBase child.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Threading;
	using System.Windows.Forms;
	using Hand.Fendevio.FendevioCommon2;
	using Infragistics.Win.UltraWinToolbars;

	/// <summary>
	/// 製品のメイン画面（MDI の親）の基底です。ツールバー、帳票ツリー、データ（DataManager）と設定を持ち、
	/// MainMenu テーブル（KEY, GRP, CAPTION, KIND, JOKEN）から各グループのメニューとツリーを作ります。
	/// </summary>
	public class FormMainBase : Form
	{
		#region フィールド
		/// <summary>データ</summary>
		protected DataManager _dataManager = new DataManager();
		/// <summary>設定</summary>
		protected ConfigManager configManager = ConfigManager.GetInstance();
		/// <summary>データファイルの読み書き</summary>
		protected LambdaStorage lambdaStorage;
		/// <summary>起動時の検査が通ったか</summary>
		protected bool _isStartCheckOK;
		/// <summary>ツールバー</summary>
		protected UltraToolbarsManager ultraToolbarsManager1;
		/// <summary>帳票ツリー</summary>
		protected TreeView TreeTyohyo;
		/// <summary>最近使ったデータの一覧</summary>
		protected UCDataList UCDataListRecentOpen;
		/// <summary>マイナンバーの本人・住民 ID の項目</summary>
		protected List<string> MynumberIDList;
		/// <summary>注意箇所の項目</summary>
		protected List<string> cautionIDList;
		/// <summary>MainMenu を読み込む DataSet</summary>
		protected DataSet mainMenuDataSet;
		/// <summary>製品固有のメッセージ</summary>
		protected MessageManager messageManagerKobetu;
		#endregion

		public FormMainBase()
		{
			IsMdiContainer = true;
			// Every calculation redraws all open input forms, not just the one that caused it.
			_dataManager.Calculated += delegate { RedrawMDIChildren(); };
		}

		#region プロパティ
		/// <summary>ツールバー</summary>
		public UltraToolbarsManager Toolbars { get { return ultraToolbarsManager1; } }

		/// <summary>データ</summary>
		public DataManager DataManager { get { return _dataManager; } }

		/// <summary>計算を受け持つクラス</summary>
		protected CalcManager InstanceOfCalcManager
		{
			get { return _dataManager.CalcManager; }
			set { _dataManager.CalcManager = value; }
		}
		#endregion

		#region 起動
		/// <summary>起動の検査をし、データを作ってから Load を起こします。</summary>
		protected override void OnLoad(EventArgs e)
		{
			string mes = DLLVersionCheck();
			// An empty string means every library passed.
			_isStartCheckOK = mes == "";
			if (_isStartCheckOK)
			{
				Thread t = new Thread(ThreadProc);
				t.Start();
				// Join blocks the load until ThreadProc finishes. ThreadProc itself runs off the
				// UI thread.
				t.Join();
				DefaultValueSet();
				// Reset so filling in default values does not count as an unsaved change.
				_dataManager.Modified = false;
			}
			base.OnLoad(e);
			if (!_isStartCheckOK)
			{
				MessageBox.Show(mes + " が最新版ではないため起動できません。", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Queued so the close runs after OnLoad returns.
				BeginInvoke(new MethodInvoker(Close));
			}
		}

		/// <summary>起動時に別スレッドで行う処理です。</summary>
		protected virtual void ThreadProc() { }

		/// <summary>ライブラリの版を検査し、合わないライブラリ名を返します（空は OK）。</summary>
		protected virtual string DLLVersionCheck() { return ""; }

		/// <summary>単一項目の既定値を入れます。年分（X_NENBUN）は年版（Edition）の和暦の年です。</summary>
		protected virtual void DefaultValueSet()
		{
			// Only an empty year is filled. Example: Edition 2020 gives 2020 - 1988 = 32.
			if (_dataManager["X_NENBUN"].S == "") _dataManager["X_NENBUN"].I = _dataManager.Edition - 1988;
			foreach (KeyValuePair<string, string> kv in DefaultItems)
			{
				// Only empty items take the product default, so values already loaded are kept.
				if (_dataManager[kv.Key].S == "") _dataManager[kv.Key].S = kv.Value;
			}
			DefaultValueSetProc(_dataManager.T.Tables[DataManager.ITEMS], null);
		}

		/// <summary>製品の単一項目の既定値（項目名, 値）です。</summary>
		protected virtual Dictionary<string, string> DefaultItems { get { return new Dictionary<string, string>(); } }

		/// <summary>table の行（row が null なら全行）の空の列に列の既定値を入れます。</summary>
		protected void DefaultValueSetProc(DataTable table, DataRow row)
		{
			if (table == null) return;
			foreach (DataRow r in row == null ? table.Select() : new DataRow[] { row })
			{
				foreach (DataColumn c in table.Columns)
				{
					// Only DBNull cells are filled, and only from columns that define a default.
					if (r[c] == DBNull.Value && c.DefaultValue != DBNull.Value) r[c] = c.DefaultValue;
				}
			}
		}

		/// <summary>ツールバーに版ごとの追加をします。</summary>
		protected virtual void ToolBarVersionUp() { }
		#endregion

		#region メニュー
		/// <summary>MainMenu テーブル</summary>
		protected DataTable MainMenu { get { return _dataManager.T == null ? null : _dataManager.T.Tables["MainMenu"]; } }

		/// <summary>グループ group のメニューとツリーを、表示条件（JOKEN）を満たす MainMenu の行で作り直します。</summary>
		public void SetMenuList(string group, string caption)
		{
			PopupMenuTool p;
			if (Toolbars.Tools.Exists(group))
			{
				// The existing popup is reused and emptied, and the tree node is looked up by
				// group key, so calling again rebuilds rather than duplicates.
				p = (PopupMenuTool)Toolbars.Tools[group];
				while (p.Tools.Count > 0) p.Tools.Remove(p.Tools[0]);
			}
			else
			{
				p = new PopupMenuTool(group);
				Toolbars.Tools.Add(p);
			}
			p.SharedProps.Caption = caption;
			TreeNode node = TreeTyohyo.Nodes[group] ?? TreeTyohyo.Nodes.Add(group, caption);
			node.Nodes.Clear();
			foreach (DataRow r in MainMenuRows(group))
			{
				string key = MenuToolKey(r);
				// One ButtonTool per KEY_GRP is created and shared by every popup that lists it.
				if (!Toolbars.Tools.Exists(key))
				{
					ButtonTool bt = new ButtonTool(key);
					bt.SharedProps.Caption = (string)r["CAPTION"];
					Toolbars.Tools.Add(bt);
				}
				p.Tools.AddTool(key);
				node.Nodes.Add(key, (string)r["CAPTION"]);
			}
			Toolbars.Rebuild();
		}

		/// <summary>グループの、表示条件を満たす MainMenu の行です。</summary>
		protected List<DataRow> MainMenuRows(string group)
		{
			List<DataRow> list = new List<DataRow>();
			if (MainMenu == null) return list;
			foreach (DataRow r in MainMenu.Select("GRP = '" + group + "'"))
			{
				// JOKEN holds terms of the form ITEM=VALUE or ITEM!=VALUE joined by "||". Example:
				// "A=1||B!=2" shows the row when item A is "1" or item B is not "2".
				string joken = r["JOKEN"] as string;
				if (!string.IsNullOrEmpty(joken))
				{
					// 「||」でつないだ条件は、どれか一つを満たせば表示します。
					bool show = false;
					foreach (string j in joken.Split(new string[] { "||" }, StringSplitOptions.None))
					{
						bool not = j.Contains("!=");
						string[] kv = j.Replace("!=", "=").Split('=');
						if ((_dataManager[kv[0]].S == kv[1]) != not) show = true;
					}
					if (!show) continue;
				}
				list.Add(r);
			}
			return list;
		}

		private static string MenuToolKey(DataRow r) { return r["KEY"] + "_" + r["GRP"]; }

		/// <summary>メニューまたはツリーのキー（KEY_GRP）の項目を実行します。MainMenu の項目でなければ false です。</summary>
		protected bool MainMenuExecute(string toolKey)
		{
			if (MainMenu == null) return false;
			foreach (DataRow r in MainMenu.Rows)
			{
				if (MenuToolKey(r) != toolKey) continue;
				// Runs the first row whose KEY_GRP matches. KIND "FORM" opens a child form; any
				// other kind goes to MenuItemExecute.
				if ((string)r["KIND"] == "FORM")
				{
					MDIFormShow((string)r["KEY"], (string)r["GRP"], (string)r["CAPTION"]);
				}
				else
				{
					MenuItemExecute((string)r["KEY"], (string)r["GRP"], (string)r["CAPTION"], (string)r["KIND"]);
				}
				return true;
			}
			return false;
		}

		/// <summary>画面以外（印刷など）のメニュー項目を実行します。</summary>
		protected virtual void MenuItemExecute(string key, string group, string caption, string kind) { }

		/// <summary>ツリーの項目のクリックです。</summary>
		protected void TreeTyohyo_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Only child nodes run entries. Group nodes have no parent and are ignored.
			if (e.Node.Parent != null) MainMenuExecute(e.Node.Name);
		}
		#endregion

		#region MDI 子画面
		/// <summary>キーとグループの画面を作ります（なければ null）。</summary>
		protected virtual Form CreateMDIForm(string key, string group) { return null; }

		/// <summary>画面 key_group を表示します。開いていれば前に出します。
		/// 画面が開くときに作る行や書く値は、データの変更としません。</summary>
		public void MDIFormShow(string key, string group, string caption)
		{
			// The Modified flag is restored only when a form was created, so rows and values
			// written while opening do not count as edits.
			bool modified = _dataManager.Modified;
			Form f = SearchChildForm(key + "_" + group) as Form;
			bool created = f == null;
			if (created)
			{
				f = CreateMDIForm(key, group);
				if (f == null) return;
				f.Name = key + "_" + group;
				f.Text = caption;
				f.MdiParent = this;
				f.Show();
			}
			f.Activate();
			if (created) _dataManager.Modified = modified;
		}

		/// <summary>画面をダイアログとして開く用意をします（名前 key_group、題名 caption）。位置は呼び出し側が決めます。</summary>
		public void SettingMdiDialog(FormMDIBase dlg, string key, string group, string caption)
		{
			dlg.Name = key + "_" + group;
			dlg.Text = caption;
			dlg.StartPosition = FormStartPosition.Manual;
			dlg.Icon = Icon;
		}

		/// <summary>名前が name の子画面を返します（なければ null）。</summary>
		public object SearchChildForm(string name)
		{
			foreach (Form f in MdiChildren)
			{
				if (f.Name == name) return f;
			}
			return null;
		}

		/// <summary>名前が name の子画面を閉じます。</summary>
		public void ChildFormClose(string name)
		{
			Form f = SearchChildForm(name) as Form;
			if (f != null) f.Close();
		}

		/// <summary>開いているデータ入力の画面をすべてデータから表示し直します。</summary>
		public void RedrawMDIChildren()
		{
			foreach (Form f in MdiChildren)
			{
				FormMDIBase m = f as FormMDIBase;
				// 読込などで入力中のセルの行が入れ替わっても、古い値を書き戻さないよう表示し直します
				if (m != null) { m.DBReDraw(); m.ReloadEditor(); }
			}
		}

		/// <summary>すべての子画面を閉じます。</summary>
		public void AllChildFormClose()
		{
			// MdiChildren returns an array, so closing forms inside the loop does not change what
			// is being iterated.
			foreach (Form f in MdiChildren) f.Close();
		}
		#endregion
	}
}
