// Stand-in that only makes the namespace exist: library files import it and use nothing from it.
namespace DevExpress.XtraRichEdit.Utils {
	internal static class NamespaceAnchor {
	}
}
