using System.Windows;
using System.Windows.Media;
namespace DevExpress.Xpf.RichEdit {
	public class ShapeInfo {
		public ShapeInfo(DrawingRendererBase renderer, Matrix transformMatrix, Rect bounds) {
			Renderer = renderer;
			TransformMatrix = transformMatrix;
			Bounds = bounds;
		}
		public DrawingRendererBase Renderer { get; }
		public Matrix TransformMatrix { get; }
		public Rect Bounds { get; }
		public Rect GetTransformedGeometryBounds() {
			return Bounds;
		}
		public Rect GetBoundsWithOffset() {
			return Bounds;
		}
		public void Update(ContainerDrawingObjectViewInfo container, Rect boundsWithOffset) {
		}
	}
}
