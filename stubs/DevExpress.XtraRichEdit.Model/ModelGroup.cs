// Stand-in for the engine's group model: only the members the library calls.
using System.Collections.Generic;
namespace DevExpress.XtraRichEdit.Model {
	public class ModelGroup : IDrawingObject {
		/// <summary>
		/// Always empty here, unlike the engine's group, which yields its children.
		/// </summary>
		public IEnumerable<IDrawingObject> Items { get { return new IDrawingObject[0]; } }
		public ModelGroup(PieceTable pieceTable) {
			PieceTable = pieceTable;
			GroupShapeProperties = new GroupShapeProperties(pieceTable.DocumentModel);
		}
		public GroupShapeProperties GroupShapeProperties { get; }
		public PieceTable PieceTable { get; }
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
