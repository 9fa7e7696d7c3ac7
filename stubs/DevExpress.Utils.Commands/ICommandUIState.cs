// Stand-in for the engine's command UI state: only the members the library uses.
namespace DevExpress.Utils.Commands
{
	public interface ICommandUIState
	{
		bool Enabled { get; set; }
		bool Visible { get; set; }
		bool Checked { get; set; }
	}
}
