// Small working replacement for the engine's layout unit converter: layout units are 1/300 inch, shown at 96 pixels an inch.
namespace DevExpress.Office.Layout {
	public class DocumentLayoutUnitConverter {
		const float LayoutUnitsPerInch = 300;
		public float ScreenDpiX { get { return 96; } }
		public float ScreenDpiY { get { return 96; } }
		public float LayoutUnitsToPixelsF(float value) {
			return value * ScreenDpiX / LayoutUnitsPerInch;
		}
	}
}
