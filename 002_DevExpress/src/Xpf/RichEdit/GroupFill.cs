using System.Windows;
using System.Windows.Media;
namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// A group's brush and the bounds it spans, in the frame of the group's children; Transform
	/// maps that frame into the frame of the container the fill has reached.
	/// </summary>
	public class GroupFill {
		public GroupFill(Brush brush, Rect bounds)
			: this(brush, bounds, Matrix.Identity) {
		}
		public GroupFill(Brush brush, Rect bounds, Matrix transform) {
			Brush = brush;
			Bounds = bounds;
			Transform = transform;
		}
		public Brush Brush { get; }
		public Rect Bounds { get; }
		public Matrix Transform { get; }
	}
}
