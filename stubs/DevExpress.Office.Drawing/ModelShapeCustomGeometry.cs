// Stand-in for the engine's calculated shape geometry: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public class ModelShapeCustomGeometry {
		public AdjustableRect ShapeTextRectangle { get { return null; } }
	}
}
