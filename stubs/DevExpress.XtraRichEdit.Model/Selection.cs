// Stand-in for the engine's selection: only the members the library calls.
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit.Model {
	public class Selection {
		public int Length { get { return 0; } }
		public bool IsWholeSelectionInOneTable() {
			return false;
		}
		public void CopyFrom(Selection source) {
		}
		public void CopyTablePropertiesFrom(Selection source) {
		}
		public void CopyFloatingObjectLayoutOptionsFrom(Selection source, ObjectType objectType) {
		}
	}
}
