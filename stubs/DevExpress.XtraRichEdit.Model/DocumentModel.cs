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
		readonly PieceTable mainPieceTable;
		readonly Selection selection = new Selection();
		readonly DocumentModelUnitConverter unitConverter = new DocumentModelUnitConverter();
		readonly DocumentLayoutUnitConverter layoutUnitConverter = new DocumentLayoutUnitConverter();
		readonly DocumentModelUnitToLayoutUnitConverter toDocumentLayoutUnitConverter = new DocumentModelUnitToLayoutUnitConverter();
		public DocumentModel() {
			mainPieceTable = new PieceTable(this);
		}
		/// <summary>
		/// Always the main piece table here, unlike the engine, where a header or comment being
		/// edited can be active.
		/// </summary>
		public PieceTable ActivePieceTable { get { return mainPieceTable; } }
		public PieceTable MainPieceTable { get { return mainPieceTable; } }
		public DocumentHistory History { get { return history; } }
		public Selection Selection { get { return selection; } }
		public SectionCollection Sections { get { return sections; } }
		public DocumentProperties DocumentProperties { get { return documentProperties; } }
		public System.Collections.Generic.List<AbstractNumberingList> AbstractNumberingLists { get { return abstractNumberingLists; } }
		public TableStyleCollection TableStyles { get { return tableStyles; } }
		public DocumentModelUnitConverter UnitConverter { get { return unitConverter; } }
		public DocumentLayoutUnitConverter LayoutUnitConverter { get { return layoutUnitConverter; } }
		public DocumentModelUnitToLayoutUnitConverter ToDocumentLayoutUnitConverter { get { return toDocumentLayoutUnitConverter; } }
		/// <summary>
		/// Both empty here; the engine's pair batches changes and sends their notifications at
		/// EndUpdate.
		/// </summary>
		public void BeginUpdate() {
		}
		public void EndUpdate() {
		}
	}
}
