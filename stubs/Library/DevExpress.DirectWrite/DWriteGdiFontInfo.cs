// Stand-in for the engine's GDI font info base: only the members the library's WPF font info uses.
using DevExpress.Office.Drawing;
namespace DevExpress.DirectWrite {
	public class DWriteGdiFontInfo {
		public DWriteGdiFontInfo(IDWriteFontCache owner, FontInfoMeasurer measurer, string fontName, int doubleFontSize, bool fontBold, bool fontItalic, bool fontStrikeout, bool fontUnderline, bool allowCjkCorrection, int textDirection, bool useSystemFontQuality, bool useDirectWrite) {
		}
		public System.Drawing.Font Font { get; protected set; }
		protected internal virtual void CreateFont(FontInfoMeasurer measurer, string fontName, int doubleFontSize, bool fontBold, bool fontItalic, bool fontStrikeout, bool fontUnderline) {
		}
	}
}
