// Stand-in that only makes the namespace exist: library files import it and use nothing from it.
namespace DevExpress.Office.Controls {
	internal static class NamespaceAnchor {
	}
}
