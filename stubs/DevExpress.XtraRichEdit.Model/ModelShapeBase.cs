// Stand-in for the engine's shape model base: only the members the library calls.
using System.Drawing;
using DevExpress.Office.Drawing;
namespace DevExpress.XtraRichEdit.Model {
	public abstract class ModelShapeBase : IDrawingObject {
		public ShapeProperties ShapeProperties { get { return null; } }
		public ShapeStyle ShapeStyle { get { return null; } }
		public PieceTable PieceTable { get { return null; } }
		public ModelShapeCustomGeometry GetCalculatedGeometry(Size size) {
			return null;
		}
		public abstract void Accept(IDrawingObjectVisitor visitor);
	}
}
