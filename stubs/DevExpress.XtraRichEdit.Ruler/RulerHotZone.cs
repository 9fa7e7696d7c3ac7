// Stand-in for the engine's ruler hot zone: its weight orders it among the others.
namespace DevExpress.XtraRichEdit.Ruler {
	public class RulerHotZone {
		public int Weight { get; set; }
	}
}
