// Stand-in for the engine's HTML format of numbered lists: only the members the library names.
namespace DevExpress.XtraRichEdit.Export.Html {
	public enum HtmlNumberingListExportFormat {
		HtmlFormat,
		PlainTextFormat
	}
}
