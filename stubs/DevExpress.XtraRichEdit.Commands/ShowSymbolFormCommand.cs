// Stand-in for the engine's ShowSymbolFormCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class ShowSymbolFormCommand : RichEditCommand {
		public ShowSymbolFormCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
