// Stand-in for the engine's FindCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class FindCommand : RichEditCommand {
		public FindCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
