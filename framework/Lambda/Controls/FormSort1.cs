namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Hand.Fendevio.Hotei27;

	/// <summary>
	/// 社員・受給者の並べ替えです。選んだ項目の順に VIEWIDX（表示の順）を付け直し、画面を表示し直します。
	/// </summary>
	public class FormSort1 : Form
	{
		/// <summary>並べ替える一覧</summary>
		public enum SortID
		{
			/// <summary>社員（KSYAIN1）</summary>
			SYAIN,
			/// <summary>受給者（報酬料金等、KJUKYU1）</summary>
			JUKYU,
			/// <summary>受給者（不動産、KFUDOU1）</summary>
			FUDOU,
		}

		private readonly FormMDIBaseHotei _mdi;
		private readonly string _tableName;
		private readonly ComboBox comboKey = new ComboBox();
		private readonly RadioButton radioAsc = new RadioButton();
		private readonly RadioButton radioDesc = new RadioButton();
		private readonly List<KeyValuePair<string, string>> _keys = new List<KeyValuePair<string, string>>();

		public FormSort1(FormMDIBaseHotei mdi_, SortID id_)
		{
			_mdi = mdi_;
			switch (id_)
			{
				case SortID.SYAIN:
					_tableName = "KSYAIN1";
					_keys.Add(new KeyValuePair<string, string>("社員No.", "C11"));
					_keys.Add(new KeyValuePair<string, string>("氏名(カナ)", "C13"));
					_keys.Add(new KeyValuePair<string, string>("所属", "C12"));
					break;
				case SortID.JUKYU:
					_tableName = "KJUKYU1";
					_keys.Add(new KeyValuePair<string, string>("受給者No.", "C11"));
					_keys.Add(new KeyValuePair<string, string>("氏名(カナ)", "C20"));
					break;
				default:
					_tableName = "KFUDOU1";
					_keys.Add(new KeyValuePair<string, string>("受給者No.", "C11"));
					_keys.Add(new KeyValuePair<string, string>("フリガナ", "C15"));
					_keys.Add(new KeyValuePair<string, string>("氏名", "C16"));
					break;
			}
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

		/// <summary>並べ替えて、表示していたレコードを選び直します。</summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (!_mdi.D.IsReadOnly)
			{
				DataTable t = _mdi.D.T.Tables[_tableName];
				DataRow[] current = t.Select("VIEWIDX = " + _mdi.Index);
				string order = _keys[comboKey.SelectedIndex].Value + (radioDesc.Checked ? " DESC" : " ASC") + ", VIEWIDX ASC";
				DataRow[] rows = t.Select("", order);
				bool invoke = _mdi.D.InvokeEvent;
				_mdi.D.InvokeEvent = false;
				for (int i = 0; i < rows.Length; i++) rows[i]["VIEWIDX"] = i + 1;
				_mdi.D.InvokeEvent = invoke;
				_mdi.D.Modified = true;
				if (current.Length > 0) _mdi.Index = Convert.ToString(current[0]["VIEWIDX"]);
				_mdi.GridRedraw(true);
				_mdi.SelectDataReDraw();
				_mdi.ReDraw();
			}
			DialogResult = DialogResult.OK;
		}
	}
}
