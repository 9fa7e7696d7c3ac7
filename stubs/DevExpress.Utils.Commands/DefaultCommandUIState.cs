// Stand-in for the engine's default command UI state: plain properties.
namespace DevExpress.Utils.Commands {
	public class DefaultCommandUIState : ICommandUIState {
		public object EditValue { get; set; }
		public bool Checked { get; set; }
		public bool Enabled { get; set; }
		public bool Visible { get; set; }
	}
}
