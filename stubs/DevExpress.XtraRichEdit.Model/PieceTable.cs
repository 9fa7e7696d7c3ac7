// Stand-in for the engine's piece table: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public class PieceTable {
		readonly DocumentModel documentModel;
		public PieceTable(DocumentModel documentModel) {
			this.documentModel = documentModel;
		}
		public bool IsComment { get { return false; } }
		public DocumentModel DocumentModel { get { return documentModel; } }
		public void InsertPlainText(DocumentLogPosition logPosition, string text) {
		}
	}
}
