// Stand-in for the engine's picture fill: only the members of the fill interface, with trivial bodies.
namespace DevExpress.Office.Drawing {
	public class DrawingBlipFill : IDrawingFill {
		public DrawingFillType FillType { get { return DrawingFillType.Automatic; } }
		public void Visit(IDrawingFillVisitor visitor) {
		}
	}
}
