/*
 * Helpers that scale lengths designed at 96 DPI to a window's real DPI and apply them to a form's
 * size or minimum size. It also has a null-or-empty check and two parsers that split an item name
 * of the form <TABLE>_D_<n>_C<col> into its table and column parts.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Drawing;

	/// <summary>
	/// 画面と項目名の共通処理です。
	/// </summary>
	public static partial class Utility
	{
		#region 画面
		/// <summary>96 DPI で設計した長さ value_ を、ウィンドウ handle_ の DPI に合わせます。</summary>
		public static int AdjustDPI(IntPtr handle_, int value_)
		{
			// Only the horizontal DPI is read, so the callers scale heights by the same factor as
			// widths.
			using (Graphics g = Graphics.FromHwnd(handle_))
			{
				// Example: 100 at 144 DPI gives 150. Math.Round rounds midpoints to even, so 10 at
				// 120 DPI (12.5) gives 12.
				return (int)Math.Round(value_ * g.DpiX / 96f);
			}
		}

		/// <summary>画面の最小の大きさを、96 DPI で設計した size_ を DPI に合わせて設定します。</summary>
		public static void FormMinimumSizeChange(System.Windows.Forms.Form form_, Size size_)
		{
			form_.MinimumSize = new Size(AdjustDPI(form_.Handle, size_.Width), AdjustDPI(form_.Handle, size_.Height));
		}

		/// <summary>画面の大きさを、96 DPI で設計した size_ を DPI に合わせて設定します。</summary>
		public static void FormSizeChange(System.Windows.Forms.Form form_, Size size_)
		{
			form_.Size = new Size(AdjustDPI(form_.Handle, size_.Width), AdjustDPI(form_.Handle, size_.Height));
		}

		/// <summary>null または空の文字列か</summary>
		public static bool IsNullOrEmpty(string s_)
		{
			return string.IsNullOrEmpty(s_);
		}
		#endregion

		#region 項目名
		/// <summary>項目名 &lt;TABLE&gt;_D_&lt;n&gt;_C&lt;col&gt; のテーブル名（&lt;TABLE&gt;&lt;n&gt;）です。単一項目は空です。</summary>
		public static string GetTableName(string fno_)
		{
			// Example: "KOBETU_D_6_C1066" gives "KOBETU6". A null name, or one without "_D_",
			// gives an empty string.
			int i = fno_ == null ? -1 : fno_.IndexOf("_D_", StringComparison.Ordinal);
			if (i < 0) return "";
			string rest = fno_.Substring(i + 3);
			int j = rest.IndexOf('_');
			return fno_.Substring(0, i) + (j < 0 ? rest : rest.Substring(0, j));
		}

		/// <summary>項目名 &lt;TABLE&gt;_D_&lt;n&gt;_C&lt;col&gt; の列名（C&lt;col&gt;）です。単一項目は空です。</summary>
		public static string GetColumnName(string fno_)
		{
			int i = fno_ == null ? -1 : fno_.IndexOf("_D_", StringComparison.Ordinal);
			if (i < 0) return "";
			string rest = fno_.Substring(i + 3);
			int j = rest.IndexOf('_');
			// With no underscore after the number, the column is empty, and GetTableName then
			// appends the whole rest as the number.
			return j < 0 ? "" : rest.Substring(j + 1);
		}
		#endregion
	}
}
