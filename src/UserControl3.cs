/*
 * Wizard page for how the name, furigana, address and postal code columns are split, and for the
 * birth date style. ShowInitialPanel hides groups by import type and selects radios from
 * ImportPatern. CheckInputData writes every choice back as 0 or 1. Each field reads 1 as the
 * second option and any other value as the first.
 */
namespace Hand.Fendevio.Hotei27
{
	using Hand.Fendevio.Lambda;
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// インポートウィザード：入力形式の選択（市町村・社員・受給者）。氏名・フリガナ・住所・郵便番号を 1 列で読むか 2 列で読むかと、
	/// 生年月日の書き方を選びます。種類にない項目の欄は表示しません。
	/// </summary>
	public class UserControl3 : UserControl
	{
		private FormTextIO3 importForm;
		private Panel panel1;
		private Label label1;
		private GroupBox grpShimei;
		private RadioButton rdoShimei0;
		private RadioButton rdoShimei1;
		private GroupBox grpFurigana;
		private RadioButton rdoFurigana0;
		private RadioButton rdoFurigana1;
		private GroupBox grpAddress;
		private RadioButton rdoAddress0;
		private RadioButton rdoAddress1;
		private GroupBox grpYubin;
		private RadioButton rdoYubin0;
		private RadioButton rdoYubin1;
		private GroupBox grpDate;
		private RadioButton rdoDate0;
		private RadioButton rdoDate1;

		public UserControl3()
		{
			this.InitializeComponent();
		}

		public UserControl3(FormTextIO3 form_)
		{
			this.InitializeComponent();
			this.importForm = form_;
		}

		/// <summary>今の形式を表示します。</summary>
		public void ShowInitialPanel()
		{
			TextImportManager.InputType t = this.importForm.textImportManager.ImportType;
			HoteiImportPattern p = this.importForm.textImportManager.ImportPatern;
			// The name and furigana groups are hidden only for 市町村情報; address and postal code are
			// always shown.
			this.grpShimei.Visible = this.grpFurigana.Visible = t != TextImportManager.InputType.市町村情報;
			// The date group is shown only for 社員情報.
			this.grpDate.Visible = t == TextImportManager.InputType.社員情報;
			// Each pair is set both ways because unchecking one radio does not check its partner.
			this.rdoShimei1.Checked = p.Shimei == 1;
			this.rdoShimei0.Checked = p.Shimei != 1;
			this.rdoFurigana1.Checked = p.Furigana == 1;
			this.rdoFurigana0.Checked = p.Furigana != 1;
			this.rdoAddress1.Checked = p.Address == 1;
			this.rdoAddress0.Checked = p.Address != 1;
			this.rdoYubin1.Checked = p.Yubin == 1;
			this.rdoYubin0.Checked = p.Yubin != 1;
			this.rdoDate1.Checked = p.Date == 1;
			this.rdoDate0.Checked = p.Date != 1;
		}

		/// <summary>選んだ形式を記録します。</summary>
		public bool CheckInputData()
		{
			HoteiImportPattern p = this.importForm.textImportManager.ImportPatern;
			// Hidden groups are written too, so a stored value other than 1 is normalized; for
			// example, Date 2 shows rdoDate0 and is saved as 0.
			p.Shimei = this.rdoShimei1.Checked ? 1 : 0;
			p.Furigana = this.rdoFurigana1.Checked ? 1 : 0;
			p.Address = this.rdoAddress1.Checked ? 1 : 0;
			p.Yubin = this.rdoYubin1.Checked ? 1 : 0;
			p.Date = this.rdoDate1.Checked ? 1 : 0;
			return true;
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.grpShimei = new GroupBox();
			this.rdoShimei0 = new RadioButton();
			this.rdoShimei1 = new RadioButton();
			this.grpFurigana = new GroupBox();
			this.rdoFurigana0 = new RadioButton();
			this.rdoFurigana1 = new RadioButton();
			this.grpAddress = new GroupBox();
			this.rdoAddress0 = new RadioButton();
			this.rdoAddress1 = new RadioButton();
			this.grpYubin = new GroupBox();
			this.rdoYubin0 = new RadioButton();
			this.rdoYubin1 = new RadioButton();
			this.grpDate = new GroupBox();
			this.rdoDate0 = new RadioButton();
			this.rdoDate1 = new RadioButton();
			this.panel1.SuspendLayout();
			this.grpShimei.SuspendLayout();
			this.grpFurigana.SuspendLayout();
			this.grpAddress.SuspendLayout();
			this.grpYubin.SuspendLayout();
			this.grpDate.SuspendLayout();
			base.SuspendLayout();
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(668, 60);
			this.label1.Location = new Point(17, 15);
			this.label1.Name = "label1";
			this.label1.Size = new Size(620, 40);
			this.label1.Text = "インポートファイルの項目の入力形式を選択してください。";
			this.grpShimei.Controls.Add(this.rdoShimei0);
			this.grpShimei.Controls.Add(this.rdoShimei1);
			this.grpShimei.Location = new Point(17, 70);
			this.grpShimei.Name = "grpShimei";
			this.grpShimei.Size = new Size(620, 56);
			this.grpShimei.Text = "氏名";
			this.rdoShimei0.Checked = true;
			this.rdoShimei0.Location = new Point(20, 22);
			this.rdoShimei0.Name = "rdoShimei0";
			this.rdoShimei0.Size = new Size(290, 24);
			this.rdoShimei0.Text = "1列（姓と名が同じ列）";
			this.rdoShimei1.Location = new Point(315, 22);
			this.rdoShimei1.Name = "rdoShimei1";
			this.rdoShimei1.Size = new Size(300, 24);
			this.rdoShimei1.Text = "2列（姓と名が別の列）";
			this.grpFurigana.Controls.Add(this.rdoFurigana0);
			this.grpFurigana.Controls.Add(this.rdoFurigana1);
			this.grpFurigana.Location = new Point(17, 132);
			this.grpFurigana.Name = "grpFurigana";
			this.grpFurigana.Size = new Size(620, 56);
			this.grpFurigana.Text = "フリガナ";
			this.rdoFurigana0.Checked = true;
			this.rdoFurigana0.Location = new Point(20, 22);
			this.rdoFurigana0.Name = "rdoFurigana0";
			this.rdoFurigana0.Size = new Size(290, 24);
			this.rdoFurigana0.Text = "1列（姓と名が同じ列）";
			this.rdoFurigana1.Location = new Point(315, 22);
			this.rdoFurigana1.Name = "rdoFurigana1";
			this.rdoFurigana1.Size = new Size(300, 24);
			this.rdoFurigana1.Text = "2列（姓と名が別の列）";
			this.grpAddress.Controls.Add(this.rdoAddress0);
			this.grpAddress.Controls.Add(this.rdoAddress1);
			this.grpAddress.Location = new Point(17, 194);
			this.grpAddress.Name = "grpAddress";
			this.grpAddress.Size = new Size(620, 56);
			this.grpAddress.Text = "住所";
			this.rdoAddress0.Checked = true;
			this.rdoAddress0.Location = new Point(20, 22);
			this.rdoAddress0.Name = "rdoAddress0";
			this.rdoAddress0.Size = new Size(290, 24);
			this.rdoAddress0.Text = "1列";
			this.rdoAddress1.Location = new Point(315, 22);
			this.rdoAddress1.Name = "rdoAddress1";
			this.rdoAddress1.Size = new Size(300, 24);
			this.rdoAddress1.Text = "2列（上段と下段が別の列）";
			this.grpYubin.Controls.Add(this.rdoYubin0);
			this.grpYubin.Controls.Add(this.rdoYubin1);
			this.grpYubin.Location = new Point(17, 256);
			this.grpYubin.Name = "grpYubin";
			this.grpYubin.Size = new Size(620, 56);
			this.grpYubin.Text = "郵便番号";
			this.rdoYubin0.Checked = true;
			this.rdoYubin0.Location = new Point(20, 22);
			this.rdoYubin0.Name = "rdoYubin0";
			this.rdoYubin0.Size = new Size(290, 24);
			this.rdoYubin0.Text = "1列（123-4567）";
			this.rdoYubin1.Location = new Point(315, 22);
			this.rdoYubin1.Name = "rdoYubin1";
			this.rdoYubin1.Size = new Size(300, 24);
			this.rdoYubin1.Text = "2列（前3桁と後4桁が別の列）";
			this.grpDate.Controls.Add(this.rdoDate0);
			this.grpDate.Controls.Add(this.rdoDate1);
			this.grpDate.Location = new Point(17, 318);
			this.grpDate.Name = "grpDate";
			this.grpDate.Size = new Size(620, 56);
			this.grpDate.Text = "生年月日";
			this.rdoDate0.Checked = true;
			this.rdoDate0.Location = new Point(20, 22);
			this.rdoDate0.Name = "rdoDate0";
			this.rdoDate0.Size = new Size(290, 24);
			this.rdoDate0.Text = "和暦（昭和63年1月1日、S63.1.1、昭630101）";
			this.rdoDate1.Location = new Point(315, 22);
			this.rdoDate1.Name = "rdoDate1";
			this.rdoDate1.Size = new Size(300, 24);
			this.rdoDate1.Text = "西暦（1988/1/1、19880101）";
			base.Controls.Add(this.grpDate);
			base.Controls.Add(this.grpYubin);
			base.Controls.Add(this.grpAddress);
			base.Controls.Add(this.grpFurigana);
			base.Controls.Add(this.grpShimei);
			base.Controls.Add(this.panel1);
			this.AutoScroll = true;
			this.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
			base.Name = "UserControl3";
			base.Size = new Size(668, 465);
			this.panel1.ResumeLayout(false);
			this.grpShimei.ResumeLayout(false);
			this.grpFurigana.ResumeLayout(false);
			this.grpAddress.ResumeLayout(false);
			this.grpYubin.ResumeLayout(false);
			this.grpDate.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
