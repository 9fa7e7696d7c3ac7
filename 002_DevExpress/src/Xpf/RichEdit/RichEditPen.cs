/*
 * Wraps a WPF colour and a thickness as a rich edit pen. It can build a GDI+ pen with matching
 * colour, width and dash style.
 */
using System.Windows.Media;
using DevExpress.XtraRichEdit;
using SysDrawing = System.Drawing;

namespace DevExpress.Xpf.RichEdit {
	public class RichEditPen : RichEditPenBase {
		public RichEditPen(Color color, int thickness)
			: base(thickness) {
			this.color = color;
		}
		/// <summary>
		/// The default thickness is 1.
		/// </summary>
		public RichEditPen(Color color)
			: this(color, 1) {
		}
		Color color;
		public Color Color {
			get { return color; }
			set { color = value; }
		}
		internal override System.Drawing.Color GetColor() {
			return System.Drawing.Color.FromArgb(Color.A, Color.R, Color.G, Color.B);
		}
		internal override System.Drawing.Pen CreatePlatformIndependentPen() {
			System.Drawing.Pen result = new System.Drawing.Pen(GetColor(), this.Thickness);
			// Any style other than Solid switches to a custom dash. A style not listed in the
			// switch gets Custom with no pattern set here.
			if (DashStyle != RichEditDashStyle.Solid)
				result.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			switch (DashStyle) {
				case RichEditDashStyle.Dash:
					// GDI+ scales dash pattern entries by the pen width. At thickness 2, this
					// pattern gives 6 units drawn and 3 units of gap.
					result.DashPattern = new float[] { 3f, 1.5f };
					break;
				case RichEditDashStyle.DashDot:
					result.DashPattern = new float[] { 3, 1.5f, 1.5f, 1.5f };
					break;
				case RichEditDashStyle.DashDotDot:
					result.DashPattern = new float[] { 3, 1.5f, 1.5f, 1.5f, 1.5f, 1.5f };
					break;
				case RichEditDashStyle.Dot:
					result.DashPattern = new float[] { 1, 1.5f };
					break;
			}
			return result;
		}
	}

}
