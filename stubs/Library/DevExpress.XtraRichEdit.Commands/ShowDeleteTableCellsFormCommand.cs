// Stand-in for the engine's ShowDeleteTableCellsFormCommand: only the members the library calls or overrides.
namespace DevExpress.XtraRichEdit.Commands {
	public class ShowDeleteTableCellsFormCommand : RichEditCommand {
		public ShowDeleteTableCellsFormCommand(IRichEditControl control)
			: base(control) {
		}
		protected internal virtual void ShowInsertDeleteTableCellsForm(TableCellsParameters parameters, ShowInsertDeleteTableCellsFormCallback callback, object callbackData) {
		}
		protected internal virtual void ShowInsertDeleteTableCellsFormCallback(TableCellsParameters parameters, object callbackData) {
		}
	}
}
