// Stand-in for the engine's RTF importer options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Import {
	public class RtfDocumentImporterOptions : DocumentImporterOptions {
		public bool IgnoreDeletedText { get { return GetValue<bool>(); } set { SetValue(value); } }
	}
}
