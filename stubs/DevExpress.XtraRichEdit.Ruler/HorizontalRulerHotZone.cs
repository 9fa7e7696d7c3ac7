// Stand-in for the engine's hot zone of the horizontal ruler.
namespace DevExpress.XtraRichEdit.Ruler {
	public class HorizontalRulerHotZone : RulerHotZone {
	}
}
