// Stand-in for the engine's layout unit converter: only the members the library calls.
namespace DevExpress.Office.Layout {
	public class DocumentLayoutUnitConverter {
		public float ScreenDpiX { get { return 96; } }
		public float ScreenDpiY { get { return 96; } }
		public float LayoutUnitsToPixelsF(float value) {
			return value;
		}
	}
}
