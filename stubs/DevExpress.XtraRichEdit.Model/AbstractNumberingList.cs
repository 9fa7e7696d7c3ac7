// Stand-in for the engine's numbering list definition: its kind of numbering and its levels.
namespace DevExpress.XtraRichEdit.Model {
	public class AbstractNumberingList {
		public NumberingType NumberingType { get; set; }
		public ListLevelCollection<ListLevel> Levels { get; } = new ListLevelCollection<ListLevel>();
		public bool IsEqual(AbstractNumberingList list) {
			return ReferenceEquals(this, list);
		}
	}
}
