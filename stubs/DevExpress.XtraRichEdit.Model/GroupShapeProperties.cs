// Stand-in for the engine's group's shape properties: only the members the library calls.
using DevExpress.Office.Drawing;
namespace DevExpress.XtraRichEdit.Model {
	public class GroupShapeProperties {
		public GroupShapeProperties(DocumentModel documentModel) {
			DocumentModel = documentModel;
			Transform2D = new Transform2D(documentModel);
			ChildTransform2D = new Transform2D(documentModel);
		}
		public Transform2D Transform2D { get; }
		public Transform2D ChildTransform2D { get; }
		public DocumentModel DocumentModel { get; }
		public DrawingEffectStyle EffectStyle { get; } = new DrawingEffectStyle();
		public IDrawingFill Fill { get { return null; } }
	}
}
