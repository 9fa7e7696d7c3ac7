// Stand-in for the engine's ShowPasteSpecialFormCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class ShowPasteSpecialFormCommand : RichEditCommand {
		public ShowPasteSpecialFormCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
