/*
 * Base form for screens other than data entry. The constructor gives each form its own
 * MessageManager, and tooltips go through one UltraToolTipManager per form. OnLoad runs the
 * BeforeLoadFormSetting hook, may put the static ProductName in front of the title, and only then
 * raises Load. ProductName is shared by every form, so it must be set before any form that uses
 * IsAddProductNameInTitle loads.
 */
namespace Hand.Fendevio.Lambda
{
	using System;
	using System.Windows.Forms;
	using Hand.Fendevio.FendevioCommon2;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinToolTip;

	/// <summary>
	/// ダイアログなど、データ入力以外の画面の基底です。メッセージとツールチップを持ちます。
	/// </summary>
	public class FormBase : Form
	{
		/// <summary>ツールチップ</summary>
		protected UltraToolTipManager ultraToolTipManagerBase = new UltraToolTipManager();

		/// <summary>製品名（メイン画面がコンストラクタで付けた題名。メイン画面が表示されるときに入ります）</summary>
		public static string ProductName { get; set; } = "";

		public FormBase()
		{
			MessageMan = new MessageManager();
		}

		#region プロパティ
		/// <summary>メッセージ</summary>
		public MessageManager MessageMan { get; set; }

		/// <summary>題名の前に製品名を付けるか</summary>
		public bool IsAddProductNameInTitle { get; set; }
		#endregion

		/// <summary>表示の前の設定をします（Load の前に呼ばれます）。</summary>
		protected virtual void BeforeLoadFormSetting()
		{
		}

		protected override void OnLoad(EventArgs e)
		{
			// Runs before the title check and before base.OnLoad, so a subclass can set Text or
			// IsAddProductNameInTitle here and Load handlers see the result.
			BeforeLoadFormSetting();
			// The StartsWith check stops a second load from adding the prefix twice. With
			// ProductName "P" and Text "T", the title becomes "P - T".
			if (IsAddProductNameInTitle && !Text.StartsWith(ProductName, StringComparison.Ordinal)) Text = ProductName + " - " + Text;
			base.OnLoad(e);
		}

		/// <summary>コントロールにツールチップ（題と文）を付けます。</summary>
		public void SetTooltip(Control control_, string title_, string text_)
		{
			ultraToolTipManagerBase.SetUltraToolTip(control_, new UltraToolTipInfo(text_, ToolTipImage.Default, title_, DefaultableBoolean.True));
		}

		/// <summary>ツールチップを表示するかを設定します。</summary>
		public void SetTooltipEnable(bool enable_)
		{
			// Turns every tooltip on this form on or off at once, without removing any of them.
			ultraToolTipManagerBase.Enabled = enable_;
		}
	}
}
