// Stand-in for the engine's connector model: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public class ModelConnector : ModelShapeBase {
		public ModelConnector(PieceTable pieceTable) : base(pieceTable, true) {
		}
		public override void Accept(IDrawingObjectVisitor visitor) {
			visitor.Visit(this);
		}
	}
}
