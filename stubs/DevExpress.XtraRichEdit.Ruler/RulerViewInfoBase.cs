// Stand-in for the engine's ruler view info base.
namespace DevExpress.XtraRichEdit.Ruler {
	public class RulerViewInfoBase {
	}
}
