// Stand-in for the engine's underline brick: a type only.
namespace DevExpress.Office.Printing {
	public class UnderlineBrick {
	}
}
