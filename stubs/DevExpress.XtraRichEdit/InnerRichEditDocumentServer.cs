// Stand-in for the engine's document server behind a control: only the members the library calls.
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraSpellChecker;

namespace DevExpress.XtraRichEdit {
	public class InnerRichEditDocumentServer {
		readonly DocumentModel documentModel = new DocumentModel();
		readonly RichEditControlOptionsBase options = new RichEditControlOptionsBase();
		public DocumentModel DocumentModel { get { return documentModel; } }
		public RichEditControlOptionsBase Options { get { return options; } }
		public ISpellChecker SpellChecker { get { return null; } }
	}
}
