// Stand-in for the engine's command UI state: only the members the library calls.
namespace DevExpress.Utils.Commands {
	public interface ICommandUIState {
		object EditValue { get; set; }
		bool Checked { get; set; }
		bool Enabled { get; set; }
		bool Visible { get; set; }
	}
}
