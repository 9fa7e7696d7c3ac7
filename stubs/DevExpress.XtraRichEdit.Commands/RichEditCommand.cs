// Stand-in for the engine's command base: only the members the library calls or overrides.
using DevExpress.Utils.Commands;
using DevExpress.XtraRichEdit.Localization;

namespace DevExpress.XtraRichEdit.Commands {
	public class RichEditCommand {
		readonly IRichEditControl control;
		public RichEditCommand(IRichEditControl control) {
			this.control = control;
		}
		public IRichEditControl Control { get { return control; } }
		public virtual RichEditCommandId Id { get { return default(RichEditCommandId); } }
		public virtual XtraRichEditStringId DescriptionStringId { get { return default(XtraRichEditStringId); } }
		public virtual XtraRichEditStringId MenuCaptionStringId { get { return default(XtraRichEditStringId); } }
		public virtual string ImageName { get { return null; } }
		public virtual CommandSourceType CommandSourceType { get; set; }
		public virtual void Execute() {
		}
		public virtual void ForceExecute(ICommandUIState state) {
		}
		/// <summary>
		/// Always false in this stub; the engine instead reports whether the command is enabled for
		/// the control's current state.
		/// </summary>
		public bool CanExecute() {
			return false;
		}
		public virtual ICommandUIState CreateDefaultCommandUIState() {
			return new DefaultCommandUIState();
		}
		public virtual void UpdateUIState(ICommandUIState state) {
		}
		protected virtual void UpdateUIStateCore(ICommandUIState state) {
		}
	}
}
