// Stand-in for the engine's comment: only the member the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public class Comment {
		public void CopyContentFrom(PieceTable sourcePieceTable, Bookmark bookmark) {
		}
	}
}
