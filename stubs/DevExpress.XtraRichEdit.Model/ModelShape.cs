// Stand-in for the engine's shape model: only the members the library calls.
using System.Drawing;
namespace DevExpress.XtraRichEdit.Model {
	public class ModelShape : ModelShapeBase {
		public ModelShape(PieceTable pieceTable) : base(pieceTable) {
		}
		public ShapeTextBox TextBox { get { return null; } }
		public Rectangle CalculateTextBounds(Rectangle bounds) {
			return bounds;
		}
		public override void Accept(IDrawingObjectVisitor visitor) {
			visitor.Visit(this);
		}
	}
}
