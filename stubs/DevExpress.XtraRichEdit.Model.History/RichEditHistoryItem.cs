// Stand-in for the engine's history item of a piece table: only the members the library uses.
using DevExpress.Office.History;

namespace DevExpress.XtraRichEdit.Model.History {
	public class RichEditHistoryItem : HistoryItem {
		public RichEditHistoryItem(PieceTable pieceTable) {
		}
	}
}
