// Stand-in for the engine's kind of print preview form: only the members the library names.
namespace DevExpress.XtraRichEdit {
	public enum PrintPreviewFormKind {
		Standard,
		Ribbon
	}
}
