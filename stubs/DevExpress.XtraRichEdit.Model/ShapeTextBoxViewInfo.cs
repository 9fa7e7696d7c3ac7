// Stand-in for the engine's text box's view info: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public class ShapeTextBoxViewInfo {
		public System.Drawing.Image Image { get { return null; } }
	}
}
