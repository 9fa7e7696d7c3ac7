// Stand-in for the engine's piece table.
namespace DevExpress.XtraRichEdit.Model {
	public class PieceTable {
		public void InsertPlainText(DocumentLogPosition logPosition, string text) {
		}
	}
}
