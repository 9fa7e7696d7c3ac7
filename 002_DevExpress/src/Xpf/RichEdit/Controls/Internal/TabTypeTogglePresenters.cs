/*
 * Defines the background and hot-zone parts of the tab-type toggle as separate controls, each
 * keying its theme style to its own type.
 */
using System.Windows;
using DevExpress.Xpf.Utils;
using System.Windows.Controls;
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	public class TabTypeToggleBackgroundControl : Control {
		public TabTypeToggleBackgroundControl() {
			DefaultStyleKey = typeof(TabTypeToggleBackgroundControl);
		}
	}
	public class TabTypeToggleHotZoneControl : Control {
		public TabTypeToggleHotZoneControl() {
			DefaultStyleKey = typeof(TabTypeToggleHotZoneControl);
		}
	}
}
