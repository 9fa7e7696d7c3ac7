// Stand-in for the engine's import options: a child options object per format and the fallback format kept by BaseOptions.
namespace DevExpress.XtraRichEdit.Import {
	public class RichEditDocumentImportOptions : RichEditNotificationOptions {
		public DocumentFormat FallbackFormat { get { return GetValue(DocumentFormat.PlainText); } set { SetValue(value); } }
		public RtfDocumentImporterOptions Rtf { get; } = new RtfDocumentImporterOptions();
		public PlainTextDocumentImporterOptions PlainText { get; } = new PlainTextDocumentImporterOptions();
		public HtmlDocumentImporterOptions Html { get; } = new HtmlDocumentImporterOptions();
		public MhtDocumentImporterOptions Mht { get; } = new MhtDocumentImporterOptions();
		public OpenXmlDocumentImporterOptions OpenXml { get; } = new OpenXmlDocumentImporterOptions();
		public OpenDocumentImporterOptions OpenDocument { get; } = new OpenDocumentImporterOptions();
		public WordMLDocumentImporterOptions WordML { get; } = new WordMLDocumentImporterOptions();
		public DocDocumentImporterOptions Doc { get; } = new DocDocumentImporterOptions();
	}
}
