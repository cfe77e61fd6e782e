namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Hand.Fendevio.Hotei27;

	/// <summary>
	/// 支払毎入力（GOTRAN1）の並べ替えです。選んだ項目の順に VIEWIDX（表示の順）を付け直します。入力のない行は後ろに置きます。
	/// </summary>
	public class FormSort2 : Form
	{
		private readonly DataManager _d;
		private readonly ComboBox comboKey = new ComboBox();
		private readonly RadioButton radioAsc = new RadioButton();
		private readonly RadioButton radioDesc = new RadioButton();
		private readonly List<KeyValuePair<string, string>> _keys = new List<KeyValuePair<string, string>>();

		public FormSort2(DataManager d_)
		{
			_d = d_;
			_keys.Add(new KeyValuePair<string, string>("支払年月日", "C301"));
			_keys.Add(new KeyValuePair<string, string>("受給者", "C303"));
			_keys.Add(new KeyValuePair<string, string>("区分", "C304"));
			InitializeComponent();
		}

		private void InitializeComponent()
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

		/// <summary>入力のある行を選んだ項目の順に、その後ろに入力のない行を今の順に並べて、VIEWIDX を付け直します。</summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (!_d.IsReadOnly)
			{
				DataTable t = _d.T.Tables["GOTRAN1"];
				string order = _keys[comboKey.SelectedIndex].Value + (radioDesc.Checked ? " DESC" : " ASC") + ", VIEWIDX ASC";
				List<DataRow> rows = new List<DataRow>();
				List<DataRow> empty = new List<DataRow>();
				foreach (DataRow r in t.Select("", order))
				{
					if (Table_GOTRAN_0.IsGOTRANEmptyRow(r, _d, false)) empty.Add(r); else rows.Add(r);
				}
				empty.Sort((a, b) => Convert.ToInt32(a["VIEWIDX"]).CompareTo(Convert.ToInt32(b["VIEWIDX"])));
				rows.AddRange(empty);
				bool invoke = _d.InvokeEvent;
				_d.InvokeEvent = false;
				for (int i = 0; i < rows.Count; i++) rows[i]["VIEWIDX"] = i + 1;
				_d.InvokeEvent = invoke;
				_d.Modified = true;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
