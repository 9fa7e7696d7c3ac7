// Stand-in for the engine's GDI font info base: only the members the library's WPF font info uses.
using System.Drawing;
using DevExpress.Office.Drawing;
namespace DevExpress.DirectWrite {
	public class DWriteGdiFontInfo : FontInfo {
		public DWriteGdiFontInfo(IDWriteFontCache owner, FontInfoMeasurer measurer, string fontName, int doubleFontSize, bool fontBold, bool fontItalic, bool fontStrikeout, bool fontUnderline, bool allowCjkCorrection, int textDirection, bool useSystemFontQuality, bool useDirectWrite) {
			CreateFont(measurer, fontName, doubleFontSize, fontBold, fontItalic, fontStrikeout, fontUnderline);
		}
		// The size is given in half points.
		protected internal virtual void CreateFont(FontInfoMeasurer measurer, string fontName, int doubleFontSize, bool fontBold, bool fontItalic, bool fontStrikeout, bool fontUnderline) {
			FontStyle style = FontStyle.Regular;
			if (fontBold)
				style |= FontStyle.Bold;
			if (fontItalic)
				style |= FontStyle.Italic;
			if (fontStrikeout)
				style |= FontStyle.Strikeout;
			if (fontUnderline)
				style |= FontStyle.Underline;
			Font = new Font(fontName, doubleFontSize / 2f, style);
		}
	}
}
