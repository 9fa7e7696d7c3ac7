// Stand-in for the engine's shape geometry info: only the members the library calls.
using System.Windows.Media;
namespace DevExpress.Office.Drawing {
	public interface IShapeGeometryInfo {
		void Draw(DrawingContext dc, Pen pen, Brush brush);
	}
}
