/*
 * Presents a drawing canvas as a container to the group layout. It hands over the canvas items and
 * whole-canvas effects, and it creates a rectangle shape that paints the canvas outline and
 * background. Child bounds are worked out by a canvas bounds calculator, relative to this
 * container's bounds.
 */
using System.Collections.Generic;
using DevExpress.Office.Drawing;
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Model;
using DevExpress.Utils;
using System.Windows;
using DevExpress.Office.Extensions;
namespace DevExpress.Xpf.RichEdit {
	internal class CanvasShapeInfo : ContainerDrawingObjectViewInfo {
		private readonly ModelCanvas canvas;
		public CanvasShapeInfo(ModelCanvas canvas, Rect bounds, float totalAngle)
			: base(bounds, totalAngle) {
			this.canvas = canvas;
			// A canvas adds no rotation of its own, so the angle is zeroed before the transform
			// matrix is built from the center.
			this.rotationAngle = 0;
			this.transform = GetTransformMatrix(center);
		}
		public override IEnumerable<IDrawingObject> DrawingObjects { get { return canvas.Items; } }
		public override List<IDrawingEffect> GroupEffects { get { return canvas.Whole.EffectProperties.Effects.InnerList; } }
		public override ModelShape CreateShape() {
			ModelShape shape = new ModelShape(canvas.PieceTable);
			ShapeProperties shapeProperties = shape.ShapeProperties;
			shapeProperties.ShapeType = ShapePreset.Rect;
			shapeProperties.Outline = canvas.Whole.Outline;
			IDrawingFill fill = canvas.Background.Fill;
			// The fill and the background effects are copied only when there is a real fill. With
			// a null or NoFill background, the rectangle carries just the outline.
			if (fill != null && fill.FillType != DrawingFillType.NoFill) {
				shapeProperties.Fill = fill;
				foreach (IDrawingEffect effect in canvas.Background.EffectProperties.Effects)
					shapeProperties.EffectStyle.ContainerEffect.Effects.Add(effect);
			}
			return shape;
		}
		public override Rect CalculateDrawingBounds(IDrawingObject drawing) {
			CanvasBoundsCalculator boundsCalculator = new CanvasBoundsCalculator();
			return boundsCalculator.GetBounds(drawing, canvas.PieceTable, Bounds.ToRectangle()).ToRect();
		}
	}
}
