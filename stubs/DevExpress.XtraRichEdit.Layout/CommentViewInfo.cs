// Stand-in for the engine's comment layout info: only the members the library reads.
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Layout {
	public class CommentViewInfo {
		public Comment Comment { get { return null; } }
	}
}
