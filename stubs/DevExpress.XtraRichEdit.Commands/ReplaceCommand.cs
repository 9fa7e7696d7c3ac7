// Stand-in for the engine's ReplaceCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class ReplaceCommand : RichEditCommand {
		public ReplaceCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
