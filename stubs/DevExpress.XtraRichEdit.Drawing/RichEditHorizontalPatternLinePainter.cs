// Stand-in for the engine's horizontal pattern-line painter: only the members the library calls.
using DevExpress.Office.Drawing;
using DevExpress.Office.Layout;
using DevExpress.Office.Model;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.XtraRichEdit.Drawing {
	public class RichEditHorizontalPatternLinePainter : IPatternLinePainter<UnderlineType>, IPatternLinePainter<StrikeoutType> {
		public RichEditHorizontalPatternLinePainter(IPatternLinePaintingSupport painter, DocumentLayoutUnitConverter unitConverter) {
		}
	}
}
