// Stand-in for the engine's MHT importer options (the HTML ones): plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Import {
	public class MhtDocumentImporterOptions : HtmlDocumentImporterOptions {
	}
}
