using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Services.Implementation {
	#region RichEditCommentCommandHelper
	/// <summary>
	/// Moves selection and content between the comment pane and the main document. Only the history
	/// check is done here; the moves are the engine's work and stay empty in this build.
	/// </summary>
	public class RichEditCommentCommandHelper {
		readonly InnerCommentControl commentControl;
		public RichEditCommentCommandHelper(InnerCommentControl commentControl, RichEditControl control) {
			this.commentControl = commentControl;
		}
		public bool HistoryIsChanged(int oldHistoryItemCount) {
			return commentControl.DocumentModel.History.Items.Count != oldHistoryItemCount;
		}
		public void SetSelection() {
		}
		public void SetSelectionInCommentControl() {
		}
		public void UpdateSelectionInCommentControl() {
		}
		public void CopyTablePropertiesFromCommentControl() {
		}
		public void CopyFloatingObjectLayoutOptionsFromCommentControl(ObjectType objectType) {
		}
		public void CopyFromReviewingPaneCore(Bookmark bookmark, Comment comment, PieceTable sourcePieceTable) {
		}
	}
	#endregion
}
