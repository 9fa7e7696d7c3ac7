// Stand-in for the engine's shape transform: only the members the library calls.
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Office.Drawing {
	public class Transform2D {
		public Transform2D(DocumentModel documentModel) {
			DocumentModel = documentModel;
		}
		public bool FlipH { get { return false; } }
		public bool FlipV { get { return false; } }
		public DocumentModel DocumentModel { get; }
		public int OffsetX { get { return 0; } }
		public int OffsetY { get { return 0; } }
		public int Cx { get { return 0; } }
		public int Cy { get { return 0; } }
		public float GetRotationAngleInDegrees() {
			return 0;
		}
	}
}
