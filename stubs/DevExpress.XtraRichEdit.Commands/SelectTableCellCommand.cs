// Stand-in for the engine's SelectTableCellCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class SelectTableCellCommand : RichEditCommand {
		public SelectTableCellCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
