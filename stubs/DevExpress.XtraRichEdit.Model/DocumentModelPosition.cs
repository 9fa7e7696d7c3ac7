// Stand-in for the engine's model position: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public class DocumentModelPosition {
		public DocumentModelPosition(PieceTable pieceTable) {
		}
		public DocumentLogPosition LogPosition { get; set; }
		public void Update() {
		}
	}
}
