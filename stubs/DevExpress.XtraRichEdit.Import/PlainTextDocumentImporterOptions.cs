// Stand-in for the engine's plain text importer options: plain properties kept by BaseOptions, only those the library uses.
using System.Text;

namespace DevExpress.XtraRichEdit.Import {
	public class PlainTextDocumentImporterOptions : DocumentImporterOptions {
		public bool AutoDetectEncoding { get { return GetValue<bool>(); } set { SetValue(value); } }
		public Encoding Encoding { get { return GetValue<Encoding>(); } set { SetValue(value); } }
	}
}
