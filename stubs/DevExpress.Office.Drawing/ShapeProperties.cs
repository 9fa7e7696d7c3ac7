// Stand-in for the engine's shape properties: only the members the library calls.
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Office.Drawing {
	public class ShapeProperties {
		public Transform2D Transform2D { get { return null; } }
		public DocumentModel DocumentModel { get { return null; } }
		public ShapePreset ShapeType { get; set; }
		public Outline Outline { get; set; }
		public IDrawingFill Fill { get; set; }
		public DrawingEffectStyle EffectStyle { get { return null; } }
		public bool IsConnectionShape() {
			return false;
		}
	}
}
