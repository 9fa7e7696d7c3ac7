// Stand-in for the engine's fill interface: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public interface IDrawingFill {
		DrawingFillType FillType { get; }
		void Visit(IDrawingFillVisitor visitor);
	}
}
