// Stand-in for the engine's document model: only the members the library calls.
using DevExpress.Office;
using DevExpress.Office.History;
using DevExpress.Office.Layout;
namespace DevExpress.XtraRichEdit.Model {
	public class DocumentModel {
		readonly DocumentHistory history = new DocumentHistory();
		public PieceTable ActivePieceTable { get { return null; } }
		public PieceTable MainPieceTable { get { return null; } }
		public DocumentHistory History { get { return history; } }
		public Selection Selection { get { return null; } }
		public TableStyleCollection TableStyles { get { return null; } }
		public DocumentLayoutUnitConverter LayoutUnitConverter { get { return null; } }
		public DocumentModelUnitToLayoutUnitConverter ToDocumentLayoutUnitConverter { get { return null; } }
		public void BeginUpdate() {
		}
		public void EndUpdate() {
		}
	}
}
