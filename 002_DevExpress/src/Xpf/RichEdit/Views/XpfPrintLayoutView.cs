/*
 * Print layout view for the WPF control that asks the control to refresh view padding before base
 * activation; UpdateBackground does nothing, so the surface background is left as it is.
 */
using DevExpress.XtraRichEdit.Layout;
namespace DevExpress.Xpf.RichEdit.Views {
	public class XpfPrintLayoutView : DevExpress.XtraRichEdit.PrintLayoutView, IXpfRichEditView {
		readonly XpfRichEditViewAdapter adapter;
		public XpfPrintLayoutView(DevExpress.XtraRichEdit.IRichEditControl control)
			: base(control) {
			this.adapter = new XpfRichEditViewAdapter(this);
		}
		public XpfRichEditViewAdapter Adapter { get { return this.adapter; } }
		protected internal override void Activate(System.Drawing.Rectangle viewBounds) {
			RichEditControl control = (RichEditControl)Control;
			control.OnViewPaddingChanged();
			base.Activate(viewBounds);
		}
		public void UpdateBackground() {
		}
	}
}
