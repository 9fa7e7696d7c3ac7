// Stand-in for the engine's shape outline: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public class Outline {
	}
}
