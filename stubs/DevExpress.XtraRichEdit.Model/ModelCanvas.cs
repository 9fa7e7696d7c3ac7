// Stand-in for the engine's canvas model: only the members the library calls.
using System.Collections.Generic;
namespace DevExpress.XtraRichEdit.Model {
	public class ModelCanvas : IDrawingObject {
		public IEnumerable<IDrawingObject> Items { get { return new IDrawingObject[0]; } }
		public ModelCanvas(PieceTable pieceTable) {
			PieceTable = pieceTable;
		}
		public CanvasPartProperties Whole { get; } = new CanvasPartProperties();
		public CanvasPartProperties Background { get; } = new CanvasPartProperties();
		public PieceTable PieceTable { get; }
		public void Accept(IDrawingObjectVisitor visitor) {
			visitor.Visit(this);
		}
	}
}
