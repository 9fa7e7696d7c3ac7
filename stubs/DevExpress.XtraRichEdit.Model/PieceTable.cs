// Stand-in for the engine's piece table: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public class PieceTable {
		public bool IsComment { get { return false; } }
		public DocumentModel DocumentModel { get { return null; } }
		public void InsertPlainText(DocumentLogPosition logPosition, string text) {
		}
	}
}
