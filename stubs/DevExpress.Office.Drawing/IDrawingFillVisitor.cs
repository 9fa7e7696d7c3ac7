// Stand-in for the engine's fill visitor: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public interface IDrawingFillVisitor {
	}
}
