/*
 * Defines two ruler area controls, the horizontal space area and the active area. Neither has
 * logic beyond pointing DefaultStyleKey at its own type to get its theme style.
 */
using System.Windows;
using DevExpress.Xpf.Utils;
using System.Windows.Controls;
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	#region HorizontalRulerSpaceAreaControl
	public class HorizontalRulerSpaceAreaControl : Control {
		public HorizontalRulerSpaceAreaControl() {
			DefaultStyleKey = typeof(HorizontalRulerSpaceAreaControl);
		}
	}
	#endregion
	#region RulerActiveAreaControl
	public class RulerActiveAreaControl : Control {
		public RulerActiveAreaControl() {
			DefaultStyleKey = typeof(RulerActiveAreaControl);
		}
	}
	#endregion
}
