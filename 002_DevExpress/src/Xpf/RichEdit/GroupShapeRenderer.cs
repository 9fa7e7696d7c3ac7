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
		/// A nested group draws into a visual of its own, placed and turned by the group's
		/// transform; the outermost container's transform is left to the caller.
		/// </summary>
		static void RenderContainer(GroupShapeInfoProvider provider, ContainerDrawingObjectViewInfo info, VisualCollection children, GroupFill parentFill, List<IDrawingEffect> parentEffects, bool renderEffects) {
			GroupFill fill = info.CalculateFill(parentFill);
			List<IDrawingEffect> effects = new List<IDrawingEffect>();
			if (parentEffects != null)
				effects.AddRange(parentEffects);
			effects.AddRange(info.GroupEffects);
			if (info.CreateShape() != null)
				RenderShape(provider.GetNextInfo(), children, null, effects, renderEffects);
			foreach (IDrawingObject drawingObject in info.DrawingObjects) {
				if (drawingObject is ModelGroup) {
					ContainerDrawingObjectViewInfo groupInfo = provider.GetNextGroupInfo();
					ContainerVisual groupVisual = new ContainerVisual();
					RenderContainer(provider, groupInfo, groupVisual.Children, fill, effects, renderEffects);
					groupVisual.Transform = new MatrixTransform(groupInfo.Transform);
					groupVisual.Offset = new Vector(groupInfo.Bounds.X, groupInfo.Bounds.Y);
					children.Add(groupVisual);
				}
				else
					RenderShape(provider.GetNextInfo(), children, fill, effects, renderEffects);
			}
		}
		/// <summary>
		/// A shape that takes the group fill is painted with the group's brush, and the effects of
		/// its groups are given to its effect visitor before its own.
		/// </summary>
		static void RenderShape(ShapeInfo shapeInfo, VisualCollection children, GroupFill fill, List<IDrawingEffect> groupEffects, bool renderEffects) {
			DrawingRendererBase renderer = shapeInfo.Renderer;
			if (fill != null && renderer.ApplyGroupFill)
				renderer.Brush = fill.Brush;
			if (renderEffects && groupEffects.Count > 0)
				renderer.PopulateEffects(renderer.EffectVisitor, new List<IDrawingEffect>(groupEffects));
			ContainerVisual visual = renderer.CreateVisual(renderEffects);
			visual.Transform = new MatrixTransform(shapeInfo.TransformMatrix);
			visual.Offset = new Vector(shapeInfo.Bounds.X, shapeInfo.Bounds.Y);
			children.Add(visual);
		}
	}
}
