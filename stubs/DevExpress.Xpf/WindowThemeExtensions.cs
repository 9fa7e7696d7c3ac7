// Stand-in for the theme helpers: a window takes its owner's theme (no themes here, so nothing to do).
using System.Windows;

namespace DevExpress.Xpf {
	public static class WindowThemeExtensions {
		public static void InheritTheme(this Window window, Window owner) {
		}
	}
}
