// Stand-in for the engine's kind of exported URIs: only the members the library names.
namespace DevExpress.XtraRichEdit.Export.Html {
	public enum UriExportType {
		Relative
	}
}
