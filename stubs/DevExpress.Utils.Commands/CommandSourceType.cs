// Stand-in for the engine's command source kinds: a type only.
namespace DevExpress.Utils.Commands {
	public enum CommandSourceType {
		Unknown
	}
}
