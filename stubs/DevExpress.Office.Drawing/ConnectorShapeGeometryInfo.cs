// Stand-in for the engine's connector geometry info: only the members the library calls.
using System.Windows.Media;
namespace DevExpress.Office.Drawing {
	public class ConnectorShapeGeometryInfo : IShapeGeometryInfo {
		public ConnectorShapeGeometryInfo(PathGeometry geometry, PathGeometry boundingGeometry) {
		}
		public void Draw(DrawingContext dc, Pen pen, Brush brush) {
		}
	}
}
