/*
 * Picks the table and its sort keys from SortID, lets the base dialog choose a key and a
 * direction, and renumbers VIEWIDX from 1 in that order. It first remembers the row shown at the
 * form's Index, then points Index at that row's new number and redraws the grid, the selection and
 * the form. Nothing is done for read-only data.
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
	/// 社員・受給者の並べ替えです。選んだ項目の順に VIEWIDX（表示の順）を付け直し、画面を表示し直します。
	/// </summary>
	public class FormSort1 : FormSortBase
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

		/// <summary>並べ替えて、表示していたレコードを選び直します。</summary>
		protected override void Sort()
		{
			if (!_mdi.D.IsReadOnly)
			{
				DataTable t = _mdi.D.T.Tables[_tableName];
				// Fetched before renumbering, because afterward the old number may belong to a
				// different row.
				DataRow[] current = t.Select("VIEWIDX = " + _mdi.Index);
				DataRow[] rows = t.Select("", Order);
				bool invoke = _mdi.D.InvokeEvent;
				// Events are switched off for the bulk renumbering and the earlier setting is
				// restored afterward, so a caller that had them off keeps them off.
				_mdi.D.InvokeEvent = false;
				// Rows with equal keys keep their previous relative order, because Order ends with
				// VIEWIDX ASC.
				for (int i = 0; i < rows.Length; i++) rows[i]["VIEWIDX"] = i + 1;
				_mdi.D.InvokeEvent = invoke;
				_mdi.D.Modified = true;
				if (current.Length > 0) _mdi.Index = Convert.ToString(current[0]["VIEWIDX"]);
				_mdi.GridRedraw(true);
				_mdi.SelectDataReDraw();
				_mdi.ReDraw();
			}
		}
	}
}
