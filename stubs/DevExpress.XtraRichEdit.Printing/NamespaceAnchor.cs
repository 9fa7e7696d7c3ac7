// Stand-in that only makes the namespace exist: library files import it and use nothing from it.
namespace DevExpress.XtraRichEdit.Printing {
	internal static class NamespaceAnchor {
	}
}
