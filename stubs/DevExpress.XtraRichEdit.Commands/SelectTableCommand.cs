// Stand-in for the engine's SelectTableCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class SelectTableCommand : RichEditCommand {
		public SelectTableCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
