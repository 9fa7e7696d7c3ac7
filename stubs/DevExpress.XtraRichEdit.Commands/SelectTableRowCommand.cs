// Stand-in for the engine's SelectTableRowCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class SelectTableRowCommand : RichEditCommand {
		public SelectTableRowCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
