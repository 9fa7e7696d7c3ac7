// Stand-in for the customize bulleted list dialog's model.
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Forms {
	public class CustomizeBulletedListViewModel {
		public static CustomizeBulletedListViewModel Create(ListLevelCollection<ListLevel> listLevels, int levelIndex, IRichEditControl control) {
			return new CustomizeBulletedListViewModel();
		}
	}
}
