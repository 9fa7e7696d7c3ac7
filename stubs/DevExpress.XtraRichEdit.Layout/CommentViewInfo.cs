// Stand-in for the engine's view info of a comment.
namespace DevExpress.XtraRichEdit.Layout {
	public class CommentViewInfo {
	}
}
