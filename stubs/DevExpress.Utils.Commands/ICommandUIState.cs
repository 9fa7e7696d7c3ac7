// Stand-in for a command's UI state.
namespace DevExpress.Utils.Commands {
	public interface ICommandUIState {
		bool Visible { get; set; }
		bool Enabled { get; set; }
	}
}
