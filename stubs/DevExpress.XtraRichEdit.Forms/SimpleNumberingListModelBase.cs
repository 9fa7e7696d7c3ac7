// Stand-in for the base of the customize numbering dialogs' models.
namespace DevExpress.XtraRichEdit.Forms {
	public class SimpleNumberingListModelBase {
	}
}
