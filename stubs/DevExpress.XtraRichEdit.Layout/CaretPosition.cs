// Stand-in for the engine's caret position: a type only.
namespace DevExpress.XtraRichEdit.Layout {
	public class CaretPosition {
	}
}
