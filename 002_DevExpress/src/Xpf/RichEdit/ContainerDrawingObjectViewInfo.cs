using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using DevExpress.Office.Drawing;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Xpf.RichEdit {
	public abstract class ContainerDrawingObjectViewInfo {
		readonly Rect bounds;
		readonly List<ShapeInfo> shapeInfos = new List<ShapeInfo>();
		protected float rotationAngle;
		protected Matrix transform;
		protected Point center;
		protected ContainerDrawingObjectViewInfo(Rect bounds, float totalAngle) {
			this.bounds = bounds;
			this.center = new Point(bounds.Width / 2, bounds.Height / 2);
		}
		public Rect Bounds { get { return bounds; } }
		public Rect TransformedBounds { get { return bounds; } }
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
		public void UpdateTransformedBounds(Rect transformedGeometryBounds, Point offset) {
		}
		public void UpdateFrom(ContainerDrawingObjectViewInfo child) {
		}
	}
}
