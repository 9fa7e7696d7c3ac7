// Stand-in for the engine's canvas bounds calculator: only the members the library calls.
using System.Drawing;
namespace DevExpress.XtraRichEdit.Model {
	public class CanvasBoundsCalculator {
		public Rectangle GetBounds(IDrawingObject drawing, PieceTable pieceTable, Rectangle canvasBounds) {
			return Rectangle.Empty;
		}
	}
}
