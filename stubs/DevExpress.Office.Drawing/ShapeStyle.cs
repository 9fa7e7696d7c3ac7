// Stand-in for the engine's shape style: only the members the library calls.
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Office.Drawing {
	public class ShapeStyle {
		public ShapeStyle(DocumentModel documentModel) {
		}
	}
}
