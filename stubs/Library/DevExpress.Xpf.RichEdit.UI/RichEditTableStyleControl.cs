// Stand-in for the table style gallery's inner control that renders the styles.
namespace DevExpress.Xpf.RichEdit.UI {
	public class RichEditTableStyleControl : RichEditStyleControl {
		public RichEditTableStyleControl(RichEditStyleGallery owner) {
		}
	}
}
