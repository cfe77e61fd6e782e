// A WinForms-based replacement of the Infragistics members that Hotei27 calls; not the real Infragistics library.
// Namespace Infragistics.Win.UltraWinToolTip: UltraToolTipManager shows each control's
// UltraToolTipInfo (title and text) with a WinForms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
	#region UltraToolTipInfo

	/// <summary>コントロール 1 つのツールチップの内容。書き換えると表示中の内容も変わる</summary>
	public class UltraToolTipInfo
	{
		private string toolTipText;
		private string toolTipTitle;
		private DefaultableBoolean enabled;

		/// <summary>空の内容を作る</summary>
		public UltraToolTipInfo()
		{
		}

		/// <summary>文・画像・題・有効を指定して作る</summary>
		public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
		{
			this.toolTipText = toolTipText;
			// The image is only stored here and never reaches the WinForms ToolTip, whereas
			// Infragistics draws the chosen image in the tooltip.
			this.ToolTipImage = toolTipImage;
			this.toolTipTitle = toolTipTitle;
			this.enabled = enabled;
		}

		/// <summary>内容が変わったとき</summary>
		internal event EventHandler Changed;

		/// <summary>文</summary>
		public string ToolTipText
		{
			get => this.toolTipText;
			set
			{
				this.toolTipText = value;
				this.Changed?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>題</summary>
		public string ToolTipTitle
		{
			get => this.toolTipTitle;
			set
			{
				this.toolTipTitle = value;
				this.Changed?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>出すか（False で出さない）</summary>
		public DefaultableBoolean Enabled
		{
			get => this.enabled;
			set
			{
				this.enabled = value;
				this.Changed?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>画像（保持のみ）</summary>
		public ToolTipImage ToolTipImage { get; set; }
	}

	#endregion

	#region UltraToolTipManager

	/// <summary>コントロールごとの UltraToolTipInfo を WinForms の ToolTip で出す部品</summary>
	public class UltraToolTipManager : Component
	{
		private readonly Dictionary<Control, Entry> entries = new Dictionary<Control, Entry>();
		private bool enabled = true;

		/// <summary>部品を作る</summary>
		public UltraToolTipManager()
		{
		}

		/// <summary>部品を作り、コンテナに入れる</summary>
		public UltraToolTipManager(IContainer container)
			: this()
		{
			container?.Add(this);
		}

		/// <summary>ツールチップを出すか</summary>
		public bool Enabled
		{
			get => this.enabled;
			set
			{
				this.enabled = value;
				foreach (Entry entry in this.entries.Values)
				{
					entry.ToolTip.Active = value;
				}
			}
		}

		/// <summary>コントロールの内容を得る（なければ空の内容を作って結び付ける）</summary>
		public UltraToolTipInfo GetUltraToolTip(Control control)
		{
			if (!this.entries.TryGetValue(control, out Entry entry))
			{
				this.SetUltraToolTip(control, new UltraToolTipInfo());
				entry = this.entries[control];
			}
			return entry.Info;
		}

		/// <summary>コントロールに内容を結び付ける</summary>
		public void SetUltraToolTip(Control control, UltraToolTipInfo info)
		{
			if (!this.entries.TryGetValue(control, out Entry entry))
			{
				entry = new Entry(control, new ToolTip { Active = this.enabled });
				this.entries.Add(control, entry);
				control.Disposed += this.Control_Disposed;
			}
			if (entry.Info != null)
			{
				entry.Info.Changed -= entry.InfoChanged;
			}
			entry.Info = info;
			if (info != null)
			{
				info.Changed += entry.InfoChanged;
			}
			entry.Show();
		}

		private void Control_Disposed(object sender, EventArgs e)
		{
			Control control = (Control)sender;
			if (this.entries.TryGetValue(control, out Entry entry))
			{
				this.entries.Remove(control);
				entry.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (KeyValuePair<Control, Entry> pair in this.entries)
				{
					pair.Key.Disposed -= this.Control_Disposed;
					pair.Value.Dispose();
				}
				this.entries.Clear();
			}
			base.Dispose(disposing);
		}

		/// <summary>コントロール 1 つ分の ToolTip と内容</summary>
		private sealed class Entry : IDisposable
		{
			private readonly Control control;

			public Entry(Control control, ToolTip toolTip)
			{
				this.control = control;
				this.ToolTip = toolTip;
				this.InfoChanged = (s, e) => this.Show();
			}

			public ToolTip ToolTip { get; }

			public UltraToolTipInfo Info { get; set; }

			public EventHandler InfoChanged { get; }

			/// <summary>内容を ToolTip に移す</summary>
			public void Show()
			{
				UltraToolTipInfo info = this.Info;
				bool show = info != null && info.Enabled != DefaultableBoolean.False;
				this.ToolTip.ToolTipTitle = show ? info.ToolTipTitle ?? string.Empty : string.Empty;
				this.ToolTip.SetToolTip(this.control, show ? info.ToolTipText : null);
			}

			public void Dispose()
			{
				if (this.Info != null)
				{
					this.Info.Changed -= this.InfoChanged;
				}
				this.ToolTip.Dispose();
			}
		}
	}

	#endregion
}
