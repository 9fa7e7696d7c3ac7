// Stand-in for the outside Rect and Rectangle conversions (ToRect, ToRectangle): a working replacement.
using System;
namespace DevExpress.Office.Extensions {
	public static class RectangleConversions {
		public static System.Windows.Rect ToRect(this System.Drawing.Rectangle rectangle) {
			return new System.Windows.Rect(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
		}
		public static System.Drawing.Rectangle ToRectangle(this System.Windows.Rect rect) {
			return new System.Drawing.Rectangle((int)Math.Round(rect.X), (int)Math.Round(rect.Y), (int)Math.Round(rect.Width), (int)Math.Round(rect.Height));
		}
	}
}
