/*
 * Lays out nested drawing objects for rendering. GroupShapeInfo maps each child of a group from
 * the group's child coordinate space into layout rectangles relative to the group.
 * GroupShapeInfoProvider walks a root group or canvas as a visitor. It keeps a stack of enclosing
 * containers and a running sum of their rotations, and it builds one ShapeInfo per drawable and
 * one container info per group. Both lists are filled depth-first, each container before its
 * children. Callers then read them back in that same order through GetNextGroupInfo and
 * GetNextInfo, each with its own cursor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Office;
using DevExpress.Office.Drawing;
using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Model;
using System.Windows;
using System.Windows.Media;
using DevExpress.Office.Extensions;
namespace DevExpress.Xpf.RichEdit {
	internal class GroupShapeInfo : ContainerDrawingObjectViewInfo {
		ModelGroup group;
		public GroupShapeInfo(ModelGroup group, Rect bounds, float totalAngle)
			: base(bounds, totalAngle) {
			this.group = group;
			// The group's own rotation is stored before the transform is built, because the
			// GetTransformMatrix override reads it.
			this.rotationAngle = group.GroupShapeProperties.Transform2D.GetRotationAngleInDegrees();
			this.transform = GetTransformMatrix(center);
		}
		public override IEnumerable<IDrawingObject> DrawingObjects { get { return group.Items; } }
		public override List<IDrawingEffect> GroupEffects { get { return group.GroupShapeProperties.EffectStyle.ContainerEffect.Effects.InnerList; } }
		public override Matrix GetTransformMatrix(System.Windows.Point center) {
			Transform2D transform = group.GroupShapeProperties.Transform2D;
			bool flipH = transform.FlipH;
			bool flipV = transform.FlipV;
			return DrawingTransformHelper.GetTransformMatrix(center, rotationAngle, flipH, flipV);
		}
		/// <summary>
		/// Starts from a rectangle at the origin with the group's size, so the result is relative
		/// to the group. Each child's offset is taken from the group's child-space origin, scaled
		/// by the group's child scale factors and converted back to layout units. For example, with
		/// a child offset of 200, a child origin of 100 and a scaleX of 0.5, the child's x is 50
		/// model units.
		/// </summary>
		public override Rect CalculateDrawingBounds(IDrawingObject drawing) {
			Rect bounds = new Rect(Bounds.Size);
			DocumentModelUnitToLayoutUnitConverter converter = group.GroupShapeProperties.DocumentModel.ToDocumentLayoutUnitConverter;
			float width = converter.ToModelUnits((float)bounds.Width);
			float height = converter.ToModelUnits((float)bounds.Height);
			float scaleX = group.CalculateChildScaleX(width);
			float scaleY = group.CalculateChildScaleY(height);
			Transform2D transform = new DrawingObjectPropertiesAccessor(drawing).Transform2D;
			float x = transform.OffsetX - group.GroupShapeProperties.ChildTransform2D.OffsetX;
			float y = transform.OffsetY - group.GroupShapeProperties.ChildTransform2D.OffsetY;
			float cx = transform.Cx;
			float cy = transform.Cy;
			RectangleF childRectangle = new RectangleF(x, y, cx, cy);
			// Children turned near 90 or 270 degrees have width and height swapped around the
			// scaling, so each axis scale applies to the child's visual extent. For example, a
			// child 100 wide and 40 high, turned 90 degrees with scaleX 2 and scaleY 1, becomes
			// 40x100, then 80x100, then 100x80.
			bool needToSwap = NeedToSwap(transform.GetRotationAngleInDegrees());
			if (needToSwap) {
				childRectangle = RectangleUtils.SwapWidthAndHeight(childRectangle);
			}
			childRectangle = new RectangleF(childRectangle.X * scaleX, childRectangle.Y * scaleY, childRectangle.Width * scaleX, childRectangle.Height * scaleY);
			if (needToSwap) {
				childRectangle = RectangleUtils.SwapWidthAndHeight(childRectangle);
			}
			double childLeft = bounds.Left + converter.ToLayoutUnits(childRectangle.X);
			double childTop = bounds.Top + converter.ToLayoutUnits(childRectangle.Y);
			double childWidth = converter.ToLayoutUnits(childRectangle.Width);
			double childHeight = converter.ToLayoutUnits(childRectangle.Height);
			// Negative sizes are clamped because the WPF Rect constructor rejects a negative width
			// or height.
			Rect result = new Rect(childLeft, childTop, Math.Max(0, childWidth), Math.Max(0, childHeight));
			return result;
		}
		/// <summary>
		/// Folds the angle into the range 0 to 180. For example, -90 becomes 90 and needs a swap,
		/// 30 does not, 45 does, and 135 does not.
		/// </summary>
		public bool NeedToSwap(float angleInDegrees) {
			float angle = angleInDegrees % 180;
			if (angle < 0)
				angle += 180;
			return angle >= 45 && angle < 135;
		}
		public override GroupFill CalculateFill(GroupFill groupFill) {
			IDrawingFill fill = group.GroupShapeProperties.Fill;
			// Only a group with a fill of its own gets a brush. That brush is laid over the
			// transformed bounds and turned by this group's angle.
			if (ShouldCreateGroupFill(fill)) {
				System.Windows.Media.Color defaultTextColor = System.Drawing.Color.Empty.ToMediaColor();
				Rect transformedBounds = TransformedBounds;
				WPFShapeFillRenderVisitor visitor = new WPFShapeFillRenderVisitor(defaultTextColor, null, transformedBounds,
						ShapePreset.TextNoShape, this.RotationAngle, null);
				fill.Visit(visitor);
				return new GroupFill(visitor.Result, transformedBounds);
			}
			return base.CalculateFill(groupFill);
		}
		/// <summary>
		/// Automatic, NoFill and Group fill types give the group no fill of its own, so
		/// CalculateFill falls back to the base.
		/// </summary>
		bool ShouldCreateGroupFill(IDrawingFill fill) {
			if (fill == null)
				return false;
			DrawingFillType fillType = fill.FillType;
			switch (fillType) {
				case DrawingFillType.Automatic:
				case DrawingFillType.NoFill:
				case DrawingFillType.Group:
					return false;
				default:
					return true;
			}
		}
		public override ModelShape CreateShape() {
			// Groups draw no container shape, so CreateContainerShape adds nothing for them.
			return null;
		}
	}
	class GroupShapeInfoProvider : IDrawingObjectVisitor {
		/// <summary>
		/// The top of this stack is the container whose bounds calculation and ShapeInfos list
		/// receive the children being visited.
		/// </summary>
		Stack<ContainerDrawingObjectViewInfo> parentGroups;
		List<ContainerDrawingObjectViewInfo> groupShapeInfos;
		List<ShapeInfo> shapeInfos;
		int groupShapeIndex;
		int shapeIndex;
		/// <summary>
		/// Sum of the rotations of every container currently on the stack. It is passed to each
		/// renderer created during the walk.
		/// </summary>
		float totalRotationAngle;
		public GroupShapeInfoProvider() {
			this.parentGroups = new Stack<ContainerDrawingObjectViewInfo>();
			this.groupShapeInfos = new List<ContainerDrawingObjectViewInfo>();
			this.shapeInfos = new List<ShapeInfo>();
		}
		public void Calculate(ModelGroup groupShape, Rect bounds) {
			// The root starts with no enclosing rotation.
			GroupShapeInfo groupShapeInfo = new GroupShapeInfo(groupShape, bounds, 0);
			CalculateGroupShapeInfo(groupShapeInfo);
		}
		public void Calculate(ModelCanvas canvas, Rect bounds) {
			CanvasShapeInfo canvasShapeInfo = new CanvasShapeInfo(canvas, bounds, 0);
			CalculateGroupShapeInfo(canvasShapeInfo);
		}
		private void CalculateGroupShapeInfo(ContainerDrawingObjectViewInfo groupShapeInfo) {
			this.CalculateCore(groupShapeInfo);
			// The root's per-container list is needed only while transformed bounds are merged;
			// the flat list keeps the ShapeInfos.
			groupShapeInfo.ShapeInfos.Clear();
		}
		public ContainerDrawingObjectViewInfo GetNextGroupInfo() {
			// Groups come back root first and then in pre-order. Reading past the last entry
			// throws ArgumentOutOfRangeException.
			ContainerDrawingObjectViewInfo result = groupShapeInfos[this.groupShapeIndex];
			groupShapeIndex++;
			return result;
		}
		public ShapeInfo GetNextInfo() {
			// Shapes come back in visit order: a container's own shape first, then its children,
			// with nested groups' shapes inline.
			ShapeInfo result = shapeInfos[shapeIndex];
			shapeIndex++;
			return result;
		}
		ContainerDrawingObjectViewInfo CurrentParentGroup { get { return parentGroups.Peek(); } }
		void CalculateCore(ContainerDrawingObjectViewInfo groupShapeInfo) {
			float rotationAngle = groupShapeInfo.RotationAngle;			
			// The info is added before the children are visited, which makes the list pre-order.
			this.groupShapeInfos.Add(groupShapeInfo);
			try {
				this.totalRotationAngle += rotationAngle;
				// The angle and the parent are pushed before the children are visited, so the
				// children see both. The finally block undoes both even when a visit throws.
				parentGroups.Push(groupShapeInfo);
				CreateContainerShape(groupShapeInfo);
				foreach (IDrawingObject drawingObject in groupShapeInfo.DrawingObjects)
					drawingObject.Accept(this);
				// This runs only after every child has added its ShapeInfo to this container.
				CalculateTransformedBounds(groupShapeInfo);
			}
			finally {
				parentGroups.Pop();
				this.totalRotationAngle -= rotationAngle;
			}
		}
		void CreateContainerShape(ContainerDrawingObjectViewInfo groupShapeInfo) {
			ModelShape containerShape = groupShapeInfo.CreateShape();
			if (containerShape != null) { 
				// The total angle already includes this container's own rotation. The container
				// was just pushed, so CurrentParentGroup is the container itself.
				ShapeRenderer renderer = new ShapeRenderer(containerShape, groupShapeInfo.Bounds.Size, totalRotationAngle);
				Matrix transformMatrix = DrawingTransformHelper.GetTransformMatrix(groupShapeInfo.Bounds, GetTransform2D(containerShape));
				ShapeInfo shapeInfo = new ShapeInfo(renderer, transformMatrix, groupShapeInfo.Bounds);
				this.shapeInfos.Add(shapeInfo);
				CurrentParentGroup.ShapeInfos.Add(shapeInfo);
			}
		}
		void CalculateTransformedBounds(ContainerDrawingObjectViewInfo groupShapeInfo) {
			List<ShapeInfo> shapeInfos = groupShapeInfo.ShapeInfos;
			// The first loop grows the container's transformed bounds over every child. The second
			// loop updates each child only after that merge is complete, against the final bounds.
			for (int i = 0; i < shapeInfos.Count; i++) {
				ShapeInfo shapeInfo = shapeInfos[i];
				Rect transformedGeometryBounds = shapeInfo.GetTransformedGeometryBounds();
				Rect boundsWithOffset = shapeInfo.GetBoundsWithOffset();
				groupShapeInfo.UpdateTransformedBounds(transformedGeometryBounds, boundsWithOffset.TopLeft);
			}
			foreach (ShapeInfo shapeInfo in shapeInfos)
				shapeInfo.Update(groupShapeInfo, shapeInfo.GetBoundsWithOffset());
		}
		public void Visit(ModelPicture picture) {
			Rect bounds = CalculateDrawingBounds(picture);
			PictureRenderer renderer = new PictureRenderer(picture, bounds.Size, totalRotationAngle);
			AddShapeInfoCore(picture, renderer, bounds);
		}
		public void Visit(ModelShape shape) {
			AddShapeInfo(shape);
		}
		public void Visit(ModelConnector connectionShape) {
			AddShapeInfo(connectionShape);
		}
		public void Visit(ModelGroup groupShape) {
			Rect bounds = CalculateDrawingBounds(groupShape);
			// The nested group inherits the running angle. Once CalculateCore pops it,
			// CurrentParentGroup is the outer container, which then absorbs the nested results.
			GroupShapeInfo groupShapeInfo = new GroupShapeInfo(groupShape, bounds, totalRotationAngle);
			CalculateCore(groupShapeInfo);
			CurrentParentGroup.UpdateFrom(groupShapeInfo);
			groupShapeInfo.ShapeInfos.Clear();
		}
		void AddShapeInfo(ModelShapeBase shape) {
			Rect bounds = CalculateDrawingBounds(shape);
			// The true flag marks the shape as a container child, which lets the renderer draw its
			// text box image.
			ShapeRenderer renderer = new ShapeRenderer(shape, bounds.Size, totalRotationAngle, true);
			AddShapeInfoCore(shape, renderer, bounds);
		}
		void AddShapeInfoCore(IDrawingObject drawing, DrawingRendererBase renderer, Rect bounds) {
			Matrix transformMatrix = DrawingTransformHelper.GetTransformMatrix(bounds, GetTransform2D(drawing));
			ShapeInfo shapeInfo = new ShapeInfo(renderer, transformMatrix, bounds);
			this.shapeInfos.Add(shapeInfo);
			CurrentParentGroup.ShapeInfos.Add(shapeInfo);
		}
		Rect CalculateDrawingBounds(IDrawingObject drawing) {
			return CurrentParentGroup.CalculateDrawingBounds(drawing);
		}
		Transform2D GetTransform2D(IDrawingObject drawingObject) {
			return new DrawingObjectPropertiesAccessor(drawingObject).Transform2D;
		}
		#region IDrawingObjectVisitor implementation
		/// <summary>
		/// Canvases, graphic frames and locked canvases are not accepted as children of a group or
		/// canvas.
		/// </summary>
		public void Visit(ModelCanvas canvas) {
			throw new NotSupportedException();
		}
		public void Visit(ModelGraphicFrame frame) {
			throw new NotSupportedException();
		}
		public void Visit(ModelLockedCanvas lockedCanvas) {
			throw new NotSupportedException();
		}
		#endregion
	}
}
