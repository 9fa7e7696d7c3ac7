// Stand-in for the library's comment pane editor: only the members the library calls, and its command factory joins.
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraRichEdit.Services.Implementation;

namespace DevExpress.Xpf.RichEdit {
	public class InnerCommentControl : RichEditControl {
		readonly RichEditControl richEditControl;
		public InnerCommentControl(RichEditControl richEditControl) {
			this.richEditControl = richEditControl;
			ReplaceService<IRichEditCommandFactoryService>(new RichEditCommentCommandFactoryService(this, richEditControl, new RichEditCommandFactoryService(this)));
			richEditControl.ReplaceService<IRichEditCommandFactoryService>(new RichEditWithCommentsCommandFactoryService(this, richEditControl, new RichEditCommandFactoryService(richEditControl)));
		}
		public RichEditControl RichEditControl { get { return richEditControl; } }
		public object IdProvider { get { return null; } }
		public object Controller { get { return null; } }
		public static void AddFakeHistoryItemInCommentControl(DocumentModel commentDocumentModel, DocumentModel mainDocumentModel) {
			commentDocumentModel.History.Add(new FakeHistoryItem(commentDocumentModel.ActivePieceTable));
		}
		public void GenerateMainDocumentComments(bool keepSelection) {
		}
		public void SubscribeShowReviewingPaneEvents() {
		}
		public void UnsubscribeShowReviewingPaneEvents() {
		}
		public void LockSelectionChangedEvent() {
		}
		public void UnlockSelectionChangedEvent() {
		}
		public void ShowDeleteTableCellsForm(TableCellsParameters parameters, ShowInsertDeleteTableCellsFormCallback callback, object callbackData) {
		}
		public void ShowSplitTableCellsForm(SplitTableCellsParameters parameters, ShowSplitTableCellsFormCallback callback, object callbackData) {
		}
		/// <summary>
		/// This gives null whatever the selection, and FindCommentFromSelection below does the
		/// same, while the real control looks the bookmark and comment up from the current
		/// selection.
		/// </summary>
		public Bookmark GetBookmarkFromSelection() {
			return null;
		}
		public Comment FindCommentFromSelection(Bookmark bookmark) {
			return null;
		}
	}
}
