// WinForms-based replacement of the Infragistics toolbar members that Hotei27 calls
// (not the real library): the tools are shown as a MenuStrip and a ToolStrip on the form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>ツールクリックのイベントハンドラです。</summary>
	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	/// <summary>ツールクリックのイベント引数です。</summary>
	public class ToolClickEventArgs : EventArgs
	{
		/// <summary>
		/// The listToolItem argument is dropped and there is no ListToolItem property, unlike
		/// Infragistics, whose ToolClickEventArgs reports the clicked list item.
		/// </summary>
		public ToolClickEventArgs(ToolBase tool, object listToolItem) { Tool = tool; }
		public ToolBase Tool { get; private set; }
	}

	/// <summary>ツールの共有プロパティです。</summary>
	public class SharedProps
	{
		/// <summary>
		/// These values are copied into the menu and strip items only when Rebuild runs, so later
		/// changes here, or to a StateButtonTool's Checked, show only after the next Rebuild or
		/// EndUpdate; Infragistics shows such changes at once.
		/// </summary>
		public string Caption { get; set; } = "";
		public string ToolTipText { get; set; } = "";
		public bool Enabled { get; set; } = true;
		public bool Visible { get; set; } = true;
		public Shortcut Shortcut { get; set; }
	}

	/// <summary>ポップアップの設定です。</summary>
	public class PopupMenuToolSettings
	{
		/// <summary>
		/// This setting is only held, because Rebuild never reads it: popup items always get their
		/// tool tip text, whereas the Infragistics setting decides whether they show.
		/// </summary>
		public DefaultableBoolean ShowToolTips { get; set; }
	}

	/// <summary>ツールの基底です。メニューに置かれたものは同じ SharedProps を持つインスタンスです。</summary>
	public abstract class ToolBase
	{
		protected ToolBase(string key) { Key = key; SharedProps = new SharedProps { Caption = key }; }
		public string Key { get; private set; }
		public SharedProps SharedProps { get; private set; }
		internal ToolsCollection Owner;
		/// <summary>所属するコレクション内の位置</summary>
		public int Index { get { return Owner == null ? -1 : Owner.IndexOf(this); } }
		internal ToolBase Instance(ToolsCollection owner)
		{
			ToolBase t = (ToolBase)MemberwiseClone();
			t.Owner = owner;
			return t;
		}
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
	}

	public class StateButtonTool : ToolBase
	{
		private bool[] _checked = new bool[1];
		public StateButtonTool(string key) : base(key) { }
		/// <summary>チェック状態（インスタンス間で共有）</summary>
		public bool Checked
		{
			get { return _checked[0]; }
			set { _checked[0] = value; }
		}
	}

	public class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key) : base(key)
		{
			Tools = new ToolsCollection(null, this);
			Settings = new PopupMenuToolSettings();
		}
		public ToolsCollection Tools { get; private set; }
		public PopupMenuToolSettings Settings { get; private set; }
	}

	/// <summary>ツールのコレクションです。ルート（マネージャ）では登録、それ以外では配置です。</summary>
	public class ToolsCollection : IEnumerable
	{
		private readonly List<ToolBase> _items = new List<ToolBase>();
		private readonly UltraToolbarsManager _manager;
		private readonly PopupMenuTool _popup;
		private UltraToolbar _toolbar;

		internal ToolsCollection(UltraToolbarsManager manager, PopupMenuTool popup) { _manager = manager; _popup = popup; }
		internal ToolsCollection(UltraToolbar toolbar) { _toolbar = toolbar; }

		private bool IsRoot { get { return _manager != null; } }
		internal UltraToolbarsManager Manager
		{
			get { return _manager ?? (_toolbar != null ? _toolbar.Manager : null); }
		}

		public int Count { get { return _items.Count; } }
		public int IndexOf(ToolBase tool) { return _items.IndexOf(tool); }

		public ToolBase this[int index] { get { return _items[index]; } }
		public ToolBase this[string key]
		{
			get
			{
				ToolBase t = _items.Find(x => x.Key == key);
				if (t == null) throw new KeyNotFoundException(key);
				return t;
			}
		}

		public bool Exists(string key) { return _items.Exists(x => x.Key == key); }

		/// <summary>ツールを追加します。</summary>
		public ToolBase Add(ToolBase tool)
		{
			ToolBase t = IsRoot ? tool : tool.Instance(this);
			if (IsRoot) t.Owner = this;
			_items.Add(t);
			return t;
		}

		public void AddRange(ToolBase[] tools) { foreach (ToolBase t in tools) Add(t); }

		/// <summary>登録済みのツールをキーで追加します。</summary>
		public ToolBase AddTool(string key) { return InsertTool(_items.Count, key); }

		/// <summary>登録済みのツールをキーで挿入します。</summary>
		public ToolBase InsertTool(int index, string key)
		{
			UltraToolbarsManager m = Manager ?? UltraToolbarsManager.Current;
			ToolBase t = m.Tools[key].Instance(this);
			_items.Insert(index, t);
			return t;
		}

		public void Remove(ToolBase tool)
		{
			if (IsRoot)
			{
				foreach (ToolBase t in _items)
				{
					if (t is PopupMenuTool) ((PopupMenuTool)t).Tools.RemoveKey(tool.Key);
				}
				foreach (UltraToolbar tb in _manager.Toolbars) tb.Tools.RemoveKey(tool.Key);
			}
			_items.Remove(tool);
		}

		internal void RemoveKey(string key) { _items.RemoveAll(x => x.Key == key); }

		public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
	}

	/// <summary>ツールバー（メインメニューバーまたは標準ツールバー）です。</summary>
	public class UltraToolbar
	{
		public UltraToolbar(string key) { Key = key; Text = key; Tools = new ToolsCollection(this); Visible = true; }
		public string Key { get; private set; }
		public string Text { get; set; }
		public bool IsMainMenuBar { get; set; }
		public bool Visible { get; set; }
		public ToolsCollection Tools { get; private set; }
		internal UltraToolbarsManager Manager;
	}

	public class ToolbarsCollection : IEnumerable
	{
		private readonly List<UltraToolbar> _items = new List<UltraToolbar>();
		private readonly UltraToolbarsManager _manager;
		internal ToolbarsCollection(UltraToolbarsManager manager) { _manager = manager; }
		public UltraToolbar this[string key] { get { return _items.Find(x => x.Key == key); } }
		public UltraToolbar this[int index] { get { return _items[index]; } }
		public int Count { get { return _items.Count; } }
		public void Add(UltraToolbar tb) { tb.Manager = _manager; _items.Add(tb); }
		public void AddRange(UltraToolbar[] tbs) { foreach (UltraToolbar tb in tbs) Add(tb); }
		public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
	}

	/// <summary>
	/// ツールバーマネージャです。登録されたツールをフォームのメニューとツールバーに表示し、
	/// クリックを ToolClick で通知します。
	/// </summary>
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		/// <summary>最後に作られたマネージャ（コレクション単独からの参照用）</summary>
		internal static UltraToolbarsManager Current;
		private Control _container;
		private MenuStrip _menu;
		private ToolStrip _strip;
		private int _updateCount;
		private bool _visible = true;

		public UltraToolbarsManager() { Tools = new ToolsCollection(this, null); Toolbars = new ToolbarsCollection(this); Current = this; }
		public UltraToolbarsManager(IContainer container) : this() { if (container != null) container.Add(this); }

		public ToolsCollection Tools { get; private set; }
		public ToolbarsCollection Toolbars { get; private set; }
		public event ToolClickEventHandler ToolClick;

		/// <summary>メニューとツールバーを置くコンテナ（フォーム）</summary>
		public Control DockWithinContainer
		{
			get { return _container; }
			set
			{
				_container = value;
				_menu = new MenuStrip { LayoutStyle = ToolStripLayoutStyle.Flow };
				_strip = new ToolStrip();
				_container.Controls.Add(_strip);
				_container.Controls.Add(_menu);
				if (_container is Form) ((Form)_container).MainMenuStrip = _menu;
				Rebuild();
			}
		}

		public bool Visible
		{
			get { return _visible; }
			set { _visible = value; if (_menu != null) { _menu.Visible = value; _strip.Visible = value; } }
		}

		public void BeginInit() { _updateCount++; }
		public void EndInit() { EndUpdate(); }
		public void BeginUpdate() { _updateCount++; }
		public void EndUpdate() { if (_updateCount > 0) _updateCount--; if (_updateCount == 0) Rebuild(); }

		/// <summary>ツールのクリックを発生させます。</summary>
		public void PerformToolClick(ToolBase tool)
		{
			if (tool is StateButtonTool) ((StateButtonTool)tool).Checked = !((StateButtonTool)tool).Checked;
			if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(tool, null));
		}

		/// <summary>メニューとツールバーを作り直します。</summary>
		public void Rebuild()
		{
			if (_menu == null || _updateCount > 0) return;
			_menu.Items.Clear();
			_strip.Items.Clear();
			foreach (UltraToolbar tb in Toolbars)
			{
				// Every toolbar that is not the main menu bar goes into the same single ToolStrip,
				// and the last such toolbar's Visible decides whether that strip shows. The main
				// menu bar's Visible is ignored. Infragistics shows each toolbar on its own.
				ToolStripItemCollection items = tb.IsMainMenuBar ? _menu.Items : _strip.Items;
				foreach (ToolBase t in tb.Tools)
				{
					if (!tb.IsMainMenuBar && !(t is PopupMenuTool))
					{
						// On a plain toolbar a StateButtonTool becomes an ordinary button with no
						// checked look, and its Shortcut is not applied. Infragistics shows a
						// state button as pressed.
						ToolStripButton b = new ToolStripButton(t.SharedProps.Caption);
						Wire(b, t);
						items.Add(b);
					}
					else
					{
						items.Add(MakeItem(t));
					}
				}
				if (!tb.IsMainMenuBar) _strip.Visible = _visible && tb.Visible;
			}
		}

		private ToolStripMenuItem MakeItem(ToolBase t)
		{
			ToolStripMenuItem mi = new ToolStripMenuItem(t.SharedProps.Caption);
			Wire(mi, t);
			if (t is PopupMenuTool)
			{
				foreach (ToolBase c in ((PopupMenuTool)t).Tools) mi.DropDownItems.Add(MakeItem(c));
			}
			else
			{
				StateButtonTool st = t as StateButtonTool;
				if (st != null) mi.Checked = st.Checked;
				mi.Click += delegate { PerformToolClick(t); if (st != null) mi.Checked = st.Checked; };
				if (t.SharedProps.Shortcut != Shortcut.None) mi.ShortcutKeys = (Keys)t.SharedProps.Shortcut;
			}
			return mi;
		}

		private void Wire(ToolStripItem item, ToolBase t)
		{
			item.Name = t.Key;
			item.ToolTipText = t.SharedProps.ToolTipText;
			item.Enabled = t.SharedProps.Enabled;
			item.Visible = t.SharedProps.Visible;
			if (item is ToolStripButton) item.Click += delegate { PerformToolClick(t); };
		}
	}
}
