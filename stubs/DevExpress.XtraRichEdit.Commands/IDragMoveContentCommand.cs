// Stand-in for the engine's drag command interface: only the members the library uses.
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Commands {
	public interface IDragMoveContentCommand {
		DocumentModelPosition Position { get; set; }
	}
}
