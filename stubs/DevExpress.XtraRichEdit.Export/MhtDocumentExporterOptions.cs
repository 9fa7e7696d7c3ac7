// Stand-in for the engine's MHT exporter options (the HTML ones): plain properties kept by BaseOptions, only those the library uses.
using DevExpress.XtraRichEdit.Export.Html;

namespace DevExpress.XtraRichEdit.Export {
	public class MhtDocumentExporterOptions : HtmlDocumentExporterOptions {
		public override HtmlNumberingListExportFormat HtmlNumberingListExportFormat { get { return GetValue(HtmlNumberingListExportFormat.HtmlFormat); } set { SetValue(value); } }
	}
}
