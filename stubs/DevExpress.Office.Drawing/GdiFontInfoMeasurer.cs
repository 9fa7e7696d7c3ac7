// Stand-in for the engine's GDI font measurer: only the members the library calls. It measures on the graphics that CreateMeasureGraphics gives, in layout units (1/300 inch).
using System.Drawing;
using DevExpress.Office.Layout;
namespace DevExpress.Office.Drawing {
	public class GdiFontInfoMeasurer : FontInfoMeasurer {
		Graphics measureGraphics;
		public GdiFontInfoMeasurer(DocumentLayoutUnitConverter unitConverter) {
			UnitConverter = unitConverter;
			Initialize();
		}
		public DocumentLayoutUnitConverter UnitConverter { get; }
		public virtual float MeasureCharacterWidthF(char character, FontInfo fontInfo) {
			return 0;
		}
		public Size MeasureString(string text, FontInfo fontInfo) {
			return Size.Ceiling(measureGraphics.MeasureString(text, fontInfo.Font));
		}
		// The screen's graphics.
		protected virtual Graphics CreateMeasureGraphics() {
			return Graphics.FromHwnd(System.IntPtr.Zero);
		}
		protected virtual void Initialize() {
			measureGraphics = CreateMeasureGraphics();
			measureGraphics.PageUnit = GraphicsUnit.Document;
		}
		protected virtual void Dispose(bool disposing) {
			if (disposing && measureGraphics != null) {
				measureGraphics.Dispose();
				measureGraphics = null;
			}
		}
	}
}
