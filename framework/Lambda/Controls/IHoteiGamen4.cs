namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>支払毎入力の画面（受給者を選んで行ごとに入力する画面）の目印です。</summary>
	public interface IHoteiGamen4 { }
}
