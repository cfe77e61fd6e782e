// A WinForms-based replacement of the Infragistics members that Hotei27 calls; not the real Infragistics library.
// Hotei27 names these namespaces in `using` directives but calls nothing in them. A namespace only
// exists in an assembly when some type lives in it, so each one holds an empty internal marker.

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>名前空間を存在させるための印（中身なし）</summary>
	internal static class NamespaceMarker
	{
	}
}

namespace Infragistics.Win.UltraWinListView
{
	/// <summary>名前空間を存在させるための印（中身なし）</summary>
	internal static class NamespaceMarker
	{
	}
}

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>名前空間を存在させるための印（中身なし）</summary>
	internal static class NamespaceMarker
	{
	}
}
