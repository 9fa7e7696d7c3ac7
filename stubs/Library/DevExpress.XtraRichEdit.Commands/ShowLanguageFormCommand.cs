// Stand-in for the engine's language form command: only the members the library calls or overrides.
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Commands {
	public class ShowLanguageFormCommand : RichEditCommand {
		public ShowLanguageFormCommand(IRichEditControl control)
			: base(control) {
		}
		protected internal virtual void ExecuteCore() {
		}
		protected internal virtual DocumentLogPosition ChangePosition(DocumentModelPosition pos) {
			return pos.LogPosition;
		}
	}
}
