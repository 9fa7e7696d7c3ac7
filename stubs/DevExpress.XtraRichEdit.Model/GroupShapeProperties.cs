// Stand-in for the engine's group's shape properties: only the members the library calls.
using DevExpress.Office.Drawing;
namespace DevExpress.XtraRichEdit.Model {
	public class GroupShapeProperties {
		public Transform2D Transform2D { get { return null; } }
		public Transform2D ChildTransform2D { get { return null; } }
		public DocumentModel DocumentModel { get { return null; } }
		public DrawingEffectStyle EffectStyle { get { return null; } }
		public IDrawingFill Fill { get { return null; } }
	}
}
