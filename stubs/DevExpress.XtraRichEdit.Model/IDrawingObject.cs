// Stand-in for the engine's drawing object interface: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public interface IDrawingObject {
		void Accept(IDrawingObjectVisitor visitor);
	}
}
