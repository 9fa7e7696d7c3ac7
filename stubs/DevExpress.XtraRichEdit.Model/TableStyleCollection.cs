// Stand-in for the engine's table styles of a document.
namespace DevExpress.XtraRichEdit.Model {
	public class TableStyleCollection : System.Collections.Generic.List<TableStyle> {
		public TableStyle GetStyleByName(string name) {
			return null;
		}
		public TableStyle GetStyleById(string id) {
			return null;
		}
		public void Delete(TableStyle style) {
		}
	}
}
