// Stand-in for the engine's numbering list helper: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public static class NumberingListHelper {
		public static NumberingType GetListType(AbstractNumberingList list) {
			return list.NumberingType;
		}
	}
}
