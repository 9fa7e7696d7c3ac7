// Stand-in for the engine's print layout view.
namespace DevExpress.XtraRichEdit {
	public class PrintLayoutView : RichEditView {
		public PrintLayoutView(IRichEditControl control) : base(control) {
		}
		public override void Visit(IRichEditViewVisitor visitor) {
			visitor.Visit(this);
		}
	}
}
