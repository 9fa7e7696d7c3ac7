// Stand-in for the engine's MHT exporter options (the HTML ones): plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Export {
	public class MhtDocumentExporterOptions : HtmlDocumentExporterOptions {
	}
}
