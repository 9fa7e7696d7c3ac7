// Stand-in for the engine's XAML exporter of pattern-line bricks: only the member the library overrides.
using DevExpress.Office.Drawing;
using DevExpress.Office.Layout;
using DevExpress.Office.Model;

namespace DevExpress.XtraRichEdit.Printing
{
	public abstract class PatternLineBrickXamlExporter<T>
	{
		protected abstract IPatternLinePainter<T> CreateLinePainter(IPatternLinePaintingSupport painter, DocumentLayoutUnitConverter unitConverter);
	}
}
