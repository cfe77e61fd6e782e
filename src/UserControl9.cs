namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// インポートウィザード：インポートファイルの指定（賞与データ）。読み込む賞与の回（26～30：1回目～5回目）とファイルを選びます。
	/// </summary>
	public class UserControl9 : UserControl8
	{
		public UserControl9() : this(null) { }

		public UserControl9(FormTextIO3 form_)
			: base(form_, 26, "賞与", new object[] { "1回目", "2回目", "3回目", "4回目", "5回目" }, "UserControl9")
		{
		}
	}
}
