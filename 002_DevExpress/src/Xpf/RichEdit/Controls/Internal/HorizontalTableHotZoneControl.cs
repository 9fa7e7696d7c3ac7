/*
 * Adds a table hot zone that inherits the base visibility properties and gets its own theme style
 * key.
 */
using System.Windows;
using DevExpress.Xpf.Utils;
using System.Windows.Controls;
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	public class HorizontalTableHotZoneControl : HorizontalHotZoneControl {
		public HorizontalTableHotZoneControl() {
			DefaultStyleKey = typeof(HorizontalTableHotZoneControl);
		}
	}
}
