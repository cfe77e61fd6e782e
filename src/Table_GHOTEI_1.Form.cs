/*
 * This is the correction-form screen, with four tabs, and each tab page holds one Row. The
 * DataManager constructor does four things in order: it sizes each Row to its design height,
 * resets a page's scroll when the user leaves it, stores D, and opens the totals tab for
 * new-submission data. Shown and tab changes both go through one handler, which focuses the first
 * input cell of the selected tab's Row. Paint keeps the tab pages' background color the same as
 * the form's.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 給与所得の源泉徴収票等の法定調書合計表（訂正分）の画面です。追加・訂正・無効・合計のタブに一つずつ Row を持ちます。
	/// </summary>
	public partial class Table_GHOTEI_1
	{
		#region フィールド
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		/// <summary>
		/// row1 to row4 sit on tabPage1 to tabPage4 in that order. tabControl1_SelectedIndexChanged
		/// picks a Row by the selected tab's index, so the two orders must stay matched.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.Row row1;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private Hand.Fendevio.Lambda.Controls.Row row2;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox3;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
		private Hand.Fendevio.Lambda.Controls.Row row3;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox4;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox4;
		private Hand.Fendevio.Lambda.Controls.Row row4;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup3;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup4;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup5;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup7;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup8;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton5;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton6;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton7;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton8;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton9;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton10;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton11;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton12;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton13;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton14;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton15;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton16;
		#endregion

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public Table_GHOTEI_1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="dataManager_">データマネージャ</param>
		public Table_GHOTEI_1(DataManager dataManager_)
		{
			// This must run first, because the rows and tabControl1 it creates are used in the
			// lines below.
			InitializeComponent();
			// タブのページの行は、並べたすべての欄が入る高さにします（スクロールで最後の欄まで届きます）
			foreach (Row row in new[] { row1, row2, row3, row4 }) row.Height = Math.Max(row.Height, row.DesignSize.Height);
			// 離れるタブのページは先頭に戻します（隠れたページは大きさが変わるとスクロールバーだけが先頭に戻り、最後の欄まで届かなくなります）
			tabControl1.Deselecting += (s, e) => e.TabPage.AutoScrollPosition = System.Drawing.Point.Empty;
			// D must be set before the GetDenshiTeisyutuKubun call below, which reads it. Index 3
			// is tabPage4, the fourth tab, which holds row4.
			D = dataManager_;
			// 新規分のデータでは、すべての調書を集計した合計のタブを開きます
			if (Table_KKIHON.GetDenshiTeisyutuKubun(D) == Table_KKIHON.DenshiTeisyutuKubun.新規分) tabControl1.SelectedIndex = 3;
		}

		/// <summary>
		/// 表示時に、選ばれているタブの先頭フィールドにフォーカスを移動する
		/// </summary>
		private void Table_GHOTEI_1_Shown(object sender, EventArgs e)
		{
			// Reuses the tab-change handler so that the tab chosen in the constructor gets focus
			// when the form first appears.
			tabControl1_SelectedIndexChanged(sender, e);
		}

		/// <summary>
		/// タブ切り替え時に、切り替え先の Row の入力できる先頭フィールドにフォーカスを移動する（計算する項目は入力できません）
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				Row[] rows = { row1, row2, row3, row4 };
				// SelectedIndex maps straight into rows. If it is -1 (no tab selected), the
				// indexer throws, and the empty catch swallows the error.
				Row row = rows[tabControl1.SelectedIndex];
				// Returns the first cell in Cells order whose Attribute passes IsInput. If no cell
				// qualifies, it returns null and focus stays where it was.
				Cell first = row.Cells.Find(c => FieldAttribute.IsInput(c.Attribute));
				if (first != null)
				{
					MoveFieldNo(first.FieldName);
				}
			}
			catch { }
		}

		/// <summary>
		/// Copies the form's BackColor onto every tab page each time the form paints.
		/// </summary>
		private void Table_GHOTEI_1_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				//タブコントロール背景色変更の対応
				foreach (TabPage tabPage in tabControl1.TabPages)
				{
					// Assigning BackColor makes the page repaint. The comparison limits this to
					// one assignment per color change, so the form does not repaint itself over
					// and over.
					if (tabPage.BackColor != this.BackColor)
					{
						tabPage.BackColor = this.BackColor;
					}
				}
			}
			catch { }
		}
	}
}
