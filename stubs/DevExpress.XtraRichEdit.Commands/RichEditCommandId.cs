// Stand-in for the engine's command identifiers.
namespace DevExpress.XtraRichEdit.Commands {
	public enum RichEditCommandId { None }
}
