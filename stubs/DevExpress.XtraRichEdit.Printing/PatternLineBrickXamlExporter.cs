// Stand-in for the engine's pattern-line brick XAML exporter base: only the members the library calls.
using DevExpress.Office.Drawing;
using DevExpress.Office.Layout;
using DevExpress.Office.Model;
namespace DevExpress.XtraRichEdit.Printing {
	public abstract class PatternLineBrickXamlExporter<T> {
		protected abstract IPatternLinePainter<T> CreateLinePainter(IPatternLinePaintingSupport painter, DocumentLayoutUnitConverter unitConverter);
	}
}
