/*
 * Fills the combo from _keys, so a subclass must add its keys before calling InitializeComponent.
 * OK runs the subclass's Sort and then closes with OK.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// 並べ替えの画面の基底です。並べ替える項目（見出し, 列）と昇順・降順を選び、OK で Sort を呼びます。
	/// </summary>
	public abstract class FormSortBase : Form
	{
		private readonly ComboBox comboKey = new ComboBox();
		private readonly RadioButton radioAsc = new RadioButton();
		private readonly RadioButton radioDesc = new RadioButton();
		/// <summary>並べ替える項目（見出し, 列）</summary>
		protected readonly List<KeyValuePair<string, string>> _keys = new List<KeyValuePair<string, string>>();

		/// <summary>選んだ項目と向きの並べ替え（同じ値は今の VIEWIDX の順）</summary>
		protected string Order
		{
			// For key C11 in descending order this yields C11 DESC, VIEWIDX ASC, which breaks ties
			// by the current display order.
			get { return _keys[comboKey.SelectedIndex].Value + (radioDesc.Checked ? " DESC" : " ASC") + ", VIEWIDX ASC"; }
		}

		/// <summary>VIEWIDX を付け直します（OK のとき）。</summary>
		protected abstract void Sort();

		protected void InitializeComponent()
		{
			Label label1 = new Label();
			Button buttonOK = new Button();
			Button buttonCancel = new Button();
			SuspendLayout();
			label1.Text = "並べ替える項目";
			label1.Location = new Point(12, 15);
			label1.AutoSize = true;
			comboKey.DropDownStyle = ComboBoxStyle.DropDownList;
			comboKey.Location = new Point(120, 12);
			comboKey.Width = 160;
			foreach (KeyValuePair<string, string> k in _keys) comboKey.Items.Add(k.Key);
			comboKey.SelectedIndex = 0;
			radioAsc.Text = "昇順";
			radioAsc.Checked = true;
			radioAsc.Location = new Point(120, 44);
			radioAsc.Size = new Size(70, 20);
			radioDesc.Text = "降順";
			radioDesc.Location = new Point(200, 44);
			radioDesc.Size = new Size(70, 20);
			buttonOK.Text = "OK";
			buttonOK.Location = new Point(120, 80);
			buttonOK.Click += new EventHandler(buttonOK_Click);
			buttonCancel.Text = "キャンセル";
			buttonCancel.Location = new Point(205, 80);
			buttonCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { label1, comboKey, radioAsc, radioDesc, buttonOK, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			ClientSize = new Size(300, 116);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "並べ替え";
			ResumeLayout(false);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			Sort();
			DialogResult = DialogResult.OK;
		}
	}
}
