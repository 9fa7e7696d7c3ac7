/*
 * Wraps a WPF colour as a rich edit brush. It converts the colour to a System.Drawing colour
 * channel by channel, alpha included.
 */
using System.Windows.Media;
using DevExpress.XtraRichEdit;
using SysDrawing = System.Drawing;

namespace DevExpress.Xpf.RichEdit {
	public class RichEditBrush : RichEditBrushBase {
		public RichEditBrush(Color color) {
			this.color = color;
		}
		Color color;
		public Color Color {
			get { return color; }
			set { color = value; }
		}
		/// <summary>
		/// The colour is read when this is called, so changes made through the Color setter show up
		/// in later conversions.
		/// </summary>
		internal override System.Drawing.Color GetColor() {
			return System.Drawing.Color.FromArgb(Color.A, Color.R, Color.G, Color.B);
		}
	}
}
