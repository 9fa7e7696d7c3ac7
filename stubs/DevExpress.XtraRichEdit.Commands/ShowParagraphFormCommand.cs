// Stand-in for the engine's ShowParagraphFormCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class ShowParagraphFormCommand : RichEditCommand {
		public ShowParagraphFormCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
