/*
 * Pattern-line XAML exporters specialize a generic base by line-type enum and differ only in which
 * painter CreateLinePainter returns: vertical for vertical underlines, horizontal for strikeouts
 * and ordinary underlines. Each call hands its painting support and unit converter unchanged to
 * the new painter.
 */
using DevExpress.XtraRichEdit.Drawing;

namespace DevExpress.XtraRichEdit.Printing {
	#region VerticalUnderlineBrickXamlExporter
	/// <summary>
	/// Exports vertical underlines as XAML through the vertical painter. Each call to
	/// CreateLinePainter builds a new painter.
	/// </summary>
	public class VerticalUnderlineBrickXamlExporter : PatternLineBrickXamlExporter<XtraRichEdit.Model.UnderlineType> {
		protected override DevExpress.Office.Model.IPatternLinePainter<XtraRichEdit.Model.UnderlineType> CreateLinePainter(DevExpress.Office.Drawing.IPatternLinePaintingSupport painter, DevExpress.Office.Layout.DocumentLayoutUnitConverter unitConverter) {
			return new RichEditVerticalPatternLinePainter(painter, unitConverter);
		}
	}
	#endregion
	#region StrikeoutBrickXamlExporter
	/// <summary>
	/// Strikeouts use StrikeoutType as the pattern key but the same horizontal painter class as
	/// underlines, so only the type parameter separates the two exporters.
	/// </summary>
	public class StrikeoutBrickXamlExporter : PatternLineBrickXamlExporter<XtraRichEdit.Model.StrikeoutType> {
		protected override DevExpress.Office.Model.IPatternLinePainter<XtraRichEdit.Model.StrikeoutType> CreateLinePainter(DevExpress.Office.Drawing.IPatternLinePaintingSupport painter, DevExpress.Office.Layout.DocumentLayoutUnitConverter unitConverter) {
			return new RichEditHorizontalPatternLinePainter(painter, unitConverter);
		}
	}
	#endregion
	#region UnderlineBrickXamlExporter
	/// <summary>
	/// Exports horizontal underlines as XAML through the horizontal painter.
	/// </summary>
	public class UnderlineBrickXamlExporter : PatternLineBrickXamlExporter<XtraRichEdit.Model.UnderlineType> {
		protected override DevExpress.Office.Model.IPatternLinePainter<XtraRichEdit.Model.UnderlineType> CreateLinePainter(DevExpress.Office.Drawing.IPatternLinePaintingSupport painter, DevExpress.Office.Layout.DocumentLayoutUnitConverter unitConverter) {
			// This painter class must implement the painter interface for both UnderlineType and
			// StrikeoutType, since the strikeout exporter returns it too.
			return new RichEditHorizontalPatternLinePainter(painter, unitConverter);
		}
	}
	#endregion
}
