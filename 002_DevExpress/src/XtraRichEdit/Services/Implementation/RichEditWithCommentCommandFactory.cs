using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit.Services.Implementation {
	/// <summary>
	/// Builds a command bound to the comment control, the main control or both.
	/// </summary>
	public delegate RichEditCommand RichEditWithCommentCommandFactory(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service);
}
