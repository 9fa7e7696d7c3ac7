// Stand-in for the engine's fill types: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public enum DrawingFillType {
		Automatic,
		NoFill,
		Group
	}
}
