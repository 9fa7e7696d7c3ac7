/*
 * Defines the ruler's numbered and plain tick-mark controls. Each constructor keys its theme style
 * to its own type, so the two can be styled separately.
 */
using System.Windows;
using DevExpress.Xpf.Utils;
using System.Windows.Controls;
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	#region RulerNumberTickMarkControl
	public class RulerNumberTickMarkControl : Control {
		public RulerNumberTickMarkControl() {
			DefaultStyleKey = typeof(RulerNumberTickMarkControl);
		}
	}
	#endregion
	#region RulerTickMarkControl
	public class RulerTickMarkControl : Control {
		public RulerTickMarkControl() {
			DefaultStyleKey = typeof(RulerTickMarkControl);
		}
	}
	#endregion
}
