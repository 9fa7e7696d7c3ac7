using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using DevExpress.Office.Drawing;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// View info of a group or canvas. Its children are placed in its own frame, whose origin is
	/// the top-left of its bounds; TransformedBounds is the area they cover there, turned as they
	/// are drawn.
	/// </summary>
	public abstract class ContainerDrawingObjectViewInfo {
		readonly Rect bounds;
		readonly float totalAngle;
		readonly List<ShapeInfo> shapeInfos = new List<ShapeInfo>();
		Rect transformedBounds;
		protected float rotationAngle;
		protected Matrix transform;
		protected Point center;
		/// <summary>
		/// The covered area starts as the container's own box: a 100x40 group at (30,20) starts
		/// covering (0,0,100,40) of its frame.
		/// </summary>
		protected ContainerDrawingObjectViewInfo(Rect bounds, float totalAngle) {
			this.bounds = bounds;
			this.totalAngle = totalAngle;
			this.transformedBounds = new Rect(bounds.Size);
			this.center = new Point(bounds.Width / 2, bounds.Height / 2);
		}
		public Rect Bounds { get { return bounds; } }
		public Rect TransformedBounds { get { return transformedBounds; } }
		/// <summary>
		/// The sum of the rotations of the containers around this one.
		/// </summary>
		public float TotalAngle { get { return totalAngle; } }
		public float RotationAngle { get { return rotationAngle; } }
		public Matrix Transform { get { return transform; } }
		public List<ShapeInfo> ShapeInfos { get { return shapeInfos; } }
		public abstract IEnumerable<IDrawingObject> DrawingObjects { get; }
		public abstract List<IDrawingEffect> GroupEffects { get; }
		public virtual Matrix GetTransformMatrix(Point center) {
			return Matrix.Identity;
		}
		public abstract Rect CalculateDrawingBounds(IDrawingObject drawing);
		public abstract ModelShape CreateShape();
		public virtual GroupFill CalculateFill(GroupFill groupFill) {
			return groupFill;
		}
		/// <summary>
		/// Grows the covered area by a child's turned geometry, moved to the child's place.
		/// </summary>
		public void UpdateTransformedBounds(Rect transformedGeometryBounds, Point offset) {
			transformedGeometryBounds.Offset(offset.X, offset.Y);
			transformedBounds.Union(transformedGeometryBounds);
		}
		/// <summary>
		/// Grows the covered area by a nested group's: its area is turned by the group's transform
		/// and moved to the group's place in this frame, as the group is drawn.
		/// </summary>
		public void UpdateFrom(ContainerDrawingObjectViewInfo child) {
			Rect childBounds = child.TransformedBounds;
			childBounds.Transform(child.Transform);
			childBounds.Offset(child.Bounds.X, child.Bounds.Y);
			transformedBounds.Union(childBounds);
		}
	}
}
