/*
 * Defines a templated control whose look comes from the theme style keyed by its own type.
 */
using System.Windows;
using DevExpress.Xpf.Utils;
using System.Windows.Controls;
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	public class DefaultTabControl : Control {
		public DefaultTabControl() {
			DefaultStyleKey = typeof(DefaultTabControl);
		}
	}
}
