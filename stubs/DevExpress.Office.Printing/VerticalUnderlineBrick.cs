// Stand-in for the engine's vertical underline brick: a type only.
namespace DevExpress.Office.Printing {
	public class VerticalUnderlineBrick {
	}
}
