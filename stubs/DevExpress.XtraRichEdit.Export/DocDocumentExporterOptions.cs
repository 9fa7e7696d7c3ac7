// Stand-in for the engine's Doc exporter options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Export {
	public class DocDocumentExporterOptions : DocumentExporterOptions {
		public DocDocumentExporterCompatibilityOptions Compatibility { get; } = new DocDocumentExporterCompatibilityOptions();
	}
}
