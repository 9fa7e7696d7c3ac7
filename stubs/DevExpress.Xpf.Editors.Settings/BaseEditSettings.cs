// Stand-in for the base of editor settings.
using System.Windows;

namespace DevExpress.Xpf.Editors.Settings {
	public class BaseEditSettings : FrameworkContentElement {
	}
}
