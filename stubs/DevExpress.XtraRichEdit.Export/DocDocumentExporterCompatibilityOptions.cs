// Stand-in for the engine's compatibility options of the Doc exporter: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Export {
	public class DocDocumentExporterCompatibilityOptions : RichEditNotificationOptions {
		public bool AllowNonLinkedListDefinitions { get { return GetValue<bool>(); } set { SetValue(value); } }
	}
}
