// Stand-in for the engine's view base: only the members the library calls.
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit
{
	public abstract class RichEditView
	{
		public DocumentModel DocumentModel { get { return null; } }
		public CaretPosition CaretPosition { get { return null; } }
	}
}
