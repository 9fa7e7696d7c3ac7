namespace DevExpress.Xpf.RichEdit.UI {
	public interface IStyleItem {
	}
}
