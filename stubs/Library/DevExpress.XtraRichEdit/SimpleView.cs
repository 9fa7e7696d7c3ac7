// Stand-in for the engine's simple view.
namespace DevExpress.XtraRichEdit {
	public class SimpleView : RichEditView {
		public SimpleView(IRichEditControl control) : base(control) {
		}
		public override void Visit(IRichEditViewVisitor visitor) {
			visitor.Visit(this);
		}
	}
}
