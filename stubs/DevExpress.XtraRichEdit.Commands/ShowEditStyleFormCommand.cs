// Stand-in for the engine's ShowEditStyleFormCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class ShowEditStyleFormCommand : RichEditCommand {
		public ShowEditStyleFormCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
