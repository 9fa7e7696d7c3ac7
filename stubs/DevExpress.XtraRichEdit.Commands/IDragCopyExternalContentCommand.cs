// Stand-in for the engine's external drop command interface: only the members the library uses.
namespace DevExpress.XtraRichEdit.Commands {
	public interface IDragCopyExternalContentCommand {
		System.Windows.Forms.IDataObject DataObject { get; set; }
	}
}
