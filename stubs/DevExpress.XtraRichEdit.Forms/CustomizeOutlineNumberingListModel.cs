// Stand-in for the customize outline numbered list dialog's model.
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Forms {
	public class CustomizeOutlineNumberingListModel : SimpleNumberingListModelBase {
		/// <summary>
		/// Ignores its arguments; the engine reads these list levels.
		/// </summary>
		public CustomizeOutlineNumberingListModel(ListLevelCollection<ListLevel> listLevels, int levelIndex, IRichEditControl control, int startNumber) {
		}
		public static CustomizeOutlineNumberingListModel Create(ListLevelCollection<ListLevel> listLevels, int levelIndex, IRichEditControl control, int startNumber) {
			return new CustomizeOutlineNumberingListModel(listLevels, levelIndex, control, startNumber);
		}
	}
}
