// Stand-in for the engine's InsertPictureInnerCommand: a constructor only.
namespace DevExpress.XtraRichEdit.Commands {
	public class InsertPictureInnerCommand : RichEditCommand {
		public InsertPictureInnerCommand(IRichEditControl control)
			: base(control) {
		}
	}
}
