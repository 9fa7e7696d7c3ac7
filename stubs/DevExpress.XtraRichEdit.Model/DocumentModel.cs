// Stand-in for the engine's document model: only the members the library calls.
using DevExpress.Office;
using DevExpress.Office.History;
using DevExpress.Office.Layout;
namespace DevExpress.XtraRichEdit.Model {
	public class DocumentModel {
		readonly DocumentHistory history = new DocumentHistory();
		readonly SectionCollection sections = new SectionCollection();
		readonly DocumentProperties documentProperties = new DocumentProperties();
		readonly System.Collections.Generic.List<AbstractNumberingList> abstractNumberingLists = new System.Collections.Generic.List<AbstractNumberingList>();
		readonly TableStyleCollection tableStyles = new TableStyleCollection();
		readonly PieceTable mainPieceTable = new PieceTable();
		readonly DocumentModelUnitConverter unitConverter = new DocumentModelUnitConverter();
		public PieceTable ActivePieceTable { get { return null; } }
		public PieceTable MainPieceTable { get { return mainPieceTable; } }
		public DocumentHistory History { get { return history; } }
		public Selection Selection { get { return null; } }
		public SectionCollection Sections { get { return sections; } }
		public DocumentProperties DocumentProperties { get { return documentProperties; } }
		public System.Collections.Generic.List<AbstractNumberingList> AbstractNumberingLists { get { return abstractNumberingLists; } }
		public TableStyleCollection TableStyles { get { return tableStyles; } }
		public DocumentModelUnitConverter UnitConverter { get { return unitConverter; } }
		public DocumentLayoutUnitConverter LayoutUnitConverter { get { return null; } }
		public DocumentModelUnitToLayoutUnitConverter ToDocumentLayoutUnitConverter { get { return null; } }
		public void BeginUpdate() {
		}
		public void EndUpdate() {
		}
	}
}
