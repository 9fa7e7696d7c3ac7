// Stand-in for the engine's WordML importer options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Import {
	public class WordMLDocumentImporterOptions : DocumentImporterOptions {
		public bool IgnoreParseErrors { get { return GetValue<bool>(); } set { SetValue(value); } }
	}
}
