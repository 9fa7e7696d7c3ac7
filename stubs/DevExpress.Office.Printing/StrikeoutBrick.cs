// Stand-in for the engine's strikeout brick: a type only.
namespace DevExpress.Office.Printing {
	public class StrikeoutBrick {
	}
}
