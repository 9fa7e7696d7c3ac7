// Stand-in for the engine's read-only change history item: a constructor only.
namespace DevExpress.XtraRichEdit.Model.History {
	public class ReadOnlyPropertyChangedHistoryItem : RichEditHistoryItem {
		public ReadOnlyPropertyChangedHistoryItem(PieceTable pieceTable)
			: base(pieceTable) {
		}
	}
}
