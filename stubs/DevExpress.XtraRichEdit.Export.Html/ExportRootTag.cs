// Stand-in for the engine's root tag of exported HTML: only the members the library names.
namespace DevExpress.XtraRichEdit.Export.Html {
	public enum ExportRootTag {
		Html
	}
}
