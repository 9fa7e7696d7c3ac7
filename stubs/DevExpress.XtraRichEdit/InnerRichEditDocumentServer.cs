// Stand-in for the engine's document server: only the members the library calls.
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraSpellChecker;

namespace DevExpress.XtraRichEdit
{
	public class InnerRichEditDocumentServer
	{
		public DocumentModel DocumentModel { get { return null; } }
		public RichEditControlOptionsBase Options { get { return null; } }
		public ISpellChecker SpellChecker { get { return null; } }
	}
}
