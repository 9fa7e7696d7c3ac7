/*
 * Defines the vertical ruler's space area control, whose only setup keys its theme style to its
 * own type.
 */
using System.Windows;
using DevExpress.Xpf.Utils;
using System.Windows.Controls;
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	#region VerticalRulerSpaceAreaControl
	public class VerticalRulerSpaceAreaControl : Control {
		public VerticalRulerSpaceAreaControl() {
			DefaultStyleKey = typeof(VerticalRulerSpaceAreaControl);
		}
	}
	#endregion
}
