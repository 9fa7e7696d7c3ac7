// Stand-in for the engine's ShowHyperlinkFormCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class ShowHyperlinkFormCommand : RichEditCommand {
		public ShowHyperlinkFormCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
