// Stand-in for the engine's hyperlink data.
namespace DevExpress.XtraRichEdit.Model {
	public class HyperlinkInfo {
		public string GetActualToolTip() {
			return null;
		}
	}
}
