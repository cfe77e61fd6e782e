namespace Hand.Fendevio.Lambda.Print
{
	using System;

	/// <summary>
	/// 帳票の出力項目のフィールド名です。
	/// 「&lt;TABLE&gt;_D_&lt;n&gt;_C&lt;col&gt;」はレコードの列（n は DataRows の番号、1 から）、
	/// 「&lt;TABLE&gt;_T_a_b_c」と「X_&lt;NAME&gt;」は DataManager の単一項目、それ以外（PRINT_PageNo など）は描画クラスが文字を決める項目です。
	/// </summary>
	public class FieldNameClass
	{
		#region フィールド

		private readonly string _name;
		private readonly string _kind = string.Empty;
		private readonly string _tag = string.Empty;
		private readonly string _element1 = string.Empty;
		private readonly string _element2 = string.Empty;
		private readonly string _element3 = string.Empty;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// フィールド名を分解します。
		/// 「KOBETU_D_2_C1050」は タグ名 KOBETU、要素１ 2、要素３ 1050 に、
		/// 「KKIHON_T_1_1_7」は タグ名 KKIHON、要素１ 1、要素２ 1、要素３ 7 になります。
		/// </summary>
		/// <param name="name_">フィールド名</param>
		public FieldNameClass(string name_)
		{
			_name = name_ ?? string.Empty;
			string[] parts = _name.Split('_');
			_tag = parts[0];
			if (parts.Length >= 4 && parts[1] == "D")
			{
				_kind = "D";
				_element1 = parts[2];
				_element3 = parts[3].StartsWith("C") ? parts[3].Substring(1) : parts[3];
			}
			else if (parts.Length >= 5 && parts[1] == "T")
			{
				_kind = "T";
				_element1 = parts[2];
				_element2 = parts[3];
				_element3 = parts[4];
			}
			else if (parts.Length >= 2 && parts[0] == "X")
			{
				_kind = "X";
			}
		}

		#endregion

		#region プロパティ

		/// <summary>タグ名（テーブル名から番号を除いたもの。KOBETU、KSYAIN など）</summary>
		public string タグ名 { get { return _tag; } }

		/// <summary>要素１（D 項目は DataRows の番号、1 から）</summary>
		public string 要素１ { get { return _element1; } }

		/// <summary>要素３（D 項目は列番号、C を除いたもの）</summary>
		public string 要素３ { get { return _element3; } }

		/// <summary>レコードの列（_D_）の項目か</summary>
		internal bool IsRecord { get { return _kind == "D" && _element1.Length > 0; } }

		/// <summary>DataManager の単一項目（_T_ または X_）か</summary>
		internal bool IsItem { get { return _kind == "T" || _kind == "X"; } }

		/// <summary>DataRows の添字（0 から）。数字でなければ -1 です。</summary>
		internal int Slot
		{
			get
			{
				int n;
				return int.TryParse(_element1, out n) ? n - 1 : -1;
			}
		}

		/// <summary>列名（C&lt;要素３&gt;）</summary>
		internal string ColumnName { get { return "C" + _element3; } }

		#endregion

		/// <summary>フィールド名を返します。</summary>
		public override string ToString()
		{
			return _name;
		}
	}
}
