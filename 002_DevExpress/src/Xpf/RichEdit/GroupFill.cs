using System.Windows;
using System.Windows.Media;
namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// A group's brush and the bounds it spans, in the frame of the group's children.
	/// </summary>
	public class GroupFill {
		public GroupFill(Brush brush, Rect bounds) {
			Brush = brush;
			Bounds = bounds;
		}
		public Brush Brush { get; }
		public Rect Bounds { get; }
	}
}
