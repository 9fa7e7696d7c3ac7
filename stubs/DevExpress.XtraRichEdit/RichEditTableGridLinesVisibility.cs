// Stand-in for the engine's visibility of table grid lines: only the members the library names.
namespace DevExpress.XtraRichEdit {
	public enum RichEditTableGridLinesVisibility {
		Auto
	}
}
