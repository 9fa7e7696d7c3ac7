// Stand-in for the engine's plain text importer options: plain properties kept by BaseOptions, only those the library uses.
using System.Text;
using DevExpress.Utils;

namespace DevExpress.XtraRichEdit.Import {
	public class PlainTextDocumentImporterOptions : DocumentImporterOptions {
		public bool AutoDetectEncoding { get { return GetValue(true); } set { SetValue(value); } }
		public Encoding Encoding { get { return GetValue(DXEncoding.Default); } set { SetValue(value); } }
	}
}
