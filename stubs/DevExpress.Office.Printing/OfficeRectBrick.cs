// Stand-in for the engine's rectangle brick: a type only.
namespace DevExpress.Office.Printing {
	public class OfficeRectBrick {
	}
}
