using System.Windows;
using System.Windows.Media;
namespace DevExpress.Xpf.RichEdit {
	public class GroupFill {
		public GroupFill(Brush brush, Rect bounds) {
			Brush = brush;
		}
		public Brush Brush { get; }
	}
}
