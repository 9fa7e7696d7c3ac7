/*
 * Turns a Rich Edit drawing object into a WPF visual and the document rectangle it actually covers
 * after rotation and flipping. GetVisual stores the bounds and a fresh container in fields, then
 * dispatches through Accept to a Visit overload. Those overloads write visual and actualBounds,
 * and GetVisual packs them into a VisualResult. Shapes, connectors and pictures replace the
 * container with their renderer's visual, while canvases and groups render their children into it.
 * Because the call state lives in fields, a visitor instance serves one GetVisual call at a time.
 */
namespace DevExpress.Xpf.RichEdit {
	using DevExpress.XtraRichEdit.Model;
	using System.Drawing;
	using System.Windows.Media;
	using DevExpress.XtraRichEdit.Layout;
	using DevExpress.Office.Drawing;
	using DevExpress.Office.Layout;
	using System.Windows;
	using DevExpress.Office.Utils;
	using DevExpress.Office.Model;
	using DevExpress.Office.Extensions;
	using DevExpress.XtraRichEdit.Layout.Engine;
	using DevExpress.XtraRichEdit.Layout.Boxes;
	/// <summary>
	/// Immutable pair of a rendered visual and its bounds in document coordinates.
	/// </summary>
	public class VisualResult {
		ContainerVisual visual;
		Rectangle actualBounds;
		public VisualResult(ContainerVisual visual, Rectangle actualBounds) {
			this.visual = visual;
			this.actualBounds = actualBounds;
		}
		public ContainerVisual Visual { get { return visual; } }
		public Rectangle ActualBounds { get { return actualBounds; } }
	}
	public static class SizeExtensions {
		public static System.Drawing.Size ToDrawingSize(this System.Windows.Size size) {
			// Fractions are truncated toward zero, so a width of 10.7 becomes 10.
			return new System.Drawing.Size((int)size.Width, (int)size.Height);
		}
		public static System.Windows.Size ToSize(this System.Drawing.Size size) {
			return new System.Windows.Size(size.Width, size.Height);
		}
	}
	public class WpfShapeRendererVisitor : IDrawingObjectVisitor {
		System.Drawing.Rectangle bounds;
		ContainerVisual visual;
		Rectangle actualBounds;
		public VisualResult GetVisual(IDrawingObject drawingObject, System.Drawing.Rectangle bounds) {
			this.bounds = bounds;
			// A new container is needed before Accept, because the canvas and group visits add
			// into visual.Children instead of replacing it.
			visual = new ContainerVisual();
			drawingObject.Accept(this);
			return new VisualResult(visual, actualBounds);
		}
		#region IDrawingObjectVisitor
		void DevExpress.XtraRichEdit.Model.IDrawingObjectVisitor.Visit(ModelShape shape) {
			Transform2D transform = shape.ShapeProperties.Transform2D;
			visual = ShapeRenderer.CreateVisual(shape, bounds.Size.ToSize(), true);
			actualBounds = GetActualBounds(visual, shape.PieceTable.DocumentModel, transform, bounds);
		}
		void DevExpress.XtraRichEdit.Model.IDrawingObjectVisitor.Visit(ModelConnector connector) {
			Transform2D transform = connector.ShapeProperties.Transform2D;
			visual = ShapeRenderer.CreateVisual(connector, bounds.Size.ToSize(), true);
			actualBounds = GetActualBounds(visual, connector.PieceTable.DocumentModel, transform, bounds);
		}
		void DevExpress.XtraRichEdit.Model.IDrawingObjectVisitor.Visit(ModelCanvas canvas) {
																// A new Transform2D is used because the canvas
																// carries no transform of its own here.
																Transform2D transform = new Transform2D(canvas.PieceTable.DocumentModel);
			// Children are laid out in a rect at the origin; the document position is added later
			// in GetActualBounds.
			GroupShapeRenderer.Render(canvas, new System.Windows.Rect(0.0, 0.0, bounds.Width, bounds.Height), visual.Children, true);
			actualBounds = GetActualBounds(visual, canvas.PieceTable.DocumentModel, transform, bounds);
		}
		void DevExpress.XtraRichEdit.Model.IDrawingObjectVisitor.Visit(ModelGraphicFrame frame) {
		}
		void DevExpress.XtraRichEdit.Model.IDrawingObjectVisitor.Visit(ModelGroup group) {
																Transform2D transform = group.GroupShapeProperties.Transform2D;
			GroupShapeRenderer.Render(group, new System.Windows.Rect(0.0, 0.0, bounds.Width, bounds.Height), visual.Children, true);
			actualBounds = GetActualBounds(visual, group.PieceTable.DocumentModel, transform, bounds);
		}
		void DevExpress.XtraRichEdit.Model.IDrawingObjectVisitor.Visit(ModelLockedCanvas lockedCanvas) {
		}
		void DevExpress.XtraRichEdit.Model.IDrawingObjectVisitor.Visit(ModelPicture picture) {
			Transform2D transform = picture.ShapeProperties.Transform2D;
			visual = PictureRenderer.CreateVisual(picture, bounds.Size.ToSize(), true);
			actualBounds = GetActualBounds(visual, picture.PieceTable.DocumentModel, transform, bounds);
		}
		#endregion
		Rectangle GetActualBounds(ContainerVisual visual, DocumentModel documentModel, Transform2D transform2D, System.Drawing.Rectangle bounds) {
			// A visual that draws nothing yields Rectangle.Empty, and its transform and offset are
			// left unset.
			if(visual.DescendantBounds.IsEmpty)
				return System.Drawing.Rectangle.Empty;
			bool flipH = transform2D.FlipH;
			bool flipV = transform2D.FlipV;
			float rotationAngle = transform2D.GetRotationAngleInDegrees();
			// The first pass at scale 1 gives the rotated and flipped extent in the same units as
			// bounds.
			Rect result = TransformBounds(visual, rotationAngle, flipH, flipV, bounds, 1);
			double layoutUnitsToPixels = documentModel.LayoutUnitConverter.LayoutUnitsToPixelsF(1);
			// The second pass, in pixel scale, only leaves the display transform and offset on the
			// visual; its result is discarded. If the drawing fills a 100x50 box at (10,20) with a
			// 90 degree rotation, the first pass gives (25,-25,50,100), which is offset here to
			// (35,-5,50,100).
			TransformBounds(visual, rotationAngle, flipH, flipV, bounds, layoutUnitsToPixels);
			result.Offset(bounds.X, bounds.Y);
			return result.ToRectangle();
		}
		Rect TransformBounds(ContainerVisual visual, float rotationAngle, bool flipH, bool flipV, System.Drawing.Rectangle bounds, double scale = 1) {
			visual.Transform = CreateTransform(bounds, rotationAngle, flipH, flipV, scale);
			Rect descendantBounds = visual.DescendantBounds;
			// DescendantBounds does not include the visual's own Transform, so the box is mapped
			// through it explicitly.
			descendantBounds = visual.Transform.TransformBounds(new Rect(descendantBounds.X, descendantBounds.Y, descendantBounds.Width, descendantBounds.Height));
			// Shifting by the negated top-left moves the transformed content so its corner sits at
			// the visual's origin.
			visual.Offset = new Vector(-descendantBounds.X, -descendantBounds.Y);
			return descendantBounds;
		}
		TransformGroup CreateTransform(System.Drawing.Rectangle bounds, float rotationAngle, bool flipH, bool flipV, double scale) {
			// The centre is scaled too, so that the flip and rotation pivot stays at the middle of
			// the scaled bounds.
			System.Windows.Point center = new System.Windows.Point(bounds.Width * scale / 2.0, bounds.Height * scale / 2.0);
			TransformGroup transform = new TransformGroup();
			// The flip and the scale share one ScaleTransform; the group applies it before the
			// rotation.
			transform.Children.Add(new ScaleTransform(flipH ? -scale : scale, flipV ? -scale : scale, center.X, center.Y));
			transform.Children.Add(new RotateTransform(rotationAngle, center.X, center.Y));
			return transform;
		}
	}
}
