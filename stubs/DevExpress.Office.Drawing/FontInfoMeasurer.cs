// Stand-in for the engine's font measurer base: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public abstract class FontInfoMeasurer {
	}
}
