// Stand-in for the engine's paste command interface: only the members the library uses.
namespace DevExpress.XtraRichEdit.Commands {
	public interface IPasteSelectionCommand {
		DocumentFormat Format { get; set; }
	}
}
