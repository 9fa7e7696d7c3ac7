// Stand-in for the engine's insert-symbol command interface: only the members the library uses.
using DevExpress.XtraRichEdit.Forms;

namespace DevExpress.XtraRichEdit.Commands {
	public interface IInsertSymbolCommand {
		SymbolProperties SymbolInfo { get; set; }
	}
}
