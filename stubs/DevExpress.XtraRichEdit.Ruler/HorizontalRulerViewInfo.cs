// Stand-in for the engine's horizontal ruler view info.
namespace DevExpress.XtraRichEdit.Ruler {
	public class HorizontalRulerViewInfo : RulerViewInfoBase {
	}
}
