/*
 * Converts between WinForms Padding and WPF Thickness, side by side.
 */
using System.Windows.Forms;

namespace DevExpress.Office.Internal {
	public static class PaddingExtensions {
		public static System.Windows.Thickness ToThickness(this Padding padding) {
			return new System.Windows.Thickness(padding.Left, padding.Top, padding.Right, padding.Bottom);
		}
		public static Padding ToPadding(this System.Windows.Thickness thickness) {
			// The casts truncate toward zero, so a thickness of 2.7 becomes a padding of 2.
			return new Padding((int)thickness.Left, (int)thickness.Top, (int)thickness.Right, (int)thickness.Bottom);
		}
	}
}
