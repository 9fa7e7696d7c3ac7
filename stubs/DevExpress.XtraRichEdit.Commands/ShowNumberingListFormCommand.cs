// Stand-in for the engine's ShowNumberingListFormCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class ShowNumberingListFormCommand : RichEditCommand {
		public ShowNumberingListFormCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
