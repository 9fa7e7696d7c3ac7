// Stand-in for the engine's arrow geometry builder: only the members the library calls.
using System.Windows;
using System.Windows.Media;
namespace DevExpress.Office.Drawing {
	public class WpfHeadTailArrowGeometryCreator {
		public PathGeometry BoundingGeometry { get { return new PathGeometry(); } }
		public PathGeometry CreateArrowGeometry(PathGeometry geometry, ShapeProperties properties, ShapeStyle style, Rect bounds) {
			return new PathGeometry();
		}
	}
}
