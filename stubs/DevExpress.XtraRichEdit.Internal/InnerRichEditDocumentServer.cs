// Stand-in for the engine's document server behind a control.
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Internal {
	public class InnerRichEditDocumentServer {
		readonly DocumentModel documentModel = new DocumentModel();
		readonly RichEditControlOptionsBase options = new RichEditControlOptionsBase();
		public DocumentModel DocumentModel { get { return documentModel; } }
		public RichEditControlOptionsBase Options { get { return options; } }
	}
}
