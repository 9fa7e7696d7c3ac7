// Stand-in for the engine's RTF exporter options: plain properties kept by BaseOptions, only those the library uses.
using DevExpress.XtraRichEdit.Export.Rtf;

namespace DevExpress.XtraRichEdit.Export {
	public class RtfDocumentExporterOptions : DocumentExporterOptions {
		public bool WrapContentInGroup { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool ExportTheme { get { return GetValue(true); } set { SetValue(value); } }
		public RtfNumberingListExportFormat ListExportFormat { get { return GetValue<RtfNumberingListExportFormat>(); } set { SetValue(value); } }
		public ExportFinalParagraphMark ExportFinalParagraphMark { get { return GetValue<ExportFinalParagraphMark>(); } set { SetValue(value); } }
		public RtfDocumentExporterCompatibilityOptions Compatibility { get; } = new RtfDocumentExporterCompatibilityOptions();
	}
}
