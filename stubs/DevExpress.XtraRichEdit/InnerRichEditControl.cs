// Stand-in for the engine's inner editor: only the members the library calls.
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Layout;

namespace DevExpress.XtraRichEdit {
	public class InnerRichEditControl : InnerRichEditDocumentServer, IPrintable {
		public CommentViewInfo GetCommentViewInfoFromCaretPosition(CommentCaretPosition caretPosition) {
			return new CommentViewInfo();
		}
	}
}
