// Stand-in for the engine's EditHyperlinkCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class EditHyperlinkCommand : RichEditCommand {
		public EditHyperlinkCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
