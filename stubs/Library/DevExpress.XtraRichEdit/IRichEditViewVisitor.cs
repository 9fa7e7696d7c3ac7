// Stand-in for the engine's view visitor: one Visit per kind of view.
namespace DevExpress.XtraRichEdit {
	public interface IRichEditViewVisitor {
		void Visit(ReadingLayoutView view);
		void Visit(PrintLayoutView view);
		void Visit(DraftView view);
		void Visit(SimpleView view);
	}
}
