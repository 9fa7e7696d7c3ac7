// Stand-in for the engine's reading layout view.
namespace DevExpress.XtraRichEdit {
	public class ReadingLayoutView : RichEditView {
		public ReadingLayoutView(IRichEditControl control) : base(control) {
		}
		public override void Visit(IRichEditViewVisitor visitor) {
			visitor.Visit(this);
		}
	}
}
