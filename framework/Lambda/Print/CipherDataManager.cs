/*
 * Keeps the encrypted NUMBER1 table inside DataManager.T, together with a decrypted copy of it in
 * T for lookups by mynumber_id. SetMynumber, Remove and RemoveUnusedNumbers write to the encrypted
 * table, while GetMynumber and GetDeleteDay read from the copy. Refresh rebuilds the copy lazily
 * whenever the table object changes or any of its rows change, tracked through the _dirty flag and
 * the table's events.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Text.RegularExpressions;
	using Hand.Fendevio.FendevioCipher;

	/// <summary>
	/// マイナンバーのデータ（NUMBER1 の表）を持ちます。表はデータ（DataManager.T）の中にあり、
	/// マイナンバー（mynumber）は利用者ごとのキー（MynumberConfigManager.Key）で暗号化してあります。
	/// T は復号した写しで、印刷はこれを mynumber_id で引きます。
	/// </summary>
	public class CipherDataManager
	{
		/// <summary>マイナンバーの表の名前</summary>
		public const string NUMBER1 = "NUMBER1";

		private readonly DataManager _d;
		/// <summary>
		/// _plain is the decrypted copy and _source is the table whose events are hooked; _dirty
		/// starts true so that the first read builds the copy.
		/// </summary>
		private DataSet _plain;
		private DataTable _source;
		private bool _dirty = true;
		/// <summary>
		/// False when there is no table or any row failed to decrypt.
		/// </summary>
		private bool _alive;

		public CipherDataManager(DataManager d_)
		{
			_d = d_;
		}

		/// <summary>マイナンバーの表（復号した写し）を持つデータ</summary>
		public DataSet T
		{
			get
			{
				// Every read goes through Refresh, so the copy reflects the latest changes to
				// NUMBER1; it is null when there is no table.
				Refresh();
				return _plain;
			}
		}

		/// <summary>マイナンバーのデータを読めるか（この利用者のキーですべて復号できたか）</summary>
		public bool IsDataAlive
		{
			get
			{
				Refresh();
				return _alive;
			}
		}

		#region 読み書き

		/// <summary>ID のマイナンバーを返します（なければ空）。</summary>
		public string GetMynumber(string id_)
		{
			// Rows that failed to decrypt are missing from the copy, so their IDs give an empty
			// number here.
			DataRow r = FindPlain(id_);
			return r == null ? string.Empty : r["mynumber"].ToString();
		}

		/// <summary>ID のマイナンバーの削除日（yyyy/MM/dd、なければ空）を返します。</summary>
		public string GetDeleteDay(string id_)
		{
			DataRow r = FindPlain(id_);
			return r == null ? string.Empty : r["deleteday"].ToString();
		}

		/// <summary>
		/// ID のマイナンバーを暗号化して保存します。ID が空なら新しい ID を作ります。ID を返します。
		/// 空のマイナンバーは削除日 deleteDay_ とともに保存します（削除の記録）。
		/// </summary>
		public string SetMynumber(string id_, string mynumber_, string deleteDay_)
		{
			DataTable t = Source();
			// An empty ID gets a new 32-character hex GUID, which is returned so that the caller
			// can store it.
			if (string.IsNullOrEmpty(id_)) id_ = Guid.NewGuid().ToString("N");
			DataRow row = Find(t, id_);
			// An empty number is stored as an empty string instead of being encrypted.
			string encrypted = string.IsNullOrEmpty(mynumber_) ? string.Empty : MynumberCipher.Encrypt(mynumber_, MynumberConfigManager.GetInstance().Key);
			if (row == null)
			{
				row = t.NewRow();
				// VIEWIDX is one more than the highest in the table, or 1 for an empty table; for
				// example, rows with 1, 2 and 5 give 6.
				row["VIEWIDX"] = t.Rows.Count == 0 ? 1 : Convert.ToInt32(t.Compute("Max(VIEWIDX)", null)) + 1;
				row["mynumber_id"] = id_;
				row["mynumber"] = encrypted;
				row["deleteday"] = deleteDay_ ?? string.Empty;
				t.Rows.Add(row);
			}
			else
			{
				row["mynumber"] = encrypted;
				row["deleteday"] = deleteDay_ ?? string.Empty;
			}
			// Marking the copy dirty makes the next read rebuild it with this change.
			_dirty = true;
			return id_;
		}

		/// <summary>ID のマイナンバーの行を取り除きます。</summary>
		public void Remove(string id_)
		{
			DataTable t = Source();
			DataRow row = Find(t, id_);
			if (row != null) t.Rows.Remove(row);
			_dirty = true;
		}

		/// <summary>
		/// マイナンバーの ID を持つ項目（FormMain の MynumberIDList）。&lt;TABLE&gt;_D_&lt;n&gt;_C&lt;col&gt; は表 &lt;TABLE&gt;&lt;n&gt; の列、ほかは単一項目です。
		/// </summary>
		public List<string> MynumberIDList { get; set; }

		/// <summary>
		/// どの項目（MynumberIDList）からも使われなくなった（本人や受給者を削除した）マイナンバーを取り除きます。
		/// </summary>
		public void RemoveUnusedNumbers()
		{
			DataTable t = Source();
			// With no table or no ID list nothing is removed, so an unset list never clears every
			// record.
			if (t == null || MynumberIDList == null || MynumberIDList.Count == 0) return;
			HashSet<string> used = new HashSet<string>();
			foreach (string field in MynumberIDList)
			{
				// A field shaped like ABC_D_2_C7 names column C7 of table ABC2; any other field is
				// a single item whose text is an ID.
				Match m = Regex.Match(field, @"^([A-Z]+)_D_(\d+)_(C\d+)$");
				if (!m.Success)
				{
					used.Add(_d[field].S);
					continue;
				}
				DataTable source = _d.T.Tables[m.Groups[1].Value + m.Groups[2].Value];
				// A missing table or column contributes no IDs.
				if (source == null || !source.Columns.Contains(m.Groups[3].Value)) continue;
				foreach (DataRow r in source.Rows)
				{
					// Deleted rows are skipped because their current values cannot be read, so
					// their IDs do not count as used.
					if (r.RowState != DataRowState.Deleted) used.Add(r[m.Groups[3].Value].ToString());
				}
			}
			// Select returns an array, so rows can be removed from the table while looping over
			// it.
			foreach (DataRow r in t.Select())
			{
				if (!used.Contains(r["mynumber_id"].ToString())) t.Rows.Remove(r);
			}
			_dirty = true;
		}

		#endregion

		#region 復号

		private DataTable Source()
		{
			return _d.T.Tables[NUMBER1];
		}

		private static DataRow Find(DataTable t_, string id_)
		{
			// A null table or an empty ID finds nothing.
			if (t_ == null || string.IsNullOrEmpty(id_)) return null;
			// Single quotes are doubled so that an ID cannot break the filter expression.
			DataRow[] rows = t_.Select("mynumber_id = '" + id_.Replace("'", "''") + "'");
			return rows.Length > 0 ? rows[0] : null;
		}

		private DataRow FindPlain(string id_)
		{
			DataSet t = T;
			return t == null ? null : Find(t.Tables[NUMBER1], id_);
		}

		/// <summary>データの NUMBER1 が変わっていれば、復号した写しを作り直します。</summary>
		private void Refresh()
		{
			DataTable source = _d == null || _d.T == null ? null : _d.T.Tables[NUMBER1];
			// When DataManager.T now holds a different NUMBER1 table, the handlers move from the
			// old table to the new one and the copy is marked for rebuilding.
			if (source != _source)
			{
				if (_source != null)
				{
					_source.RowChanged -= SourceChanged;
					_source.RowDeleted -= SourceChanged;
					_source.TableCleared -= SourceCleared;
				}
				_source = source;
				if (_source != null)
				{
					_source.RowChanged += SourceChanged;
					_source.RowDeleted += SourceChanged;
					_source.TableCleared += SourceCleared;
				}
				_dirty = true;
			}
			if (!_dirty) return;
			_dirty = false;
			if (_source == null)
			{
				_plain = null;
				_alive = false;
				return;
			}
			// The copy has the same columns as the source; each row that decrypts is copied with
			// its mynumber replaced by plain text.
			DataSet plain = new DataSet(_d.T.DataSetName);
			DataTable t = _source.Clone();
			plain.Tables.Add(t);
			bool alive = true;
			// The key is fetched only when there are rows to decrypt.
			byte[] key = _source.Rows.Count == 0 ? null : MynumberConfigManager.GetInstance().Key;
			foreach (DataRow r in _source.Rows)
			{
				if (r.RowState == DataRowState.Deleted) continue;
				string number;
				if (!MynumberCipher.TryDecrypt(r["mynumber"].ToString(), key, out number))
				{
					// 別の利用者のキーで暗号化したデータは読めない
					alive = false;
					continue;
				}
				DataRow p = t.NewRow();
				p.ItemArray = r.ItemArray;
				p["mynumber"] = number;
				t.Rows.Add(p);
			}
			// The copy and the flag are replaced only after the whole table has been processed.
			_plain = plain;
			_alive = alive;
		}

		/// <summary>
		/// Any row change, deletion or clear marks the copy stale, and the rebuild waits for the
		/// next read.
		/// </summary>
		private void SourceChanged(object sender, DataRowChangeEventArgs e) { _dirty = true; }
		private void SourceCleared(object sender, DataTableClearEventArgs e) { _dirty = true; }

		#endregion
	}
}
