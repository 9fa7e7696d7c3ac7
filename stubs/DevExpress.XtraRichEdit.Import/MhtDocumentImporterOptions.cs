// Stand-in for the engine's MHT importer options (the HTML ones): plain properties kept by BaseOptions, only those the library uses.
using System.Text;
using DevExpress.Office.Utils;

namespace DevExpress.XtraRichEdit.Import {
	public class MhtDocumentImporterOptions : HtmlDocumentImporterOptions {
		public override Encoding Encoding { get { return GetValue(EmptyEncoding.Instance); } set { SetValue(value); } }
	}
}
