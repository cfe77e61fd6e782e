/*
 * Page state for the detail rows, plus helpers that treat the detail as one page.
 * RaiseChangePageState always reports a single page. The row index is shared with
 * GetActiveRowIndex, and a context menu can be attached to every registered row and editor.
 */
namespace Hand.Fendevio.Lambda
{
	using System.Windows.Forms;
	using Hand.Fendevio.Lambda.Controls;

	/// <summary>
	/// 明細のページの状態です。
	/// </summary>
	public class PageState
	{
		/// <summary>ページを切り替えて表示しているか</summary>
		public bool IsPageChange { get; set; }
		/// <summary>1 ページの明細の件数</summary>
		public int MaxMeisaiCount { get; set; }
		/// <summary>今のページ（1 から）</summary>
		public int CurrentPage { get; set; }
		/// <summary>ページの数</summary>
		public int MaxPage { get; set; }
	}

	public partial class FormMDIBase
	{
		#region ページの状態
		/// <summary>ページの状態が変わったときの処理です。</summary>
		public delegate void InvokeChangePageState(PageState pageState_);

		/// <summary>ページの状態が変わりました。</summary>
		public event InvokeChangePageState ChangePageState;

		/// <summary>
		/// ページの状態を知らせます。明細はページに分けずスクロールで全件を表示するため、いつも 1 ページです。
		/// </summary>
		private void RaiseChangePageState()
		{
			// Each subscriber gets a new PageState with MaxMeisaiCount left at 0. Nothing happens
			// when there are no subscribers.
			if (ChangePageState != null) ChangePageState(new PageState { IsPageChange = false, CurrentPage = 1, MaxPage = 1 });
		}
		#endregion

		#region 入力中の項目
		/// <summary>
		/// 入力中のレコードの、明細の全レコードの中での番号です。明細はページに分けないため GetActiveRowIndex と同じです。
		/// </summary>
		public int GetAllActiveRowIndex()
		{
			// Returns 0 when no record is active.
			return GetActiveRowIndex();
		}

		/// <summary>画面の行（Row）と入力コントロールに右クリックのメニューを付けます。</summary>
		public void SetContextMenuStrip(ContextMenuStrip menu_)
		{
			// Registers rows on demand, so this works even before OnLoad. Only rows and editors
			// registered at the time of the call get the menu; a laTextBox that EditorOf creates
			// later does not.
			if (!_isRowSet) RowSetting(Controls);
			foreach (Row r in _rows) r.ContextMenuStrip = menu_;
			foreach (Control c in _editors.Values) c.ContextMenuStrip = menu_;
		}
		#endregion
	}
}
