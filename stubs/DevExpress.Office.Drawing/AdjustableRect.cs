// Stand-in for the engine's geometry's text rectangle: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public class AdjustableRect {
	}
}
