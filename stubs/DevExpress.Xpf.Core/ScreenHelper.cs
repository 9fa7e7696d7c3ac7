// Stand-in for the engine's screen scaling helper: only the members the library calls.
using System.Windows;
namespace DevExpress.Xpf.Core {
	public static class ScreenHelper {
		public static double ScaleX { get { return 1; } }
		public static Rect GetScaledRect(Rect rect) {
			return rect;
		}
	}
}
