// Stand-in for the engine's canvas model: only the members the library calls.
using System.Collections.Generic;
namespace DevExpress.XtraRichEdit.Model {
	public class ModelCanvas : IDrawingObject {
		public IEnumerable<IDrawingObject> Items { get { return new IDrawingObject[0]; } }
		public CanvasPartProperties Whole { get { return null; } }
		public CanvasPartProperties Background { get { return null; } }
		public PieceTable PieceTable { get { return null; } }
		public void Accept(IDrawingObjectVisitor visitor) {
			visitor.Visit(this);
		}
	}
}
