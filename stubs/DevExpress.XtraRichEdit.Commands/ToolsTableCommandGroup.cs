// Stand-in for the engine's table tools command group: only the members the library uses.
namespace DevExpress.XtraRichEdit.Commands {
	public class ToolsTableCommandGroup : RichEditCommand {
		public ToolsTableCommandGroup(IRichEditControl control)
			: base(control) {
		}
		protected virtual bool IsToolsActive() {
			return false;
		}
	}
}
