// Stand-in for the engine's document model: only the members the library calls.
using DevExpress.Office;

namespace DevExpress.XtraRichEdit.Model {
	public class DocumentModel {
		readonly SectionCollection sections = new SectionCollection();
		readonly TableStyleCollection tableStyles = new TableStyleCollection();
		readonly PieceTable mainPieceTable = new PieceTable();
		readonly DocumentModelUnitConverter unitConverter = new DocumentModelUnitConverter();
		public SectionCollection Sections { get { return sections; } }
		public TableStyleCollection TableStyles { get { return tableStyles; } }
		public PieceTable MainPieceTable { get { return mainPieceTable; } }
		public DocumentModelUnitConverter UnitConverter { get { return unitConverter; } }
	}
}
