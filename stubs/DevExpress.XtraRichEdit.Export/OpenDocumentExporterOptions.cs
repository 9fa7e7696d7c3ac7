// Stand-in for the engine's OpenDocument exporter options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Export {
	public class OpenDocumentExporterOptions : DocumentExporterOptions {
	}
}
