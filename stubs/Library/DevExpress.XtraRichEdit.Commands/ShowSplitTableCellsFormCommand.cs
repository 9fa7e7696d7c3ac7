// Stand-in for the engine's ShowSplitTableCellsFormCommand: only the members the library calls or overrides.
namespace DevExpress.XtraRichEdit.Commands {
	public class ShowSplitTableCellsFormCommand : RichEditCommand {
		public ShowSplitTableCellsFormCommand(IRichEditControl control)
			: base(control) {
		}
		protected internal virtual void ShowSplitTableCellsForm(SplitTableCellsParameters parameters, ShowSplitTableCellsFormCallback callback, object callbackData) {
		}
		protected internal virtual void ShowSplitTableCellsFormCallback(SplitTableCellsParameters parameters, object callbackData) {
		}
	}
}
