// Stand-in for the engine's effect visitor: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public interface IDrawingEffectVisitor {
	}
}
