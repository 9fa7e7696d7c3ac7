// Stand-in for the engine's picture model: only the members the library calls.
using System.Drawing;
using DevExpress.Office.Drawing;
namespace DevExpress.XtraRichEdit.Model {
	public class ModelPicture : IDrawingObject {
		public ShapeProperties ShapeProperties { get { return null; } }
		public IDrawingFill BlipFill { get { return null; } }
		public PieceTable PieceTable { get { return null; } }
		public ModelShapeCustomGeometry GetCalculatedGeometry(Size size) {
			return null;
		}
		public void Accept(IDrawingObjectVisitor visitor) {
			visitor.Visit(this);
		}
	}
}
