// Stand-in for the engine's caret position in a comment: a type only.
namespace DevExpress.XtraRichEdit.Layout {
	public class CommentCaretPosition : CaretPosition {
	}
}
