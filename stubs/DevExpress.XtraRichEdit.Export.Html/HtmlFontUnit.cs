// Stand-in for the engine's font unit of exported HTML: only the members the library names.
namespace DevExpress.XtraRichEdit.Export.Html {
	public enum HtmlFontUnit {
		Point
	}
}
