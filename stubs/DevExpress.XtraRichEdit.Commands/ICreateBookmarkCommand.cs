// Stand-in for the engine's bookmark command interface: only the members the library uses.
namespace DevExpress.XtraRichEdit.Commands {
	public interface ICreateBookmarkCommand {
		string BookmarkName { get; set; }
	}
}
