using System;
using System.Windows.Controls;
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	/// <summary>
	/// The vertical ruler; InnerIsVisible tells whether it is shown.
	/// </summary>
	public class VerticalRulerControl : Control, DevExpress.XtraRichEdit.IRulerControl {
		public bool InnerIsVisible { get; set; }
		/// <summary>
		/// The ruler's rendered width, rounded up to whole pixels.
		/// </summary>
		public int GetRulerSizeInPixels() {
			return (int)Math.Ceiling(ActualWidth);
		}
	}
}
