using DevExpress.XtraRichEdit.Commands;
namespace DevExpress.Xpf.RichEdit.Internal {
	/// <summary>
	/// A command of the control's bars and ribbon, named by its id. The update-state count is
	/// raised while a state refresh is under way.
	/// </summary>
	public class RichEditUICommand {
		readonly RichEditControl control;
		readonly RichEditCommandId commandId;
		int updateStateCount;
		public RichEditUICommand(RichEditControl control, RichEditCommandId commandId) {
			this.control = control;
			this.commandId = commandId;
		}
		public RichEditControl Control { get { return control; } }
		public RichEditCommandId CommandId { get { return commandId; } }
		public bool IsVisible { get; set; }
		protected void IncUpdateStateCount() {
			updateStateCount++;
		}
		protected void DecUpdateStateCount() {
			updateStateCount--;
		}
	}
}
