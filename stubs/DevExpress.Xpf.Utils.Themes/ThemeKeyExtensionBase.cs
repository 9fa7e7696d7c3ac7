// Stand-in for the base of theme key extensions.
namespace DevExpress.Xpf.Utils.Themes {
	public class ThemeKeyExtensionBase<T> {
	}
}
