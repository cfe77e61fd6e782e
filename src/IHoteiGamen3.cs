namespace Hand.Fendevio.Hotei27
{
	/// <summary>支払調書の画面（一件ずつ入力し、提出区分を持つ画面）の目印です。</summary>
	public interface IHoteiGamen3 { }
}
