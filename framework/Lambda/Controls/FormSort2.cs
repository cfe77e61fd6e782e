/*
 * Renumbers the VIEWIDX of GOTRAN1 from 1. Rows with data come first in the chosen order. Rows
 * that Table_GOTRAN_0.IsGOTRANEmptyRow reports as empty follow in their previous VIEWIDX order.
 * Nothing changes for read-only data, and no redraw is requested here.
 */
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
	public class FormSort2 : FormSortBase
	{
		private readonly DataManager _d;

		public FormSort2(DataManager d_)
		{
			_d = d_;
			_keys.Add(new KeyValuePair<string, string>("支払年月日", "C301"));
			_keys.Add(new KeyValuePair<string, string>("受給者", "C303"));
			_keys.Add(new KeyValuePair<string, string>("区分", "C304"));
			InitializeComponent();
		}

		/// <summary>入力のある行を選んだ項目の順に、その後ろに入力のない行を今の順に並べて、VIEWIDX を付け直します。</summary>
		protected override void Sort()
		{
			if (!_d.IsReadOnly)
			{
				DataTable t = _d.T.Tables["GOTRAN1"];
				List<DataRow> rows = new List<DataRow>();
				List<DataRow> empty = new List<DataRow>();
				foreach (DataRow r in t.Select("", Order))
				{
					if (Table_GOTRAN_0.IsGOTRANEmptyRow(r, _d, false)) empty.Add(r); else rows.Add(r);
				}
				// Re-sorting by the old VIEWIDX ignores the chosen key, so an empty row numbered 7
				// stays ahead of one numbered 9 even in descending order.
				empty.Sort((a, b) => Convert.ToInt32(a["VIEWIDX"]).CompareTo(Convert.ToInt32(b["VIEWIDX"])));
				rows.AddRange(empty);
				bool invoke = _d.InvokeEvent;
				// Events are paused for the renumbering and the earlier setting is restored
				// afterward.
				_d.InvokeEvent = false;
				for (int i = 0; i < rows.Count; i++) rows[i]["VIEWIDX"] = i + 1;
				_d.InvokeEvent = invoke;
				_d.Modified = true;
			}
		}
	}
}
