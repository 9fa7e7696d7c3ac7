// Stand-in for the customize numbered list dialog's model.
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Forms {
	public class CustomizeNumberingListModel : SimpleNumberingListModelBase {
		/// <summary>
		/// Ignores its arguments; the engine reads these list levels.
		/// </summary>
		public CustomizeNumberingListModel(ListLevelCollection<ListLevel> listLevels, int levelIndex, IRichEditControl control, int startNumber) {
		}
		public static CustomizeNumberingListModel Create(ListLevelCollection<ListLevel> listLevels, int levelIndex, IRichEditControl control, int startNumber) {
			return new CustomizeNumberingListModel(listLevels, levelIndex, control, startNumber);
		}
	}
}
