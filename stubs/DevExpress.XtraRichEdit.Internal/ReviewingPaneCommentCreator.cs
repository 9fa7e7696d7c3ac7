// Stand-in for the engine's builder of the comment pane's document: only the members the library calls.
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Internal {
	public class ReviewingPaneCommentCreator {
		public ReviewingPaneCommentCreator(object idProvider, DocumentModel documentModel, object controller) {
		}
		public DocumentLogPosition CalculateStartLogPositionCore(Comment comment, bool isFirstComment) {
			return DocumentLogPosition.Zero;
		}
	}
}
