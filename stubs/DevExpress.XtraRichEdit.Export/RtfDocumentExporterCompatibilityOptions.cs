// Stand-in for the engine's compatibility options of the RTF exporter: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Export {
	public class RtfDocumentExporterCompatibilityOptions : RichEditNotificationOptions {
		public RtfRunBackColorExportMode BackColorExportMode { get { return GetValue<RtfRunBackColorExportMode>(); } set { SetValue(value); } }
		public bool DuplicateObjectAsMetafile { get { return GetValue<bool>(); } set { SetValue(value); } }
	}
}
