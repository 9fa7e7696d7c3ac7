/*
 * Builds WPF matrices that flip and rotate a drawing about the centre of its bounds. The
 * Transform2D overload reads the rotation and flip flags and passes them on, the Rect overload
 * turns the bounds into a centre point, and the Point overload builds the matrix. ApplyTransform
 * sets the result as an element's RenderTransform.
 */
namespace DevExpress.Xpf.RichEdit {
	using System.Windows;
	using System.Windows.Media;
	using DevExpress.Office.Drawing;
	internal static class DrawingTransformHelper {
		public static void ApplyTransform(UIElement child, Rect bounds, Transform2D transform2D) {
			Matrix transform = GetTransformMatrix(bounds, transform2D);
			child.RenderTransform = new MatrixTransform(transform);
		}
		public static Matrix GetTransformMatrix(Rect bounds, Transform2D transform2D) {
			double rotationAngle = transform2D.GetRotationAngleInDegrees();
			return GetTransformMatrix(bounds, rotationAngle, transform2D.FlipH, transform2D.FlipV);
		}
		public static Matrix GetTransformMatrix(Rect bounds, double rotationAngle, bool flipH, bool flipV) {
			// The centre is relative to the element itself, so bounds.X and bounds.Y are ignored;
			// a 100x50 rect gives centre (50,25) wherever it sits.
			return GetTransformMatrix(new Point(bounds.Width / 2.0, bounds.Height / 2.0), rotationAngle, flipH, flipV);
		}
		public static Matrix GetTransformMatrix(Point center, double rotationAngle, bool flipH, bool flipV) {
			Matrix result = new Matrix();
			// The flip is added first and the rotation after it, so a flipped shape is mirrored
			// before it turns, both about the same centre.
			result.ScaleAt(flipH ? -1.0 : 1.0, flipV ? -1.0 : 1.0, center.X, center.Y);
			result.RotateAt(rotationAngle, center.X, center.Y);
			return result;
		}
	}
}
