// Stand-in for the engine's InsertTableInnerCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class InsertTableInnerCommand : RichEditCommand {
		public InsertTableInnerCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
