// Stand-in for the engine's OpenXml importer options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Import {
	public class OpenXmlDocumentImporterOptions : DocumentImporterOptions {
		public bool IgnoreDeletedText { get { return GetValue(true); } set { SetValue(value); } }
		public bool IgnoreInsertedText { get { return GetValue(true); } set { SetValue(value); } }
		public bool IgnoreParseErrors { get { return GetValue<bool>(); } set { SetValue(value); } }
	}
}
