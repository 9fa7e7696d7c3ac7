// Stand-in for the outside rectangle helpers: a working replacement; swapping width and height keeps the centre.
using System.Drawing;
namespace DevExpress.Office.Utils {
	public static class RectangleUtils {
		public static RectangleF SwapWidthAndHeight(RectangleF rectangle) {
			float centerX = rectangle.X + rectangle.Width / 2;
			float centerY = rectangle.Y + rectangle.Height / 2;
			return new RectangleF(centerX - rectangle.Height / 2, centerY - rectangle.Width / 2, rectangle.Height, rectangle.Width);
		}
	}
}
