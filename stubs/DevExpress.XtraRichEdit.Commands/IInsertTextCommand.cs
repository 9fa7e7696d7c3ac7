// Stand-in for the engine's insert-text command interface: only the members the library uses.
using DevExpress.Utils.Commands;

namespace DevExpress.XtraRichEdit.Commands {
	public interface IInsertTextCommand {
		CommandSourceType CommandSourceType { get; set; }
		string Text { get; set; }
	}
}
