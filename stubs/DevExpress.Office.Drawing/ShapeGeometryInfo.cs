// Stand-in for the engine's plain shape geometry info: only the members the library calls.
using System.Windows.Media;
namespace DevExpress.Office.Drawing {
	public class ShapeGeometryInfo : IShapeGeometryInfo {
		public ShapeGeometryInfo(PathGeometry geometry) {
		}
		public void Draw(DrawingContext dc, Pen pen, Brush brush) {
		}
	}
}
