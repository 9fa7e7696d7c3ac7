// Stand-in for the engine's Doc importer options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Import {
	public class DocDocumentImporterOptions : DocumentImporterOptions {
		public bool IgnoreDeletedText { get { return GetValue(true); } set { SetValue(value); } }
		public bool KeepBookmarksForRemovedRanges { get { return GetValue(true); } set { SetValue(value); } }
		public bool KeepCommentsForRemovedRanges { get { return GetValue(true); } set { SetValue(value); } }
		public bool KeepPermissionsForRemovedRanges { get { return GetValue(true); } set { SetValue(value); } }
	}
}
