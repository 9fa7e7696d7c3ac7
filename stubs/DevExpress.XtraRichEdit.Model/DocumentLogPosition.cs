// Stand-in for the engine's log position: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public struct DocumentLogPosition {
		readonly int value;
		DocumentLogPosition(int value) {
			this.value = value;
		}
		public static DocumentLogPosition Zero { get { return new DocumentLogPosition(0); } }
		public static int operator -(DocumentLogPosition x, DocumentLogPosition y) {
			return x.value - y.value;
		}
		public static DocumentLogPosition operator +(DocumentLogPosition x, int offset) {
			return new DocumentLogPosition(x.value + offset);
		}
	}
}
