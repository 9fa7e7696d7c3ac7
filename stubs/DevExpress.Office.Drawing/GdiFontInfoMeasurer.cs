// Stand-in for the engine's GDI font measurer: only the members the library calls.
using System.Drawing;
using DevExpress.Office.Layout;
namespace DevExpress.Office.Drawing {
	public class GdiFontInfoMeasurer : FontInfoMeasurer {
		public GdiFontInfoMeasurer(DocumentLayoutUnitConverter unitConverter) {
			UnitConverter = unitConverter;
		}
		public DocumentLayoutUnitConverter UnitConverter { get; }
		public virtual float MeasureCharacterWidthF(char character, FontInfo fontInfo) {
			return 0;
		}
		public Size MeasureString(string text, FontInfo fontInfo) {
			return Size.Empty;
		}
		protected virtual Graphics CreateMeasureGraphics() {
			return null;
		}
		protected virtual void Initialize() {
		}
		protected virtual void Dispose(bool disposing) {
		}
	}
}
