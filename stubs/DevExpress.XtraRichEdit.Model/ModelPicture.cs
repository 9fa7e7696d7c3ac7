// Stand-in for the engine's picture model: only the members the library calls.
using System.Drawing;
using DevExpress.Office.Drawing;
namespace DevExpress.XtraRichEdit.Model {
	public class ModelPicture : IDrawingObject {
		public ModelPicture(PieceTable pieceTable) {
			PieceTable = pieceTable;
			ShapeProperties = new ShapeProperties(pieceTable.DocumentModel);
		}
		public ShapeProperties ShapeProperties { get; }
		public IDrawingFill BlipFill { get; } = new DrawingBlipFill();
		public PieceTable PieceTable { get; }
		/// <summary>
		/// The size is ignored here; the engine computes the picture's geometry for it.
		/// </summary>
		public ModelShapeCustomGeometry GetCalculatedGeometry(Size size) {
			return new ModelShapeCustomGeometry();
		}
		public void Accept(IDrawingObjectVisitor visitor) {
			visitor.Visit(this);
		}
	}
}
