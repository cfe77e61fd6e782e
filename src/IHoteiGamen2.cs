namespace Hand.Fendevio.Hotei27
{
	/// <summary>個別入力の画面（社員を選んで年末調整の個別データを入力する画面）の目印です。</summary>
	public interface IHoteiGamen2 { }
}
