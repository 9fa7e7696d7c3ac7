// Stand-in for the engine's OpenDocument importer options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Import {
	public class OpenDocumentImporterOptions : DocumentImporterOptions {
	}
}
