// Stand-in for the engine's ReplaceInnerCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class ReplaceInnerCommand : RichEditCommand {
		public ReplaceInnerCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
