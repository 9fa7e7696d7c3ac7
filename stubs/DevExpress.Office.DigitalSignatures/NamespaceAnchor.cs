// Stand-in that only makes the namespace exist: library files import it and use nothing from it.
namespace DevExpress.Office.DigitalSignatures {
	internal static class NamespaceAnchor {
	}
}
