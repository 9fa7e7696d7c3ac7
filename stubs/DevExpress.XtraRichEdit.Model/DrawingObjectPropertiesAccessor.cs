// Stand-in for the engine's drawing object's properties accessor: only the members the library calls.
using DevExpress.Office.Drawing;
namespace DevExpress.XtraRichEdit.Model {
	public class DrawingObjectPropertiesAccessor {
		public DrawingObjectPropertiesAccessor(IDrawingObject drawingObject) {
		}
		public Transform2D Transform2D { get; } = new Transform2D(null);
	}
}
