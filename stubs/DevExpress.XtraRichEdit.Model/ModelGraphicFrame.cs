// Stand-in for the engine's graphic frame model: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public class ModelGraphicFrame : IDrawingObject {
		public void Accept(IDrawingObjectVisitor visitor) {
			visitor.Visit(this);
		}
	}
}
