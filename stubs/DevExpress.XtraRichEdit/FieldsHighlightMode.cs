// Stand-in for the engine's field highlight mode: only the members the library names.
namespace DevExpress.XtraRichEdit {
	public enum FieldsHighlightMode {
		Auto
	}
}
