/*
 * Carries state between the comment control's document model and the main control's: selection,
 * table properties, floating-object layout options and comment content. Each copy method has a
 * fixed direction, named by which model's Selection is written.
 */
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Services.Implementation {
	#region RichEditCommentCommandHelper
	/// <summary>
	/// Moves selection and content between the comment pane and the main document, through the
	/// selections and the comment of the two document models.
	/// </summary>
	public class RichEditCommentCommandHelper {
		readonly InnerCommentControl commentControl;
		readonly RichEditControl control;
		public RichEditCommentCommandHelper(InnerCommentControl commentControl, RichEditControl control) {
			this.commentControl = commentControl;
			this.control = control;
		}
		DocumentModel CommentDocumentModel { get { return commentControl.DocumentModel; } }
		DocumentModel MainDocumentModel { get { return control.DocumentModel; } }
		/// <summary>
		/// Compares the comment document's history item count with a count the caller took earlier;
		/// any difference, up or down, means that undo history changed in between.
		/// </summary>
		public bool HistoryIsChanged(int oldHistoryItemCount) {
			return commentControl.DocumentModel.History.Items.Count != oldHistoryItemCount;
		}
		public void SetSelection() {
			MainDocumentModel.Selection.CopyFrom(CommentDocumentModel.Selection);
		}
		public void SetSelectionInCommentControl() {
			CommentDocumentModel.Selection.CopyFrom(MainDocumentModel.Selection);
		}
		/// <summary>
		/// Brackets the copy with BeginUpdate and EndUpdate on the comment model so the new
		/// selection lands as one update.
		/// </summary>
		public void UpdateSelectionInCommentControl() {
			CommentDocumentModel.BeginUpdate();
			SetSelectionInCommentControl();
			CommentDocumentModel.EndUpdate();
		}
		public void CopyTablePropertiesFromCommentControl() {
			MainDocumentModel.Selection.CopyTablePropertiesFrom(CommentDocumentModel.Selection);
		}
		public void CopyFloatingObjectLayoutOptionsFromCommentControl(ObjectType objectType) {
			MainDocumentModel.Selection.CopyFloatingObjectLayoutOptionsFrom(CommentDocumentModel.Selection, objectType);
		}
		/// <summary>
		/// Fills the given comment from the source piece table; the bookmark is passed along with
		/// it.
		/// </summary>
		public void CopyFromReviewingPaneCore(Bookmark bookmark, Comment comment, PieceTable sourcePieceTable) {
			comment.CopyContentFrom(sourcePieceTable, bookmark);
		}
	}
	#endregion
}
