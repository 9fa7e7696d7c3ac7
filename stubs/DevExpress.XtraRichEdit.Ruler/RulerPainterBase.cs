// Stand-in for the engine's ruler painter base.
namespace DevExpress.XtraRichEdit.Ruler {
	public class RulerPainterBase {
	}
}
