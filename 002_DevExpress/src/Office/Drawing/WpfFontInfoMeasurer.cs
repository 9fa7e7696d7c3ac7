/*
 * Measures text with GDI+ on a graphics surface drawn from a 1x1 bitmap whose resolution is set to
 * the screen DPI.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Office.Layout;
namespace DevExpress.Office.Drawing {
	public class WpfFontInfoMeasurer : GdiFontInfoMeasurer {
		Bitmap bitmap;
		public WpfFontInfoMeasurer(DocumentLayoutUnitConverter unitConverter) : base(unitConverter) { }
		public override float MeasureCharacterWidthF(char character, FontInfo fontInfo) {
			return MeasureString(character.ToString(), fontInfo).Width;
		}
		protected override Graphics CreateMeasureGraphics() {
			return Graphics.FromImage(bitmap);
		}
		protected override void Initialize() {
			// The bitmap is created before base initialization and released only after base
			// disposal, so it exists for the whole life of any graphics created from it.
			bitmap = new Bitmap(1, 1);
			bitmap.SetResolution(UnitConverter.ScreenDpiX, UnitConverter.ScreenDpiY);
			base.Initialize();
		}
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
			if (disposing) {
				bitmap.Dispose();
				bitmap = null;
			}
		}
	}
}
