namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Windows.Forms;

	#region 列挙型

	/// <summary>明細（RowList）の表示形式です。表示はどれも同じで、画面の区別にだけ使います。</summary>
	public enum MeisaiType
	{
		/// <summary>通常</summary>
		Normal,
		/// <summary>グリッド</summary>
		Grid,
		/// <summary>直接入力</summary>
		直接入力タイプ,
	}

	/// <summary>計算項目などの色です。</summary>
	public enum LaColorIndex
	{
		/// <summary>計算項目の色</summary>
		Calc,
		/// <summary>青</summary>
		Blue,
		/// <summary>緑</summary>
		Green,
		/// <summary>黄</summary>
		Yellow,
		/// <summary>灰</summary>
		Gray,
	}

	/// <summary>DataManager.DBRowEdit の行の編集の種類です。</summary>
	public enum DBEditType
	{
		/// <summary>行を削除して、後ろの行の VIEWIDX を詰めます</summary>
		ROW_DELETE,
		/// <summary>行を一つ前（VIEWIDX の小さい方）の行と入れ替えます</summary>
		ROW_UP,
		/// <summary>行を一つ後ろの行と入れ替えます</summary>
		ROW_DOWN,
	}

	#endregion

	/// <summary>入力された値を書き込む前のイベントの引数です。Handled を true にすると書き込みと計算をしません。</summary>
	public class CalcEventArgs : EventArgs
	{
		public CalcEventArgs(string fno, string value)
		{
			FNo = fno;
			Value = value;
		}

		/// <summary>項目名</summary>
		public string FNo { get; private set; }
		/// <summary>入力された値（書き込む値。書き換えると書き換えた値を書き込みます）</summary>
		public string Value { get; set; }
		/// <summary>画面の側で処理したか</summary>
		public bool Handled { get; set; }
	}

	/// <summary>キーで項目を移動する前のイベントの引数です。Handled を true にすると既定の移動をしません。</summary>
	public class MoveEventArgs : EventArgs
	{
		public MoveEventArgs(string fno, KeyEventArgs keyEventArgs)
		{
			FNo = fno;
			KeyEventArgs = keyEventArgs;
		}

		/// <summary>移動元の項目名</summary>
		public string FNo { get; private set; }
		/// <summary>押されたキー</summary>
		public KeyEventArgs KeyEventArgs { get; private set; }
		/// <summary>画面の側で移動したか</summary>
		public bool Handled { get; set; }
	}

	/// <summary>入力領域の幅を変えるときのイベントの引数です。</summary>
	public class SizeChangeEventArgs : EventArgs
	{
		public SizeChangeEventArgs(string fno, int width)
		{
			FNo = fno;
			Width = width;
		}

		/// <summary>項目名</summary>
		public string FNo { get; private set; }
		/// <summary>幅</summary>
		public int Width { get; set; }
		/// <summary>画面の側で処理したか</summary>
		public bool Handled { get; set; }
	}

	/// <summary>セル入力の画面（一覧と明細を持つ画面）の目印です。</summary>
	public interface IHoteiGamen1 { }

	/// <summary>受給者（不動産）の画面の目印です。</summary>
	public interface IHoteiGamen5 { }

	/// <summary>左の一覧に出す列の情報です。</summary>
	public class GridColumn
	{
		public GridColumn(bool isVisible, int width, string name, string columnName, DataGridViewContentAlignment alignment)
		{
			IsVisible = isVisible;
			Width = width;
			Name = name;
			ColumnName = columnName;
			Alignment = alignment;
			ColumnIndex = -1;
		}

		/// <summary>表示するか</summary>
		public bool IsVisible { get; set; }
		/// <summary>幅</summary>
		public int Width { get; set; }
		/// <summary>グリッドの列名</summary>
		public string Name { get; set; }
		/// <summary>テーブルの列名（空は表示しない）</summary>
		public string ColumnName { get; set; }
		/// <summary>配置</summary>
		public DataGridViewContentAlignment Alignment { get; set; }
		/// <summary>テーブルの列の位置</summary>
		public int ColumnIndex { get; set; }
	}
}
