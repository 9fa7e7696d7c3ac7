// Stand-in for the engine's commands that its command factory builds for each id: one plain command with the members of every command interface the library casts to.
using System.Drawing;
using DevExpress.XtraRichEdit.Forms;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Utils;

namespace DevExpress.XtraRichEdit.Commands {
	public class PlainRichEditCommand : RichEditCommand, IInsertTextCommand, IInsertSymbolCommand, IResizeInlinePictureCommand, IDragMoveContentCommand, IDragCopyExternalContentCommand, ICreateBookmarkCommand, IPasteSelectionCommand {
		public PlainRichEditCommand(IRichEditControl control)
			: base(control) {
		}
		public string Text { get; set; }
		public SymbolProperties SymbolInfo { get; set; }
		public Rectangle ObjectActualBounds { get; set; }
		public IRectangularObject RectangularObject { get; set; }
		public DocumentModelPosition Position { get; set; }
		public System.Windows.Forms.IDataObject DataObject { get; set; }
		public string BookmarkName { get; set; }
		public DocumentFormat Format { get; set; }
	}
}
