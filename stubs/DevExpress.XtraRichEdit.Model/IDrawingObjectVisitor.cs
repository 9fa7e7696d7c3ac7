// Stand-in for the engine's drawing object visitor: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public interface IDrawingObjectVisitor {
		void Visit(ModelShape shape);
		void Visit(ModelConnector connector);
		void Visit(ModelCanvas canvas);
		void Visit(ModelGraphicFrame frame);
		void Visit(ModelGroup group);
		void Visit(ModelLockedCanvas lockedCanvas);
		void Visit(ModelPicture picture);
	}
}
