// Stand-in for the engine's export options: a child options object per format, only those the library uses.
namespace DevExpress.XtraRichEdit.Export {
	public class RichEditDocumentExportOptions : RichEditNotificationOptions {
		public RtfDocumentExporterOptions Rtf { get; } = new RtfDocumentExporterOptions();
		public PlainTextDocumentExporterOptions PlainText { get; } = new PlainTextDocumentExporterOptions();
		public HtmlDocumentExporterOptions Html { get; } = new HtmlDocumentExporterOptions();
		public MhtDocumentExporterOptions Mht { get; } = new MhtDocumentExporterOptions();
		public OpenXmlDocumentExporterOptions OpenXml { get; } = new OpenXmlDocumentExporterOptions();
		public OpenDocumentExporterOptions OpenDocument { get; } = new OpenDocumentExporterOptions();
		public WordMLDocumentExporterOptions WordML { get; } = new WordMLDocumentExporterOptions();
		public DocDocumentExporterOptions Doc { get; } = new DocDocumentExporterOptions();
	}
}
