// Stand-in for the engine's rule for exporting the final paragraph mark: only the members the library names.
namespace DevExpress.XtraRichEdit.Export {
	public enum ExportFinalParagraphMark {
		Always,
		Never
	}
}
