using DevExpress.XtraRichEdit.Drawing;

namespace DevExpress.XtraRichEdit.Printing {
	#region VerticalUnderlineBrickXamlExporter
	/// <summary>
	/// Exports underlines as XAML. The name says vertical, yet it returns the horizontal painter,
	/// the same as the strikeout exporter. Each call to CreateLinePainter builds a new painter.
	/// </summary>
	public class VerticalUnderlineBrickXamlExporter : PatternLineBrickXamlExporter<XtraRichEdit.Model.UnderlineType> {
		protected override DevExpress.Office.Model.IPatternLinePainter<XtraRichEdit.Model.UnderlineType> CreateLinePainter(DevExpress.Office.Drawing.IPatternLinePaintingSupport painter, DevExpress.Office.Layout.DocumentLayoutUnitConverter unitConverter) {
			return new RichEditHorizontalPatternLinePainter(painter, unitConverter);
		}
	}
	#endregion
	#region StrikeoutBrickXamlExporter
	/// <summary>
	/// Strikeout lines reuse the underline painting path, with only the line-style enum type
	/// changed.
	/// </summary>
	public class StrikeoutBrickXamlExporter : PatternLineBrickXamlExporter<XtraRichEdit.Model.StrikeoutType> {
		protected override DevExpress.Office.Model.IPatternLinePainter<XtraRichEdit.Model.StrikeoutType> CreateLinePainter(DevExpress.Office.Drawing.IPatternLinePaintingSupport painter, DevExpress.Office.Layout.DocumentLayoutUnitConverter unitConverter) {
			return new RichEditHorizontalPatternLinePainter(painter, unitConverter);
		}
	}
	#endregion
}
