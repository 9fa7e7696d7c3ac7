// Stand-in for the engine's group model: only the members the library calls.
using System.Collections.Generic;
namespace DevExpress.XtraRichEdit.Model {
	public class ModelGroup : IDrawingObject {
		public IEnumerable<IDrawingObject> Items { get { return new IDrawingObject[0]; } }
		public GroupShapeProperties GroupShapeProperties { get { return null; } }
		public PieceTable PieceTable { get { return null; } }
		public float CalculateChildScaleX(float width) {
			return 1;
		}
		public float CalculateChildScaleY(float height) {
			return 1;
		}
		public void Accept(IDrawingObjectVisitor visitor) {
			visitor.Visit(this);
		}
	}
}
