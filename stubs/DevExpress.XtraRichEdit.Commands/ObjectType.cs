// Stand-in for the engine's kinds of selected object: the one the library tests.
namespace DevExpress.XtraRichEdit.Commands {
	public enum ObjectType {
		FloatingPictureOrTextBox
	}
}
