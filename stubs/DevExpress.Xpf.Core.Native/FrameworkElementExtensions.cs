// Stand-in for the outside element helpers (GetParent, MapPoint): a working replacement.
using System.Windows;
using System.Windows.Media;
namespace DevExpress.Xpf.Core.Native {
	public static class FrameworkElementExtensions {
		/// <summary>
		/// Takes the visual parent first and falls back to the logical one.
		/// </summary>
		public static DependencyObject GetParent(DependencyObject element) {
			DependencyObject parent = null;
			if(element is Visual)
				parent = VisualTreeHelper.GetParent(element);
			return parent ?? LogicalTreeHelper.GetParent(element);
		}
		public static Point MapPoint(this UIElement element, Point point, UIElement relativeTo) {
			return element.TranslatePoint(point, relativeTo);
		}
	}
}
