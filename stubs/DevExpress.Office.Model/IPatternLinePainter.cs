// Stand-in for the engine's pattern-line painter interface: only the members the library calls.
namespace DevExpress.Office.Model {
	public interface IPatternLinePainter<T> {
	}
}
