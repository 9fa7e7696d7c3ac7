/*
 * Declares five hot-zone variants, for left, right, first-line and bottom-left indents and for
 * left tabs. All derive from HorizontalHotZoneControl, so they share its two visibility
 * properties. Each constructor only sets DefaultStyleKey to its own type, which lets the theme
 * give every variant its own template.
 */
using System.Windows;
using DevExpress.Xpf.Utils;
using System.Windows.Controls;
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	public class LeftIndentHotZoneControl : HorizontalHotZoneControl {
		public LeftIndentHotZoneControl() {
			DefaultStyleKey = typeof(LeftIndentHotZoneControl);
		}
	}
	public class RightIndentHotZoneControl : HorizontalHotZoneControl {
		public RightIndentHotZoneControl() {
			DefaultStyleKey = typeof(RightIndentHotZoneControl);
		}
	}
	public class FirstLineIndentHotZoneControl : HorizontalHotZoneControl {
		public FirstLineIndentHotZoneControl() {
			DefaultStyleKey = typeof(FirstLineIndentHotZoneControl);
		}
	}
	public class LeftIndentBottomHotZoneControl : HorizontalHotZoneControl {
		public LeftIndentBottomHotZoneControl() {
			DefaultStyleKey = typeof(LeftIndentBottomHotZoneControl);
		}
	}
	public class LeftTabHotZoneControl : HorizontalHotZoneControl {
		public LeftTabHotZoneControl() {
			DefaultStyleKey = typeof(LeftTabHotZoneControl);
		}
	}
}
