/*
 * Picks the page element type for a view by double dispatch: CreatePage clears the field, the view
 * calls back the matching Visit, and that Visit stores a new page. Reading and print layout share
 * the plain page type, and null is returned if no Visit runs.
 */
using DevExpress.Xpf.RichEdit.Internal;
using DevExpress.Xpf.RichEdit.Controls.Internal;
using XtraForms = DevExpress.XtraRichEdit;
namespace DevExpress.Xpf.RichEdit.Views {
	public class XpfRichEditViewPageFactory : XtraForms.IRichEditViewVisitor {
		RichEditViewPage page;
		public RichEditViewPage CreatePage(XtraForms.RichEditView view) {
			this.page = null;
			view.Visit(this);
			return page;
		}
		void XtraForms.IRichEditViewVisitor.Visit(XtraForms.ReadingLayoutView view) {
			page = new RichEditViewPage();
		}
		void XtraForms.IRichEditViewVisitor.Visit(XtraForms.PrintLayoutView view) {
			page = new RichEditViewPage();
		}
		void XtraForms.IRichEditViewVisitor.Visit(XtraForms.DraftView view) {
			page = new DraftViewPage();
		}
		void XtraForms.IRichEditViewVisitor.Visit(XtraForms.SimpleView view) {
			page = new SimpleViewPage();
		}
	}
}
