// Stand-in for the engine's WPF shape geometry, fill and line helpers: only the members the library calls.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
namespace DevExpress.Office.Drawing {
	public static class WpfDrawingShapeHelper {
		/// <summary>
		/// Every member here ignores its arguments and returns a fixed value: empty geometries,
		/// null brushes and pens, and no arrows.
		/// </summary>
		public static PathGeometry CalculateShapeLayoutInfo(ShapeProperties properties, ModelShapeCustomGeometry geometry, Rect bounds) {
			return new PathGeometry();
		}
		public static List<PathGeometry> CalculateShapeLayoutInfoWithOpenGeometries(ShapeProperties properties, ModelShapeCustomGeometry geometry, Rect bounds) {
			return new List<PathGeometry>();
		}
		public static Brush CalculateFillBrush(ShapeProperties properties, ShapePreset shapeType, ShapeStyle style, Rect bounds, float rotationAngle, PathGeometry geometry) {
			return null;
		}
		public static Pen CalculateLinePen(Outline outline, ShapeStyle style, Rect bounds, ShapePreset shapeType) {
			return null;
		}
		public static Brush CalculateLineBrush(Outline outline, ShapeStyle style, Rect bounds, ShapePreset shapeType) {
			return null;
		}
		public static bool HasArrows(ShapeProperties properties) {
			return false;
		}
	}
}
