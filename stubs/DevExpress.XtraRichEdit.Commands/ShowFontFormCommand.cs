// Stand-in for the engine's ShowFontFormCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class ShowFontFormCommand : RichEditCommand {
		public ShowFontFormCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
