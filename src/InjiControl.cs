/*
 * Shows print options on three tabs and moves them between the option controls and two stores. The
 * first tab's options are read from and written to the program-wide PrintOption held by
 * ConfigManager. The other tabs' options are integer items on the DataManager passed in.
 * InjiSettei owns the buttons and check boxes and lays them into the pages during
 * InitializeComponent, so the pages must exist before Place runs. Callers fill the controls with
 * SetteiLoad and store them with SetteiSave; the tab methods only change the visible page.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 印字設定（白紙印刷と印字設定の画面のページ）です。タブ「帳票共通」「源泉徴収票等」「合計表」に設定を並べます。
	/// 帳票共通の値はプログラムの設定（PrintOption）に、そのほかはデータの単一項目 PRINT_T_0_n に持ちます。
	/// </summary>
	public class InjiControl : UserControl
	{
		#region フィールド

		private TabControl tabControl1;
		private TabPage tabPage1, tabPage2, tabPage3;

		/// <summary>設定の項目</summary>
		public InjiSettei injiSettei1;

		#endregion

		#region コンストラクタ

		/// <summary>作ります。</summary>
		public InjiControl()
		{
			InitializeComponent();
		}

		#endregion

		#region タブ

		/// <summary>最初のタブ（帳票共通）を選びます。</summary>
		public void DefaultTab()
		{
			tabControl1.SelectedTab = tabPage1;
		}

		/// <summary>合計表のタブを選びます。</summary>
		public void ChangeTab(bool flg_)
		{
			if (flg_) tabControl1.SelectedTab = tabPage3;
		}

		/// <summary>源泉徴収票等のタブを選びます。</summary>
		public void ChangeTab2(bool flg_)
		{
			if (flg_) tabControl1.SelectedTab = tabPage2;
		}

		#endregion

		#region 読み込み・保存

		/// <summary>設定を読みます。</summary>
		public void SetteiLoad(DataManager D)
		{
			// The same PrintOption instance is changed by SetteiSave, so this shows whatever the
			// shared config holds at call time.
			PrintOption o = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption;
			InjiSettei s = injiSettei1;
			(o.GaitouUmu == 1 ? s.radioButton2 : s.radioButton1).Checked = true;
			(o.Nenbun == 0 ? s.radioButton4 : s.radioButton3).Checked = true;
			(o.SyotokuzeiCyo == 1 ? s.radioButton6 : s.radioButton5).Checked = true;
			s.checkBoxSeiri.Checked = o.SeiriNumber == 1;
			s.checkBoxHaigusya.Checked = o.Haigusya == 1;
			// Each three-way item stores an index into its buttons: 0 checks the first, 1 the
			// second and 2 the third, while any other stored value falls back to the first button.
			Check(D[HoteiUtility.PRINT12].I, s.radioButton7, s.radioButton8, s.radioButton9);
			Check(D[HoteiUtility.PRINT13].I, s.radioButton10, s.radioButton11, s.radioButton12);
			Check(D[HoteiUtility.PRINT14].I, s.radioButton13, s.radioButton14, s.radioButton15);
			(D[HoteiUtility.PRINT10].I == 0 ? s.radioButton18 : s.radioButton17).Checked = true;
			(D[HoteiUtility.PRINT7].I == 0 ? s.radioButton19 : s.radioButton20).Checked = true;
			(D[HoteiUtility.PRINT8].I == 0 ? s.radioButton21 : s.radioButton22).Checked = true;
		}

		/// <summary>設定を保存します（読み取り専用のデータには書きません）。
		/// 変わった設定だけを書き、設定が変わればデータの変更とします（保存を尋ねます）。</summary>
		public void SetteiSave(DataManager D)
		{
			PrintOption o = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption;
			InjiSettei s = injiSettei1;
			int[] before = { o.GaitouUmu, o.Nenbun, o.SyotokuzeiCyo, o.SeiriNumber, o.Haigusya };
			o.GaitouUmu = s.radioButton2.Checked ? 1 : 0;
			o.Nenbun = s.radioButton4.Checked ? 0 : 1;
			o.SyotokuzeiCyo = s.radioButton6.Checked ? 1 : 0;
			o.SeiriNumber = s.checkBoxSeiri.Checked ? 1 : 0;
			o.Haigusya = s.checkBoxHaigusya.Checked ? 1 : 0;
			// Snapshots the five shared values in a fixed order before and after the writes and
			// compares them element by element. For example, {0,1,0,1,0} against {1,1,0,1,0}
			// differs, so changed is true.
			bool changed = !before.SequenceEqual(new[] { o.GaitouUmu, o.Nenbun, o.SyotokuzeiCyo, o.SeiriNumber, o.Haigusya });
			// The config is written only when a shared value changed, and a failed write does not
			// stop the data items below from being stored.
			if (changed) try { ConfigManager.GetInstance().Save(); } catch (Exception) { }
			// The shared options are written even when there is no data or it is read-only; only
			// the per-data items are skipped.
			if (D == null || D.IsReadOnly) return;
			if (changed) D.Modified = true;
			HoteiUtility.SetPrintSetting(D, HoteiUtility.PRINT12, Index(s.radioButton7, s.radioButton8, s.radioButton9));
			HoteiUtility.SetPrintSetting(D, HoteiUtility.PRINT13, Index(s.radioButton10, s.radioButton11, s.radioButton12));
			HoteiUtility.SetPrintSetting(D, HoteiUtility.PRINT14, Index(s.radioButton13, s.radioButton14, s.radioButton15));
			// Each value mirrors SetteiLoad, where the first button in its ternary stores 0
			// (radioButton18, 19, 21, and radioButton4 for Nenbun). Loading a saved value
			// therefore restores the same button.
			HoteiUtility.SetPrintSetting(D, HoteiUtility.PRINT10, s.radioButton18.Checked ? 0 : 1);
			HoteiUtility.SetPrintSetting(D, HoteiUtility.PRINT7, s.radioButton19.Checked ? 0 : 1);
			HoteiUtility.SetPrintSetting(D, HoteiUtility.PRINT8, s.radioButton21.Checked ? 0 : 1);
		}

		/// <summary>
		/// Checks the button at the stored index, clamping out-of-range values: with three buttons,
		/// 2 checks the third, while -1 or 3 check the first.
		/// </summary>
		private static void Check(int value_, params RadioButton[] r_)
		{
			r_[value_ >= 0 && value_ < r_.Length ? value_ : 0].Checked = true;
		}

		/// <summary>
		/// Returns the position of the first checked button, or 0 when none is checked, so an
		/// untouched group saves as its first choice.
		/// </summary>
		private static int Index(params RadioButton[] r_)
		{
			for (int i = 0; i < r_.Length; i++) if (r_[i].Checked) return i;
			return 0;
		}

		#endregion

		#region InitializeComponent

		private void InitializeComponent()
		{
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.tabPage2 = new TabPage();
			this.tabPage3 = new TabPage();
			this.injiSettei1 = new InjiSettei();
			this.SuspendLayout();
			this.tabPage1.Text = "帳票共通";
			this.tabPage1.AutoScroll = true;
			this.tabPage2.Text = "源泉徴収票等";
			this.tabPage2.AutoScroll = true;
			this.tabPage3.Text = "合計表";
			this.tabPage3.AutoScroll = true;
			this.injiSettei1.Place(this.tabPage1, this.tabPage2, this.tabPage3);
			this.tabControl1.TabPages.AddRange(new TabPage[] { this.tabPage1, this.tabPage2, this.tabPage3 });
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.Controls.Add(this.tabControl1);
			this.Name = "InjiControl";
			this.Size = new Size(600, 440);
			this.ResumeLayout(false);
		}

		#endregion
	}

	/// <summary>
	/// 印字設定の項目（ラジオボタンとチェックボックス）です。3 つのページに分けて置きます。
	/// </summary>
	public class InjiSettei : System.ComponentModel.Component
	{
		/// <summary>該当の印 ○</summary>
		public RadioButton radioButton1 = R("○"), radioButton2 = R("＊");
		/// <summary>年分（本年分・翌年分）</summary>
		public RadioButton radioButton3 = R("入力した年分"), radioButton4 = R("翌年分");
		/// <summary>所得税 0 円の印字</summary>
		public RadioButton radioButton5 = R("印字しない"), radioButton6 = R("印字する");
		/// <summary>整理番号・配偶者</summary>
		public CheckBox checkBoxSeiri = new CheckBox { Text = "整理番号を印字する", AutoSize = true }, checkBoxHaigusya = new CheckBox { Text = "配偶者の氏名を印字する", AutoSize = true };
		/// <summary>源泉徴収票・総括表のマイナンバー（PRINT12）</summary>
		public RadioButton radioButton7 = R("印字する"), radioButton8 = R("伏せ字(＊)"), radioButton9 = R("印字しない");
		/// <summary>扶養控除等申告書 本人のマイナンバー（PRINT13）</summary>
		public RadioButton radioButton10 = R("印字する"), radioButton11 = R("伏せ字(＊)"), radioButton12 = R("印字しない");
		/// <summary>扶養控除等申告書 家族のマイナンバー（PRINT14）</summary>
		public RadioButton radioButton13 = R("印字する"), radioButton14 = R("伏せ字(＊)"), radioButton15 = R("印字しない");
		/// <summary>総括表（PRINT10: radioButton18 でカラーの総括表を一覧に出します）</summary>
		public RadioButton radioButton17 = R("白黒の総括表"), radioButton18 = R("カラーの総括表も使う");
		/// <summary>税理士の署名（PRINT7）</summary>
		public RadioButton radioButton19 = R("印字する"), radioButton20 = R("印字しない");
		/// <summary>税理士事務所名（PRINT8）</summary>
		public RadioButton radioButton21 = R("印字する"), radioButton22 = R("印字しない");

		/// <summary>
		/// Creates an auto-sized radio button with the given caption. Windows Forms makes radio
		/// buttons with the same parent mutually exclusive, so each group box below forms one
		/// choice.
		/// </summary>
		private static RadioButton R(string text_)
		{
			return new RadioButton { Text = text_, AutoSize = true };
		}

		/// <summary>項目をページに並べます。</summary>
		internal void Place(Control page1_, Control page2_, Control page3_)
		{
			// Each page starts its groups at y 8, and Group advances y by 62 per box, so the
			// fourth box on the first page sits at 8 + 3 × 62 = 194.
			int y = 8;
			Group(page1_, "該当の印", ref y, radioButton1, radioButton2);
			Group(page1_, "年分", ref y, radioButton3, radioButton4);
			Group(page1_, "所得税が 0 円のとき", ref y, radioButton5, radioButton6);
			Group(page1_, "その他", ref y, checkBoxSeiri, checkBoxHaigusya);
			y = 8;
			Group(page2_, "源泉徴収票・総括表のマイナンバー", ref y, radioButton7, radioButton8, radioButton9);
			Group(page2_, "扶養控除等申告書 本人のマイナンバー", ref y, radioButton10, radioButton11, radioButton12);
			Group(page2_, "扶養控除等申告書 家族のマイナンバー", ref y, radioButton13, radioButton14, radioButton15);
			Group(page2_, "総括表", ref y, radioButton17, radioButton18);
			y = 8;
			Group(page3_, "税理士の署名", ref y, radioButton19, radioButton20);
			Group(page3_, "税理士事務所名", ref y, radioButton21, radioButton22);
		}

		private static void Group(Control page_, string text_, ref int y_, params Control[] items_)
		{
			// Each box is 560 wide and 56 tall, and its items sit in one row at x 16, 186 and 356.
			// Three items fit, and the 62-pixel step leaves a 6-pixel gap between boxes.
			GroupBox g = new GroupBox { Text = text_, Location = new Point(8, y_), Size = new Size(560, 56) };
			int x = 16;
			foreach (Control c in items_)
			{
				c.Location = new Point(x, 22);
				x += 170;
				g.Controls.Add(c);
			}
			page_.Controls.Add(g);
			y_ += 62;
		}
	}
}
