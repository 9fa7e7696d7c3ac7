// Stand-in for the engine's WordML exporter options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Export {
	public class WordMLDocumentExporterOptions : DocumentExporterOptions {
	}
}
