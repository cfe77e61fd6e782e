namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 法定調書の設定のうち、印刷に使うものです。
	/// </summary>
	public partial class HoteiSetting
	{
		/// <summary>印字の設定</summary>
		public PrintOption PrintOption { get; set; } = new PrintOption();

		/// <summary>あて名の敬称（あて名印刷）</summary>
		public int Keisyo { get; set; }

		/// <summary>あて名印刷の種類（0 封筒、1 ラベル）</summary>
		public int PrintType { get; set; }

		/// <summary>ラベルの面数（0 12 面、1 24 面）</summary>
		public int LabelMaisu { get; set; }
	}

	/// <summary>
	/// 印字の設定です（印字設定の画面で変えます）。
	/// </summary>
	public class PrintOption
	{
		/// <summary>該当の印（0 ○、1 ＊）</summary>
		public int GaitouUmu { get; set; }
		/// <summary>配偶者の印字（1 印字する）</summary>
		public int Haigusya { get; set; }
		/// <summary>配当の一組の印字（0、1、2）</summary>
		public int Hitokumi { get; set; }
		/// <summary>年分の印字（0 翌年分）</summary>
		public int Nenbun { get; set; }
		/// <summary>整理番号の印字</summary>
		public int SeiriNumber { get; set; }
		/// <summary>所得税・贈与税の 0 円の印字（0 印字しない、1 印字する）</summary>
		public int SyotokuzeiCyo { get; set; }
	}
}
