// Stand-in for the engine's draft view.
namespace DevExpress.XtraRichEdit {
	public class DraftView : RichEditView {
		public DraftView(IRichEditControl control) : base(control) {
		}
		public override void Visit(IRichEditViewVisitor visitor) {
			visitor.Visit(this);
		}
	}
}
