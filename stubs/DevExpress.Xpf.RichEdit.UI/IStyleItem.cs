// Stand-in for an entry of the style gallery.
namespace DevExpress.Xpf.RichEdit.UI {
	public interface IStyleItem {
	}
}
