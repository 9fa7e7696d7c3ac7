// Stand-in for the engine's base of the exporter options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Export {
	public abstract class DocumentExporterOptions : RichEditNotificationOptions {
		public DocumentPropertyNames ExportedDocumentProperties { get { return GetValue<DocumentPropertyNames>(); } set { SetValue(value); } }
		public string TargetUri { get { return GetValue(string.Empty); } set { SetValue(value); } }
	}
}
