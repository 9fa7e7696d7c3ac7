// Stand-in for the engine's piece table: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public class PieceTable {
		public DocumentModel DocumentModel { get { return null; } }
	}
}
