// Stand-in for the engine's pen dash styles: the values the library's pen uses.
namespace DevExpress.XtraRichEdit {
	public enum RichEditDashStyle {
		Solid,
		Dash,
		DashDot,
		DashDotDot,
		Dot
	}
}
