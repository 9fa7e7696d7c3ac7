/*
 * Declares the comment-pane command types, none of which adds members. Those in the first group
 * hand the comment control to their engine base command, so the form or action each one opens is
 * bound to the comment control. Those in the second group hand the comment control, main control,
 * command id and factory service unchanged to RichEditWithCommentsSharedCommand. Their
 * constructors take the same four parameters, in the same order, as the
 * RichEditWithCommentCommandFactory delegate.
 */
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit.Services.Implementation {
	// The pane's own commands: each is the engine's command bound to the comment control.
	#region RichEditCommentShowPasteSpecialFormCommand
	public class RichEditCommentShowPasteSpecialFormCommand : ShowPasteSpecialFormCommand {
		/// <summary>
		/// With RichEditCommandStorage, a factory compiled from a one-parameter constructor like
		/// this binds that parameter to the factory argument typed InnerCommentControl, or else to
		/// the first argument assignable to it; every other factory argument goes unused.
		/// </summary>
		public RichEditCommentShowPasteSpecialFormCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	#region RichEditCommentShowFontFormCommand
	public class RichEditCommentShowFontFormCommand : ShowFontFormCommand {
		public RichEditCommentShowFontFormCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	#region RichEditCommentShowParagraphFormCommand
	public class RichEditCommentShowParagraphFormCommand : ShowParagraphFormCommand {
		public RichEditCommentShowParagraphFormCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	#region RichEditCommentShowNumberingListFormCommand
	public class RichEditCommentShowNumberingListFormCommand : ShowNumberingListFormCommand {
		public RichEditCommentShowNumberingListFormCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	#region RichEditCommentShowHyperlinkFormCommand
	public class RichEditCommentShowHyperlinkFormCommand : ShowHyperlinkFormCommand {
		public RichEditCommentShowHyperlinkFormCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	#region RichEditCommentCreateHyperlinkContextMenuItemCommand
	public class RichEditCommentCreateHyperlinkContextMenuItemCommand : CreateHyperlinkContextMenuItemCommand {
		public RichEditCommentCreateHyperlinkContextMenuItemCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	#region RichEditCommentEditHyperlinkCommand
	public class RichEditCommentEditHyperlinkCommand : EditHyperlinkCommand {
		public RichEditCommentEditHyperlinkCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	#region RichEditCommentShowEditStyleFormCommand
	public class RichEditCommentShowEditStyleFormCommand : ShowEditStyleFormCommand {
		public RichEditCommentShowEditStyleFormCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	#region RichEditCommentFindCommand
	public class RichEditCommentFindCommand : FindCommand {
		public RichEditCommentFindCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	#region RichEditCommentReplaceCommand
	public class RichEditCommentReplaceCommand : ReplaceCommand {
		public RichEditCommentReplaceCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	#region RichEditCommentReplaceInnerCommand
	/// <summary>
	/// Bound to the same comment control as RichEditCommentReplaceCommand, so the replace command
	/// and its inner step share one control.
	/// </summary>
	public class RichEditCommentReplaceInnerCommand : ReplaceInnerCommand {
		public RichEditCommentReplaceInnerCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	#region RichEditCommentInsertPictureInnerCommand
	/// <summary>
	/// The inner insert-picture and insert-table steps are bound the same way: each takes only the
	/// comment control.
	/// </summary>
	public class RichEditCommentInsertPictureInnerCommand : InsertPictureInnerCommand {
		public RichEditCommentInsertPictureInnerCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	#region RichEditCommentInsertTableInnerCommand
	public class RichEditCommentInsertTableInnerCommand : InsertTableInnerCommand {
		public RichEditCommentInsertTableInnerCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	#region RichEditCommentShowSymbolFormCommand
	public class RichEditCommentShowSymbolFormCommand : ShowSymbolFormCommand {
		public RichEditCommentShowSymbolFormCommand(InnerCommentControl commentControl)
			: base(commentControl) {
		}
	}
	#endregion
	// The main-side commands that are run in the main control and repeated in the comment control.
	#region RichEditWithCommentsInsertTableCommand
	public class RichEditWithCommentsInsertTableCommand : RichEditWithCommentsSharedCommand {
		/// <summary>
		/// Only the type differs from RichEditWithCommentsSharedCommand. The id it runs under is
		/// whatever the caller passes, so one type can serve more than one id.
		/// </summary>
		public RichEditWithCommentsInsertTableCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
	}
	#endregion
	#region RichEditWithCommentsInsertPictureCommand
	public class RichEditWithCommentsInsertPictureCommand : RichEditWithCommentsSharedCommand {
		public RichEditWithCommentsInsertPictureCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
	}
	#endregion
	#region RichEditWithCommentsTableStyleGalleryCommandBase
	/// <summary>
	/// Like the two classes above, this one is concrete and forwards every argument unchanged. The
	/// gallery command it stands for is fixed by the id handed in.
	/// </summary>
	public class RichEditWithCommentsTableStyleGalleryCommandBase : RichEditWithCommentsSharedCommand {
		public RichEditWithCommentsTableStyleGalleryCommandBase(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
	}
	#endregion
}
