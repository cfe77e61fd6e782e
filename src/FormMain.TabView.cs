/*
 * Keeps a tab strip above the MDI area in step with the open child forms while the toolbar's
 * tab-view toggle is checked. TabViewChanged creates the tab control once and hooks child
 * activation. TabMDIRedraw rebuilds every tab from the visible MdiChildren and selects the active
 * one. Child activation and child closing each queue a rebuild. Choosing a tab activates its form,
 * except while a rebuild is running, which _isTabMDIRedraw marks.
 */
namespace Hand.Fendevio.Hotei27
{
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinToolbars;

	partial class FormMain
	{
		#region タブ表示

		/// <summary>タブ表示のときに、開いている画面を並べるタブ（画面の領域の上）</summary>
		private TabControl tabMDI;
		/// <summary>タブを作り直している間は、タブの選択で画面を切り替えません</summary>
		private bool _isTabMDIRedraw;

		/// <summary>タブ表示か（ウィンドウ ＞ タブ表示）</summary>
		private bool IsTabView
		{
			get { return ((StateButtonTool)this.Toolbars.Tools["タブ表示"]).Checked; }
		}

		/// <summary>
		/// タブ表示を切り替えます。タブ表示では今の画面を最大化し（ほかの画面は前に出たときに最大化されます）、開いている画面を画面の領域の上のタブで選びます。そうでなければウィンドウで表示します。
		/// </summary>
		private void TabViewChanged()
		{
			if (this.tabMDI == null)
			{
				this.tabMDI = new TabControl();
				this.tabMDI.Dock = DockStyle.Top;
				this.tabMDI.Name = "tabMDI";
				this.tabMDI.Height = 24;
				this.tabMDI.SelectedIndexChanged += new EventHandler(this.tabMDI_SelectedIndexChanged);
				// 最後に並べ、ツリーとツールバーの残りの（画面の領域の）上端に置きます
				this.Controls.Add(this.tabMDI);
				this.Controls.SetChildIndex(this.tabMDI, 0);
				// The rebuild is posted with BeginInvoke, so it runs after activation completes
				// and ActiveMdiChild already names the new form.
				this.MdiChildActivate += delegate { if (this.tabMDI.Visible) BeginInvoke(new MethodInvoker(TabMDIRedraw)); };
			}
			this.tabMDI.Visible = IsTabView;
			// Only the current child changes state here; the others change when they are next
			// brought forward.
			if (this.ActiveMdiChild != null) this.ActiveMdiChild.WindowState = IsTabView ? FormWindowState.Maximized : FormWindowState.Normal;
			TabMDIRedraw();
		}

		/// <summary>
		/// タブを開いている画面に合わせます（今の画面のタブを選びます）。
		/// </summary>
		private void TabMDIRedraw()
		{
			if (!this.tabMDI.Visible) return;
			// Clearing and adding pages raises SelectedIndexChanged, and this flag stops those
			// events from activating forms mid-rebuild.
			_isTabMDIRedraw = true;
			try
			{
				this.tabMDI.TabPages.Clear();
				foreach (Form f in this.MdiChildren.Where(x => !x.IsDisposed && x.Visible))
				{
					// Removing before adding keeps one handler per form, even though every rebuild
					// visits every form again.
					f.FormClosed -= new FormClosedEventHandler(this.tabMDIChild_FormClosed);
					f.FormClosed += new FormClosedEventHandler(this.tabMDIChild_FormClosed);
					TabPage page = new TabPage(f.Text);
					page.Tag = f;
					this.tabMDI.TabPages.Add(page);
					if (f == this.ActiveMdiChild) this.tabMDI.SelectedTab = page;
				}
			}
			finally
			{
				_isTabMDIRedraw = false;
			}
		}

		/// <summary>閉じた画面のタブを（画面が片付いてから）除きます。</summary>
		private void tabMDIChild_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The rebuild is deferred until the close has been processed; disposed or hidden forms
			// are filtered out when tabs are rebuilt.
			if (this.tabMDI.Visible) BeginInvoke(new MethodInvoker(TabMDIRedraw));
		}

		/// <summary>選んだタブの画面を前に出します。</summary>
		private void tabMDI_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedTab is null after the tabs are cleared or when no child is open.
			if (_isTabMDIRedraw || this.tabMDI.SelectedTab == null) return;
			((Form)this.tabMDI.SelectedTab.Tag).Activate();
		}

		#endregion
	}
}
