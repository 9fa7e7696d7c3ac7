// Stand-in for the engine's theme manager: only the members the library calls.
using System.Windows;
namespace DevExpress.Xpf.Core {
	public static class ThemeManager {
		public static readonly DependencyProperty ThemeNameProperty = DependencyProperty.RegisterAttached("ThemeName", typeof(string), typeof(ThemeManager));
	}
}
