// Stand-in that only makes the namespace exist: library files import it and use nothing from it.
namespace DevExpress.Images {
	internal static class NamespaceAnchor {
	}
}
