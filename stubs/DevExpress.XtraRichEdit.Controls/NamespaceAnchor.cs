// Stand-in that only makes the namespace exist: library files import it and use nothing from it.
namespace DevExpress.XtraRichEdit.Controls {
	internal static class NamespaceAnchor {
	}
}
