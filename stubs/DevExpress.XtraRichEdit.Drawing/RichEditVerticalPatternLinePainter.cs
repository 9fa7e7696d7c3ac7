// Stand-in for the engine's vertical pattern-line painter: only the members the library calls.
using DevExpress.Office.Drawing;
using DevExpress.Office.Layout;
using DevExpress.Office.Model;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.XtraRichEdit.Drawing {
	public class RichEditVerticalPatternLinePainter : IPatternLinePainter<UnderlineType> {
		public RichEditVerticalPatternLinePainter(IPatternLinePaintingSupport painter, DocumentLayoutUnitConverter unitConverter) {
		}
	}
}
