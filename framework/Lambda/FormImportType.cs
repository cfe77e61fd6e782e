/*
 * Dialog that lists import formats. Row 0 stands for a new format, and rows 1–3 show saved
 * patterns 1–3 read from the TextImportManager: title row, start row and mapping text, or "（未登録）"
 * when the pattern is not saved. The dialog ends with OK from the OK button or a double-click on a
 * row. The caller then reads ListView_ImportItem.ActiveItem, and the row's index is the pattern
 * number. The row selected at first comes from patern_.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Text;
	using System.Windows.Forms;
	using Hand.Fendevio.FendevioCommon2;

	/// <summary>
	/// 保存したインポート形式の一覧（形式の確認）です。行 0 は新しい形式、行 1～3 は保存した形式 1～3 で、
	/// 選んだ行が ListView_ImportItem.ActiveItem です。
	/// </summary>
	public class FormImportType : FormBase
	{
		/// <summary>ActiveItem（選んだ行）を持つ一覧です。</summary>
		public class ImportItemListView : ListView
		{
			/// <summary>選んだ行（なければフォーカスのある行）</summary>
			public ListViewItem ActiveItem
			{
				// Uses the focused row when nothing is selected. The result is null when no row is
				// selected or focused.
				get { return SelectedItems.Count > 0 ? SelectedItems[0] : FocusedItem; }
			}
		}

		#region コントロール
		private ImportItemListView listView_ImportItem;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private Button buttonOK;
		private Button buttonCancel;
		#endregion

		private readonly TextImportManager _manager;

		/// <summary>
		/// Builds only the controls: the list stays empty and _manager stays null.
		/// </summary>
		public FormImportType()
		{
			InitializeComponent();
		}

		/// <summary>種類 manager_.ImportType の形式を一覧にして、形式 patern_ を選んでおきます。</summary>
		public FormImportType(TextImportManager manager_, MessageManager M_, int patern_)
		{
			InitializeComponent();
			_manager = manager_;
			// Replaces the MessageManager made by the FormBase constructor with the caller's one.
			MessageMan = M_;

			// Adding this row first makes the list index equal the pattern number, so row i for i
			// from 1 to 3 is pattern i.
			listView_ImportItem.Items.Add(new ListViewItem(new string[] { "新しい形式", "", "", "" }));
			for (int i = 1; i <= 3; i++)
			{
				HoteiImportPattern p = manager_.GetConfigImportPatern(i);
				bool saved = manager_.IsSavedPatern(i);
				ListViewItem item = new ListViewItem(new string[]
				{
					"形式" + i,
					saved ? (p.TitleRowIndex + 1) + "行目" : "（未登録）",
					saved ? (p.StartRowIndex + 1) + "行目" : "",
					saved ? GetMappingText(p) : ""
				});
				listView_ImportItem.Items.Add(item);
			}
			// A patern_ that is negative or greater than 3 leaves no row selected.
			if (patern_ >= 0 && patern_ < listView_ImportItem.Items.Count)
			{
				listView_ImportItem.Items[patern_].Selected = true;
				listView_ImportItem.Items[patern_].Focused = true;
			}
		}

		/// <summary>一覧</summary>
		public ImportItemListView ListView_ImportItem
		{
			get { return listView_ImportItem; }
		}

		/// <summary>対応の内容（項目＝列、…）</summary>
		private string GetMappingText(HoteiImportPattern p_)
		{
			// A separate TextImportManager reads the item names for pattern p_, so the pattern set
			// on _manager is left unchanged.
			TextImportManager m = new TextImportManager();
			m.ImportType = _manager.ImportType;
			m.ImportPatern = p_;
			string[,] items = m.ImportItems;
			StringBuilder sb = new StringBuilder();
			foreach (MappingItem mi in p_.MappingData.Items)
			{
				// Mappings whose Index is past the item table are skipped. For an item named N
				// with ColumnIndex 5 the text is "N＝列5", and entries are joined with "、".
				if (mi.Index >= items.GetLength(0)) continue;
				if (sb.Length > 0) sb.Append("、");
				sb.Append(items[mi.Index, 1] + "＝列" + mi.ColumnIndex);
			}
			return sb.ToString();
		}

		private void listView_ImportItem_DoubleClick(object sender, EventArgs e)
		{
			// Setting DialogResult closes the modal dialog. The double-clicked row is already
			// selected, so ActiveItem returns it.
			DialogResult = DialogResult.OK;
		}

		#region Windows フォーム デザイナで生成されたコード
		private void InitializeComponent()
		{
			this.listView_ImportItem = new Hand.Fendevio.Lambda.FormImportType.ImportItemListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listView_ImportItem
			// 
			this.listView_ImportItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.listView_ImportItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4 });
			this.listView_ImportItem.FullRowSelect = true;
			this.listView_ImportItem.HideSelection = false;
			this.listView_ImportItem.Location = new System.Drawing.Point(12, 12);
			this.listView_ImportItem.MultiSelect = false;
			this.listView_ImportItem.Name = "listView_ImportItem";
			this.listView_ImportItem.Size = new System.Drawing.Size(600, 200);
			this.listView_ImportItem.TabIndex = 0;
			this.listView_ImportItem.View = System.Windows.Forms.View.Details;
			this.listView_ImportItem.DoubleClick += new System.EventHandler(this.listView_ImportItem_DoubleClick);
			this.columnHeader1.Text = "形式";
			this.columnHeader1.Width = 90;
			this.columnHeader2.Text = "見出し行";
			this.columnHeader2.Width = 90;
			this.columnHeader3.Text = "データ開始行";
			this.columnHeader3.Width = 90;
			this.columnHeader4.Text = "項目の割り当て";
			this.columnHeader4.Width = 320;
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(426, 222);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(90, 28);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(522, 222);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 28);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "閉じる";
			// 
			// FormImportType
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(624, 262);
			this.Controls.Add(this.listView_ImportItem);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.MinimizeBox = false;
			this.Name = "FormImportType";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "インポート形式の確認";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
