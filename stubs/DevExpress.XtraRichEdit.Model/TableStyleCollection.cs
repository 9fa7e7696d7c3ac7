// Stand-in for the engine's table styles of a document.
namespace DevExpress.XtraRichEdit.Model {
	public class TableStyleCollection : System.Collections.Generic.List<TableStyle> {
		public TableStyle GetStyleByName(string name) {
			return Find(style => style.StyleName == name);
		}
		public TableStyle GetStyleById(string id) {
			return Find(style => style.StyleId == id);
		}
		public void Delete(TableStyle style) {
		}
	}
}
