// Stand-in for the engine's selection: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public class Selection {
		public int Length { get { return 0; } }
		public bool IsWholeSelectionInOneTable() {
			return false;
		}
	}
}
