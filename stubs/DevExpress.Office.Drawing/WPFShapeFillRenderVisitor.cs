// Stand-in for the engine's WPF fill builder: only the members the library calls.
using System.Windows;
using System.Windows.Media;
namespace DevExpress.Office.Drawing {
	public class WPFShapeFillRenderVisitor : IDrawingFillVisitor {
		public WPFShapeFillRenderVisitor(Color defaultColor, Color? textColor, Rect bounds, ShapePreset shapeType, float rotationAngle, PathGeometry geometry) {
		}
		public Brush Result { get { return null; } }
	}
}
