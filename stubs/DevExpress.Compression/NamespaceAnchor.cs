// Stand-in that only makes the namespace exist: library files import it and use nothing from it.
namespace DevExpress.Compression {
	internal static class NamespaceAnchor {
	}
}
