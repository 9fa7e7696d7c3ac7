/*
 * Sets a ribbon category's visibility from the command it stands for: the control builds the
 * command, and that command fills in a default UI state.
 */
using DevExpress.Utils.Commands;
using DevExpress.XtraRichEdit.Commands;
namespace DevExpress.Xpf.RichEdit.Internal {
	#region RichEditCategoryUICommand
	public class RichEditCategoryUICommand : RichEditUICommand {
		public RichEditCategoryUICommand(RichEditControl richEditControl, RichEditCommandId id) : base(richEditControl, id) { }
		public void UpdateRibbonPageCategoryState() {
			if (Control == null)
				return;
			// The try/finally keeps the update count balanced, even on the early return for a null
			// command.
			IncUpdateStateCount();
			try {
				RichEditCommand command = Control.CreateCommand(CommandId);
				if (command == null)
					return;
				ICommandUIState state = command.CreateDefaultCommandUIState();
				command.UpdateUIState(state);
				IsVisible = state.Visible && state.Enabled;
			}
			finally {
				DecUpdateStateCount();
			}
		}
	}
	#endregion
}
