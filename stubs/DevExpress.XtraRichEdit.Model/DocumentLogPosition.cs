// Stand-in for the engine's position in a document.
namespace DevExpress.XtraRichEdit.Model {
	public struct DocumentLogPosition {
		public static readonly DocumentLogPosition Zero = new DocumentLogPosition();
	}
}
