// Stand-in for the engine's command base: only the members the library calls.
using DevExpress.Utils.Commands;

namespace DevExpress.XtraRichEdit.Commands {
	public abstract class RichEditCommand {
		public virtual ICommandUIState CreateDefaultCommandUIState() {
			return null;
		}
		public virtual void UpdateUIState(ICommandUIState state) {
		}
	}
}
