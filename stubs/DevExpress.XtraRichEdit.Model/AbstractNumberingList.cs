// Stand-in for the engine's numbering list definition.
namespace DevExpress.XtraRichEdit.Model {
	public class AbstractNumberingList {
		public bool IsEqual(AbstractNumberingList list) {
			return ReferenceEquals(this, list);
		}
	}
}
