/*
 * Gets an element's top-left corner in another element's coordinates, by default its parent's. Any
 * failure gives (0,0) instead of an exception.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using System.Windows;

namespace DevExpress.Office.Internal {
	#region FrameworkElementExtensionsSafe
	public static class FrameworkElementExtensionsSafe {
		public static Point GetPositionSafe(this FrameworkElement element) {
			return GetPositionSafe(element, FrameworkElementExtensions.GetParent(element) as FrameworkElement);
		}
		public static Point GetPositionSafe(this FrameworkElement element, FrameworkElement relativeTo) {
			try {
				return element.MapPoint(new Point(0, 0), relativeTo);
			}
			catch {
				// Every exception from the mapping is swallowed here, and the result is the zero
				// point.
				return new Point(0, 0);
			}
		}
	}
	#endregion
}
