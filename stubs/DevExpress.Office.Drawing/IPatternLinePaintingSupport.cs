// Stand-in for the engine's pattern-line painting surface: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public interface IPatternLinePaintingSupport {
	}
}
