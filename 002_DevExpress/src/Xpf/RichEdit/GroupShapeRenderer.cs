using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using DevExpress.Office.Drawing;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// Renders the children of a group or canvas into a visual collection. The provider lists the
	/// container infos and shape infos in depth-first order, and they are taken back in that order.
	/// </summary>
	internal static class GroupShapeRenderer {
		public static void Render(ModelGroup group, Rect bounds, VisualCollection children, bool renderEffects) {
			GroupShapeInfoProvider provider = new GroupShapeInfoProvider();
			provider.Calculate(group, bounds);
			RenderContainer(provider, provider.GetNextGroupInfo(), children, null, null, renderEffects);
		}
		public static void Render(ModelCanvas canvas, Rect bounds, VisualCollection children, bool renderEffects) {
			GroupShapeInfoProvider provider = new GroupShapeInfoProvider();
			provider.Calculate(canvas, bounds);
			RenderContainer(provider, provider.GetNextGroupInfo(), children, null, null, renderEffects);
		}
		/// <summary>
		/// The container's own shape, if it has one, comes first and so lies beneath its children.
		/// The shapes are placed from the corner of the area the container covers, so they are
		/// drawn into a visual put at that corner. A nested group draws into a visual of its own,
		/// placed and turned by the group's transform; the outermost container's transform is left
		/// to the caller. The fill reaches a nested group in the group's own frame.
		/// </summary>
		static void RenderContainer(GroupShapeInfoProvider provider, ContainerDrawingObjectViewInfo info, VisualCollection children, GroupFill parentFill, List<IDrawingEffect> parentEffects, bool renderEffects) {
			GroupFill fill = info.CalculateFill(parentFill);
			List<IDrawingEffect> effects = new List<IDrawingEffect>();
			if (parentEffects != null)
				effects.AddRange(parentEffects);
			effects.AddRange(info.GroupEffects);
			Rect covered = info.TransformedBounds;
			ContainerVisual content = new ContainerVisual();
			content.Offset = new Vector(covered.X, covered.Y);
			children.Add(content);
			GroupFill contentFill = MoveFill(fill, new Matrix(1, 0, 0, 1, -covered.X, -covered.Y));
			if (info.CreateShape() != null)
				RenderShape(provider.GetNextInfo(), content.Children, null, effects, renderEffects);
			foreach (IDrawingObject drawingObject in info.DrawingObjects) {
				if (drawingObject is ModelGroup) {
					ContainerDrawingObjectViewInfo groupInfo = provider.GetNextGroupInfo();
					ContainerVisual groupVisual = new ContainerVisual();
					Matrix toGroup = new Matrix(1, 0, 0, 1, -groupInfo.Bounds.X, -groupInfo.Bounds.Y);
					Matrix groupTransform = groupInfo.Transform;
					if (groupTransform.HasInverse) {
						groupTransform.Invert();
						toGroup.Append(groupTransform);
					}
					RenderContainer(provider, groupInfo, groupVisual.Children, MoveFill(fill, toGroup), effects, renderEffects);
					groupVisual.Transform = new MatrixTransform(groupInfo.Transform);
					groupVisual.Offset = new Vector(groupInfo.Bounds.X - covered.X, groupInfo.Bounds.Y - covered.Y);
					content.Children.Add(groupVisual);
				}
				else
					RenderShape(provider.GetNextInfo(), content.Children, contentFill, effects, renderEffects);
			}
		}
		/// <summary>
		/// The fill seen from another frame: the matrix into that frame is appended to the fill's,
		/// so a turn or flip on the way is kept.
		/// </summary>
		static GroupFill MoveFill(GroupFill fill, Matrix matrix) {
			if (fill == null)
				return null;
			Matrix transform = fill.Transform;
			transform.Append(matrix);
			return new GroupFill(fill.Brush, fill.Bounds, transform);
		}
		/// <summary>
		/// A shape that takes the group fill is painted with the group's brush, and the effects of
		/// its groups are given to its effect visitor before its own.
		/// </summary>
		static void RenderShape(ShapeInfo shapeInfo, VisualCollection children, GroupFill fill, List<IDrawingEffect> groupEffects, bool renderEffects) {
			DrawingRendererBase renderer = shapeInfo.Renderer;
			if (fill != null && renderer.ApplyGroupFill)
				renderer.Brush = GetGroupBrush(fill, shapeInfo);
			if (renderEffects && groupEffects.Count > 0)
				renderer.PopulateEffects(renderer.EffectVisitor, new List<IDrawingEffect>(groupEffects));
			ContainerVisual visual = renderer.CreateVisual(renderEffects);
			visual.Transform = new MatrixTransform(shapeInfo.TransformMatrix);
			visual.Offset = new Vector(shapeInfo.Bounds.X, shapeInfo.Bounds.Y);
			children.Add(visual);
		}
		/// <summary>
		/// The group's brush, which fills a shape's own box, is stretched over the group's bounds
		/// seen from the shape (undoing the shape's place and transform), so the children of a
		/// group show parts of one gradient or picture rather than each a whole one. A solid brush
		/// is the same everywhere and is given as it is.
		/// </summary>
		static Brush GetGroupBrush(GroupFill fill, ShapeInfo shapeInfo) {
			Brush brush = fill.Brush;
			Rect shapeBounds = shapeInfo.Bounds;
			Matrix shapeTransform = shapeInfo.TransformMatrix;
			if (brush == null || brush is SolidColorBrush || shapeBounds.Width <= 0 || shapeBounds.Height <= 0 || !shapeTransform.HasInverse)
				return brush;
			shapeTransform.Invert();
			Rect groupBounds = fill.Bounds;
			// Brush space reaches the group's bounds in the group's frame, then takes the brush's
			// own transform there, then the fill's way into the container's frame, then comes back
			// to the shape's place and turn.
			Matrix mapping = new Matrix(groupBounds.Width / shapeBounds.Width, 0, 0, groupBounds.Height / shapeBounds.Height, groupBounds.X, groupBounds.Y);
			if (brush.Transform != null)
				mapping.Append(brush.Transform.Value);
			mapping.Append(fill.Transform);
			mapping.Translate(-shapeBounds.X, -shapeBounds.Y);
			mapping.Append(shapeTransform);
			Brush result = brush.Clone();
			result.Transform = new MatrixTransform(mapping);
			return result;
		}
	}
}
