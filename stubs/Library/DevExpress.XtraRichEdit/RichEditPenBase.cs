// Stand-in for the engine's pen base: only the members the library's pen uses.
namespace DevExpress.XtraRichEdit {
	public abstract class RichEditPenBase {
		protected RichEditPenBase(int thickness) {
			Thickness = thickness;
		}
		public int Thickness { get; set; }
		public RichEditDashStyle DashStyle { get; set; }
		internal abstract System.Drawing.Color GetColor();
		internal abstract System.Drawing.Pen CreatePlatformIndependentPen();
	}
}
