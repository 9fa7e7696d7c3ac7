// Stand-in for the engine's locked canvas model: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public class ModelLockedCanvas : IDrawingObject {
		public void Accept(IDrawingObjectVisitor visitor) {
			visitor.Visit(this);
		}
	}
}
