// Stand-in for the engine's tooltip texts of comments.
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Internal {
	public class RichEditToolTipHelper {
		/// <summary>
		/// Gives null here; the engine builds the comment's tooltip text.
		/// </summary>
		public string GetCommentToolTipHeader(CommentViewInfo commentViewInfo) {
			return null;
		}
		public string GetCommentToolTipHeader(Comment comment) {
			return null;
		}
		public string GetCommentToolTipText(Comment comment) {
			return null;
		}
	}
}
