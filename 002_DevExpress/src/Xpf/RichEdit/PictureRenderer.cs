/*
 * Renders a model picture as a WPF visual by combining the shape's fill and outline with a brush
 * built from its blip fill. The constructor passes the size and both rotation angles to
 * DrawingRendererBase. It then builds the geometry, fill brush, pen and picture brush once from
 * the resulting Bounds and hands them to InitializeCore. The base calls GetFinalBrush, which
 * layers the picture over the fill, and CreateVisualCore, which draws the geometry.
 */
namespace DevExpress.Xpf.RichEdit {
	using System.Windows;
	using System.Windows.Media;
	using DevExpress.Office.Drawing;
	using DevExpress.XtraRichEdit.Model;
	public class PictureRenderer : DrawingRendererBase {
		/// <summary>
		/// Convenience entry point that uses no container rotation.
		/// </summary>
		public static ContainerVisual CreateVisual(ModelPicture picture, Size size, bool renderEffects) {
			PictureRenderer renderer = new PictureRenderer(picture, size);
			return renderer.CreateVisual(renderEffects);
		}
		readonly ModelPicture picture;
		Brush pictureBrush;
		public PictureRenderer(ModelPicture picture, Size size)
			: this(picture, size, 0.0f) {
		}
		public PictureRenderer(ModelPicture picture, Size size, float containerRotationAngle)
			: base(size, picture.ShapeProperties.Transform2D.GetRotationAngleInDegrees(), containerRotationAngle) {
			this.picture = picture;
			Initialize(this.Bounds, picture.ShapeProperties);
		}
		protected override ShapeProperties ShapeProperties { get { return picture.ShapeProperties; } }
		void Initialize(Rect bounds, ShapeProperties properties) {
			ShapeStyle shapeStyle = new ShapeStyle(properties.DocumentModel);
			// The layout-size bounds are truncated to whole numbers and converted to model units,
			// because the model geometry is calculated in those units.
			System.Drawing.Size relativeUnitsSize = properties.DocumentModel.ToDocumentLayoutUnitConverter.ToModelUnits(bounds.Size.ToDrawingSize());
			ModelShapeCustomGeometry modelGeometry = picture.GetCalculatedGeometry(relativeUnitsSize);
			PathGeometry shapeGeometry = WpfDrawingShapeHelper.CalculateShapeLayoutInfo(properties, modelGeometry, bounds);
			ShapePreset shapeType = properties.ShapeType;
			float rotationAngle = this.RotationAngle;
			// The fill brush is computed with the shape's rotation, so gradient or pattern fills
			// turn with it.
			Brush finalBrush = WpfDrawingShapeHelper.CalculateFillBrush(properties, shapeType, shapeStyle, bounds, rotationAngle, shapeGeometry);
			Pen pen = WpfDrawingShapeHelper.CalculateLinePen(properties.Outline, shapeStyle, bounds, shapeType);
			// The image comes from the picture's BlipFill through a visitor that starts from
			// transparent colours. It is kept apart from the fill brush and combined later in
			// GetFinalBrush.
			this.pictureBrush = CreatePictureBrush(bounds, shapeType, rotationAngle, shapeGeometry);
			ShapeGeometryInfo geometryInfo = new ShapeGeometryInfo(shapeGeometry);
			InitializeCore(geometryInfo, finalBrush, pen);
		}
		Brush CreatePictureBrush(Rect bounds, ShapePreset shapeType, float rotationAngle, PathGeometry geometry) {
			WPFShapeFillRenderVisitor visitor = new WPFShapeFillRenderVisitor(Colors.Transparent, Colors.Transparent, bounds, shapeType, rotationAngle, geometry);
			picture.BlipFill.Visit(visitor);
			return visitor.Result;
		}
		protected override Brush GetFinalBrush(Rect bounds) {
			// The fill is drawn first and the picture on top, so transparent parts of the image
			// show the shape fill.
			DrawingVisual dvs = new DrawingVisual();
			using (DrawingContext dc = dvs.RenderOpen()) {
				dc.DrawRectangle(Brush, null, bounds);
				dc.DrawRectangle(this.pictureBrush, null, bounds);
			}
			VisualBrush result = new VisualBrush(dvs);
			// With no stretch and an absolute Viewbox equal to bounds, the combined drawing maps
			// one to one onto the shape area.
			result.Stretch = Stretch.None;
			result.Viewbox = bounds;
			result.ViewboxUnits = BrushMappingMode.Absolute;
			return result;
		}
		protected override DrawingVisual CreateVisualCore(Rect bounds, Brush brush, Pen pen, IShapeGeometryInfo geometryInfo, bool parentIsRendered) {
			DrawingVisual result = new DrawingVisual();
			// When a parent visual already rendered this shape, an empty visual is returned so
			// nothing is drawn twice.
			if (!parentIsRendered) {
				using (DrawingContext dc = result.RenderOpen())
					geometryInfo.Draw(dc, pen, brush);
			}
			return result;
		}
	}
}
