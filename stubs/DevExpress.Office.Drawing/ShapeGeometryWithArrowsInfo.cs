// Stand-in for the engine's arrowed shape geometry info: only the members the library calls.
using System.Windows.Media;
namespace DevExpress.Office.Drawing {
	public class ShapeGeometryWithArrowsInfo : IShapeGeometryInfo {
		public ShapeGeometryWithArrowsInfo(PathGeometry geometry, PathGeometry arrowGeometry, PathGeometry boundingGeometry) {
		}
		public void Draw(DrawingContext dc, Pen pen, Brush brush) {
		}
	}
}
