/*
 * Turns a drawing's geometry, brush and pen into a WPF visual, optionally with effects.
 * DrawingRendererBase does the layering. When effects are on, it produces a reflection below a
 * shadow, below the pre-reflection effect visuals and the drawing itself. Subclasses must call
 * InitializeCore before CreateVisual. ShapeRenderer does that in its constructor. It computes the
 * model geometry at the layout size, chooses between a plain shape, a connector with arrowheads
 * and a shape with arrowheads on its open paths, and draws the shape's text box image when the
 * shape sits in a container.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using DevExpress.Office.Drawing;
using DevExpress.Xpf.Core.Native;
using DevExpress.XtraRichEdit.Model;
using DevExpress.Office.Extensions;
namespace DevExpress.Xpf.RichEdit {
	public abstract class DrawingRendererBase {
		readonly Rect bounds;
		/// <summary>
		/// These three are assigned only through InitializeCore.
		/// </summary>
		IShapeGeometryInfo geometryInfo;
		Brush brush;
		Pen pen;		
		/// <summary>
		/// Created on first use through EffectVisitor and then reused.
		/// </summary>
		WPFShapeEffectRenderVisitor visitor;
		ContainerVisual mainVisual;
		/// <summary>
		/// The drawing's own rotation; the next field holds the rotation of its enclosing
		/// containers.
		/// </summary>
		float rotationAngle;
		float containerRotationAngle;
		protected abstract ShapeProperties ShapeProperties { get; }
		protected DrawingRendererBase(Size size, float rotationAngle, float containerRotationAngle) {
			this.bounds = new Rect(size);
			this.rotationAngle = rotationAngle;
			this.containerRotationAngle = containerRotationAngle;
		}
		protected Rect Bounds { get { return bounds; } }
		protected internal WPFShapeEffectRenderVisitor EffectVisitor {
			get {
				if (visitor == null)
					visitor = CreateEffectsVisitor();
				return visitor;
			}
		}
		protected internal ContainerVisual MainVisual { get { return mainVisual; } }
		protected internal Brush Brush { get { return brush; } set { brush = value; } }
		protected internal virtual bool ApplyGroupFill {
			get {
				// Connectors never take a group fill. Other drawings take one only when their fill
				// type is Group.
				if (IsConnectorShape)
					return false;
				IDrawingFill fill = ShapeProperties.Fill;
				return fill != null && fill.FillType == DrawingFillType.Group;
			}
		}
		protected virtual bool IsConnectorShape { get { return false; } }
		protected float RotationAngle { get { return rotationAngle; } }
		protected void InitializeCore(IShapeGeometryInfo geometryInfo, Brush brush, Pen pen) {
			this.geometryInfo = geometryInfo;
			this.brush = brush;
			this.pen = pen;
		}
		public ContainerVisual CreateVisual(bool renderEffects) {
			Brush finalBrush = GetFinalBrush(bounds);
			if (renderEffects) {
				// The effects path wraps the drawing in nested containers. The plain path returns
				// the DrawingVisual alone.
				return CreateVisualWithEffects(finalBrush, EffectVisitor);
			} else {
				return CreateVisualCore(bounds, finalBrush, pen, geometryInfo, false);
			}
		}
		protected virtual Brush GetFinalBrush(Rect bounds) {
			return brush;
		}
		protected abstract DrawingVisual CreateVisualCore(Rect bounds, Brush brush, Pen pen, IShapeGeometryInfo geometryInfo, bool parentIsRendered);
		WPFShapeEffectRenderVisitor CreateEffectsVisitor() {
			Transform2D transform = ShapeProperties.Transform2D;
			// The two angles are combined modulo 360. For example, 300 plus 90 gives 30.
			float rotationAngle = (this.rotationAngle + containerRotationAngle) % 360;
			Matrix transformMatrix = DrawingTransformHelper.GetTransformMatrix(bounds, rotationAngle, transform.FlipH, transform.FlipV);
			WPFShapeEffectRenderVisitor result = new WPFShapeEffectRenderVisitor(transform.DocumentModel, geometryInfo, pen, transformMatrix);
			result.IsConnectorShape = IsConnectorShape;
			return result;
		}
		internal void PopulateEffects(WPFShapeEffectRenderVisitor effectVisitor, List<IDrawingEffect> effects) {
			// Sorts the given list itself, not a copy, and then visits each effect in that order.
			effects.Sort(new ShapeEffectComparer());
			foreach (IDrawingEffect effect in effects)
				effect.Visit(effectVisitor);
		}
		ContainerVisual CreateVisualWithEffects(Brush brush, WPFShapeEffectRenderVisitor visitor) {
			// The fill brush is set before the effects are visited, so they can read it.
			visitor.ParentFillBrush = brush;
			List<IDrawingEffect> effects = ShapeProperties.EffectStyle.ContainerEffect.Effects.InnerList;
			PopulateEffects(visitor, effects);
			// The main visual is stored first because the shadow is calculated from it.
			this.mainVisual = CreateMainVisual(brush);
			ContainerVisual container = new ContainerVisual();
			Visual shadowVisual = visitor.CalculateShadow(mainVisual);
			if (shadowVisual != null)
				container.Children.Add(shadowVisual);
			// WPF draws children in order, so adding the shadow first puts it beneath the main
			// visual.
			container.Children.Add(mainVisual);
			return CreateReflectionVisual(container);
		}
		protected virtual ContainerVisual CreateReflectionVisual(ContainerVisual shadowContainer) {
			ContainerVisual container = new ContainerVisual();
			// This reads the visitor field, which is set only after EffectVisitor has been read,
			// as CreateVisualWithEffects does.
			Visual reflectionVisual = visitor.CalculateReflection(shadowContainer);
			if (reflectionVisual != null)
				container.Children.Add(reflectionVisual);
			container.Children.Add(shadowContainer);
			return container;
		}
		ContainerVisual CreateMainVisual(Brush brush) {
			ContainerVisual container = new ContainerVisual();
			ContainerVisual preReflectionVisual = CreateMainEffectsVisual();
			if (preReflectionVisual != null)
				container.Children.Add(preReflectionVisual);
			// When the visitor reports the parent as already rendered, CreateVisualCore skips
			// drawing the geometry again.
			container.Children.Add(CreateVisualCore(bounds, brush, pen, geometryInfo, visitor.ParentIsRendered));
			return container;
		}
		protected internal ContainerVisual CreateMainEffectsVisual() {
			// Returns null when the visitor produced no effect visuals; it relies on the visitor
			// field already existing.
			if (visitor.Effects.Count == 0)
				return null;
			ContainerVisual container = new ContainerVisual();
			foreach (Visual effectsVisual in visitor.Effects)
				container.Children.Add(effectsVisual);
			return container;
		}
	}
	public class ShapeRenderer : DrawingRendererBase {
		readonly ModelShapeBase shape;
		AdjustableRect textBounds;
		bool isConnectorShape;
		bool isInDrawingObjectContainer;
		public static ContainerVisual CreateVisual(ModelShapeBase shape, Size size, bool renderEffects) {
			// Builds the renderer with no container rotation.
			ShapeRenderer renderer = new ShapeRenderer(shape, size);
			return renderer.CreateVisual(renderEffects);
		}
		/// <summary>
		/// Flattens a visual tree into one DrawingVisual, filled by a VisualBrush whose absolute
		/// viewbox matches the drawn rectangle, so content stays at its own coordinates without
		/// scaling. A null container gives an empty visual.
		/// </summary>
		public static DrawingVisual Clone(ContainerVisual container) {
			DrawingVisual visual = new DrawingVisual();
			if (container != null) {
				Rect bounds = container.DescendantBounds;
				VisualBrush brush = new VisualBrush(container);
				brush.Stretch = Stretch.None;
				brush.Viewbox = bounds;
				brush.ViewboxUnits = BrushMappingMode.Absolute;
				using (DrawingContext dc = visual.RenderOpen()) {
					dc.DrawRectangle(brush, null, bounds);
				}
			}
			return visual;
		}
		public ShapeRenderer(ModelShapeBase shape, Size size, float containerRotationAngle, bool isInDrawingObjectContainer = false)
			: base(size, shape.ShapeProperties.Transform2D.GetRotationAngleInDegrees(), containerRotationAngle) {
			this.shape = shape;
			this.isInDrawingObjectContainer = isInDrawingObjectContainer;
			this.isConnectorShape = shape.ShapeProperties.IsConnectionShape();
			Initialize(Bounds, shape.ShapeProperties, shape.ShapeStyle);
		}
		public ShapeRenderer(ModelShapeBase shape, Size size)
			: this(shape, size, 0) {
		}
		protected override ShapeProperties ShapeProperties { get { return shape.ShapeProperties; } }
		protected override bool IsConnectorShape { get { return isConnectorShape; } }
		void Initialize(Rect bounds, ShapeProperties properties, ShapeStyle style) {
			// The layout size is converted to model units, because the model geometry is
			// calculated in those units.
			System.Drawing.Size size = properties.DocumentModel.ToDocumentLayoutUnitConverter.ToModelUnits(bounds.Size.ToDrawingSize());
			ModelShapeCustomGeometry geometry = shape.GetCalculatedGeometry(size);
			PathGeometry geom = WpfDrawingShapeHelper.CalculateShapeLayoutInfo(properties, geometry, bounds);
			this.textBounds = geometry.ShapeTextRectangle;
			// Without arrows the shape is plain. Connectors with arrows get arrowheads on their
			// path, and other shapes with arrows get arrowheads on each open subpath.
			if (!WpfDrawingShapeHelper.HasArrows(properties)) {
				InitializeShape(geom, bounds, properties, style);
				return;
			}
			if (isConnectorShape) {
				InitializeConnector(geom, bounds, properties, style);
				return;
			}
			InitializeShapeWithArrows(geom, geometry, bounds, properties, style);
		}
		void InitializeShape(PathGeometry geometry, Rect bounds, ShapeProperties properties, ShapeStyle style) {
			IShapeGeometryInfo geometryInfo = new ShapeGeometryInfo(geometry);
			Brush brush = WpfDrawingShapeHelper.CalculateFillBrush(properties, properties.ShapeType, style, bounds, RotationAngle, geometry);
			Pen pen = WpfDrawingShapeHelper.CalculateLinePen(properties.Outline, style, bounds, properties.ShapeType);
			InitializeCore(geometryInfo, brush, pen);
		}
		void InitializeConnector(PathGeometry geometry, Rect bounds, ShapeProperties properties, ShapeStyle style) {
			WpfHeadTailArrowGeometryCreator geometryCreator = new WpfHeadTailArrowGeometryCreator();
			PathGeometry arrowGeometry = geometryCreator.CreateArrowGeometry(geometry, properties, style, bounds);
			IShapeGeometryInfo geometryInfo = new ConnectorShapeGeometryInfo(arrowGeometry, geometryCreator.BoundingGeometry);
			Brush brush = WpfDrawingShapeHelper.CalculateLineBrush(properties.Outline, style, bounds, properties.ShapeType);
			// The outline's brush fills the arrow geometry, and no pen is used.
			InitializeCore(geometryInfo, brush, null);
		}
		void InitializeShapeWithArrows(PathGeometry geometry, ModelShapeCustomGeometry modelGeometry, Rect bounds, ShapeProperties properties, ShapeStyle style) {
			PathGeometry resultGeometry = new PathGeometry();
			PathGeometry boundingGeometry = new PathGeometry();
			WpfHeadTailArrowGeometryCreator geometryCreator = new WpfHeadTailArrowGeometryCreator();
			List<PathGeometry> openGeometries = WpfDrawingShapeHelper.CalculateShapeLayoutInfoWithOpenGeometries(properties, modelGeometry, bounds);
			foreach (PathGeometry openGeometry in openGeometries) {
				PathGeometry arrowGeometry = geometryCreator.CreateArrowGeometry(openGeometry, properties, style, bounds);
				// Arrow geometries and their bounding geometries from each open path are unioned
				// into two accumulators, each starting from an empty path.
				resultGeometry = Geometry.Combine(resultGeometry, arrowGeometry, GeometryCombineMode.Union, Transform.Identity);
				boundingGeometry = Geometry.Combine(boundingGeometry, geometryCreator.BoundingGeometry, GeometryCombineMode.Union, Transform.Identity);
			}
			IShapeGeometryInfo geometryInfo = new ShapeGeometryWithArrowsInfo(geometry, resultGeometry, boundingGeometry);
			Brush brush = WpfDrawingShapeHelper.CalculateFillBrush(properties, properties.ShapeType, style, bounds, RotationAngle, geometry);
			Pen pen = WpfDrawingShapeHelper.CalculateLinePen(properties.Outline, style, bounds, properties.ShapeType);
			InitializeCore(geometryInfo, brush, pen);
		}
		protected override DrawingVisual CreateVisualCore(Rect bounds, Brush brush, Pen pen, IShapeGeometryInfo geometryInfo, bool parentIsRendered) {
			DrawingVisual visual = new DrawingVisual();
			using (DrawingContext dc = visual.RenderOpen()) {
				// Text is still drawn when the geometry is skipped.
				if (!parentIsRendered)
					geometryInfo.Draw(dc, pen, brush);
				if (!IsConnectorShape)
					RenderText((ModelShape)shape, dc, bounds);
			}
			return visual;
		}
		void RenderText(ModelShape modelShape, DrawingContext dc, Rect bounds) {
			ShapeTextBox textBox = modelShape.TextBox;
			// The text box is drawn as an image, and only when it has view info and the renderer
			// was created for a container child.
			if (textBox != null && textBox.ViewInfo != null && isInDrawingObjectContainer) {
				System.Drawing.Rectangle textBounds = modelShape.CalculateTextBounds(bounds.ToRectangle());
				System.Drawing.Image image = textBox.ViewInfo.Image;
				dc.DrawImage(ImageHelper.CreatePlatformImage(image).Source, textBounds.ToRect());
			}
		}
	}
}
