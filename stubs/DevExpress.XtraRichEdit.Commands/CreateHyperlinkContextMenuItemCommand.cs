// Stand-in for the engine's CreateHyperlinkContextMenuItemCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class CreateHyperlinkContextMenuItemCommand : RichEditCommand {
		public CreateHyperlinkContextMenuItemCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
