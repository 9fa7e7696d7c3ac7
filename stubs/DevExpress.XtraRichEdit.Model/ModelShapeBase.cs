// Stand-in for the engine's shape model base: only the members the library calls.
using System.Drawing;
using DevExpress.Office.Drawing;
namespace DevExpress.XtraRichEdit.Model {
	public abstract class ModelShapeBase : IDrawingObject {
		protected ModelShapeBase(PieceTable pieceTable, bool isConnectionShape = false) {
			PieceTable = pieceTable;
			ShapeProperties = new ShapeProperties(pieceTable.DocumentModel, isConnectionShape);
			ShapeStyle = new ShapeStyle(pieceTable.DocumentModel);
		}
		public ShapeProperties ShapeProperties { get; }
		public ShapeStyle ShapeStyle { get; }
		public PieceTable PieceTable { get; }
		/// <summary>
		/// The size is ignored here; the engine computes the shape's geometry for it.
		/// </summary>
		public ModelShapeCustomGeometry GetCalculatedGeometry(Size size) {
			return new ModelShapeCustomGeometry();
		}
		public abstract void Accept(IDrawingObjectVisitor visitor);
	}
}
