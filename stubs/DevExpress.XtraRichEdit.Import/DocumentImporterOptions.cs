// Stand-in for the engine's base of the importer options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Import {
	public abstract class DocumentImporterOptions : RichEditNotificationOptions {
		public string SourceUri { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public UpdateFieldOptions UpdateField { get; } = new UpdateFieldOptions();
	}
}
