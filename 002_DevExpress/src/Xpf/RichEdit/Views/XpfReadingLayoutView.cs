/*
 * Reading layout view that adds only a view adapter; UpdateBackground is empty, so this view
 * leaves the surface background unchanged.
 */
namespace DevExpress.Xpf.RichEdit.Views {
	public class XpfReadingLayoutView : DevExpress.XtraRichEdit.ReadingLayoutView, IXpfRichEditView {
		readonly XpfRichEditViewAdapter adapter;
		public XpfReadingLayoutView(DevExpress.XtraRichEdit.IRichEditControl control)
			: base(control) {
			this.adapter = new XpfRichEditViewAdapter(this);
		}
		public XpfRichEditViewAdapter Adapter { get { return this.adapter; } }
		public void UpdateBackground() {
		}
	}
}
