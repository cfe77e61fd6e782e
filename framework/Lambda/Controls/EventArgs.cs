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
		/// <summary>単行（支払毎入力）</summary>
		Single,
		/// <summary>一覧（支払調書）</summary>
		TypeA,
		/// <summary>名前付き（不動産の使用料等）</summary>
		Named,
		/// <summary>明細（退職所得）</summary>
		method2,
		/// <summary>明細（退職所得 訂正分）</summary>
		Meisai,
		/// <summary>見出しと明細（配当 訂正分）</summary>
		IncludeAll,
		/// <summary>月別（納付書 一般用）</summary>
		FOUR,
		/// <summary>単票（非居住者等）</summary>
		Design,
		/// <summary>単票（配当）</summary>
		normal,
		/// <summary>個別入力（扶養控除等の明細）</summary>
		Middle,
		/// <summary>個別入力（保険料控除等）</summary>
		NormalType,
		/// <summary>個別入力（年末調整）</summary>
		Detail,
		/// <summary>個別入力（源泉徴収票 新規 eLTax）</summary>
		単行形式,
		/// <summary>個別入力（保険料控除申告書 28 以降の予備）</summary>
		の単票,
		/// <summary>個別入力（前回提出分 eLTax）</summary>
		Unknown,
		/// <summary>個別入力（扶養控除等の下段）</summary>
		No,
		/// <summary>個別入力（源泉徴収票 新規）</summary>
		GRID_TYPE_PRESENTATION,
		/// <summary>個別入力（源泉徴収票 新規 eLTax 28 以降）</summary>
		GENERAL,
		/// <summary>個別入力（源泉徴収票 訂正）</summary>
		Form,
		/// <summary>個別入力（源泉徴収票 新規 28 以降）</summary>
		Fixed,
		/// <summary>源泉徴収簿の月別明細</summary>
		ContentDisplay,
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
			// 画面の Load で列の位置を決めるまでは先頭の列（どのテーブルも VIEWIDX）です（InitializeHoteiGrid が Load の前に読みます）。
			ColumnIndex = 0;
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
