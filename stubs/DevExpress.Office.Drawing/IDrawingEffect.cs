// Stand-in for the engine's effect interface: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public interface IDrawingEffect {
		void Visit(IDrawingEffectVisitor visitor);
	}
}
