using System.Windows;
using System.Windows.Media;
namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// One shape of a group or canvas: its renderer, the transform it is drawn with about its own
	/// middle, and its box in the container's frame.
	/// </summary>
	public class ShapeInfo {
		public ShapeInfo(DrawingRendererBase renderer, Matrix transformMatrix, Rect bounds) {
			Renderer = renderer;
			TransformMatrix = transformMatrix;
			Bounds = bounds;
		}
		public DrawingRendererBase Renderer { get; }
		public Matrix TransformMatrix { get; }
		public Rect Bounds { get; private set; }
		/// <summary>
		/// The shape's box put through its transform, before it is moved to its place: a 100x40
		/// shape turned 90 degrees covers (30,-30,40,100).
		/// </summary>
		public Rect GetTransformedGeometryBounds() {
			Rect geometryBounds = new Rect(Bounds.Size);
			geometryBounds.Transform(TransformMatrix);
			return geometryBounds;
		}
		/// <summary>
		/// The shape's box at its place in the container.
		/// </summary>
		public Rect GetBoundsWithOffset() {
			return Bounds;
		}
		/// <summary>
		/// Re-expresses the box relative to the top-left of the area the container covers, so a
		/// container that grew past its own box draws its children from that corner.
		/// </summary>
		public void Update(ContainerDrawingObjectViewInfo container, Rect boundsWithOffset) {
			Rect containerBounds = container.TransformedBounds;
			boundsWithOffset.Offset(-containerBounds.X, -containerBounds.Y);
			Bounds = boundsWithOffset;
		}
	}
}
