// Stand-in for the engine's shape properties: only the members the library calls.
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Office.Drawing {
	public class ShapeProperties {
		readonly bool isConnectionShape;
		/// <summary>
		/// The connection flag is fixed at construction, false by default, and IsConnectionShape
		/// only returns it.
		/// </summary>
		public ShapeProperties(DocumentModel documentModel, bool isConnectionShape = false) {
			DocumentModel = documentModel;
			this.isConnectionShape = isConnectionShape;
			Transform2D = new Transform2D(documentModel);
		}
		public Transform2D Transform2D { get; }
		public DocumentModel DocumentModel { get; }
		public ShapePreset ShapeType { get; set; }
		public Outline Outline { get; set; }
		public IDrawingFill Fill { get; set; }
		public DrawingEffectStyle EffectStyle { get; } = new DrawingEffectStyle();
		public bool IsConnectionShape() {
			return isConnectionShape;
		}
	}
}
