// Stand-in for the engine's vertical ruler view info.
namespace DevExpress.XtraRichEdit.Ruler {
	public class VerticalRulerViewInfo : RulerViewInfoBase {
	}
}
