namespace DevExpress.Xpf.RichEdit.UI {
	public class RichEditTableStyleControl : RichEditStyleControl {
		public RichEditTableStyleControl(RichEditStyleGallery owner) {
		}
	}
}
