// Stand-in for the engine's ShowDeleteTableCellsFormMenuCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class ShowDeleteTableCellsFormMenuCommand : ShowDeleteTableCellsFormCommand {
		public ShowDeleteTableCellsFormMenuCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
