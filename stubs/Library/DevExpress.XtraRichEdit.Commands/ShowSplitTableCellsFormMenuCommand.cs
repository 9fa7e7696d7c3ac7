// Stand-in for the engine's ShowSplitTableCellsFormMenuCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class ShowSplitTableCellsFormMenuCommand : ShowSplitTableCellsFormCommand {
		public ShowSplitTableCellsFormMenuCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
