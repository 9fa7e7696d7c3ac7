// Stand-in for the engine's visibility of formatting marks: only the members the library names.
namespace DevExpress.XtraRichEdit {
	public enum RichEditFormattingMarkVisibility {
		Auto
	}
}
