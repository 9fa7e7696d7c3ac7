// Stand-in for the engine's document model: only the members the library calls.
using DevExpress.Office;
using DevExpress.Office.Layout;
namespace DevExpress.XtraRichEdit.Model {
	public class DocumentModel {
		public DocumentLayoutUnitConverter LayoutUnitConverter { get { return null; } }
		public DocumentModelUnitToLayoutUnitConverter ToDocumentLayoutUnitConverter { get { return null; } }
	}
}
