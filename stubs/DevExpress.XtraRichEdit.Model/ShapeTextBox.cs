// Stand-in for the engine's shape's text box: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public class ShapeTextBox {
		public ShapeTextBoxViewInfo ViewInfo { get { return null; } }
	}
}
