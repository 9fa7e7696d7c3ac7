// Stand-in for the engine's SelectTableColumnsCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class SelectTableColumnsCommand : RichEditCommand {
		public SelectTableColumnsCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
