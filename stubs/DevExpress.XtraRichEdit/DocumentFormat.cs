// Stand-in for the engine's document format: only the members the library names.
namespace DevExpress.XtraRichEdit {
	public enum DocumentFormat {
		Undefined,
		PlainText,
		Rtf
	}
}
