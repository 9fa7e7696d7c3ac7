// Stand-in for the editor's input method controller.
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	public class ImeController {
	}
}
