/*
 * Runs commands from the comment pane against both the comment control and the main control. The
 * shared command passes its UI texts and default state through from the comment command, and it
 * runs the comment command before the main one. The insert-text and insert-symbol variants copy
 * each input into both inner commands before a run. The picture-resize variant gives its input to
 * the comment command alone.
 */
using System.Drawing;
using DevExpress.Utils.Commands;
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Forms;
using DevExpress.XtraRichEdit.Localization;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Utils;

namespace DevExpress.XtraRichEdit.Services.Implementation {
	#region RichEditCommentSharedCommand
	/// <summary>
	/// The pane-side twin of RichEditWithCommentsSharedCommand: runs a command in the comment control
	/// and then repeats it in the main control, at the main selection taken from the comment one.
	/// Comment control events are detached for the whole run.
	/// </summary>
	public class RichEditCommentSharedCommand : RichEditCommentBaseCommand {
		public RichEditCommentSharedCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service) : base(commentControl, control, commandId, service) { }
		/// <summary>
		/// Caption, description and image all come from the comment command, so menus show the
		/// comment-side texts.
		/// </summary>
		public override XtraRichEditStringId DescriptionStringId { get { return CommentCommand.DescriptionStringId; } }
		public override XtraRichEditStringId MenuCaptionStringId { get { return CommentCommand.MenuCaptionStringId; } }
		public override string ImageName { get { return CommentCommand.ImageName; } }
		/// <summary>
		/// The order is: events detached, SetSelection, comment command, main command, events
		/// reattached. Both commands receive the same state object.
		/// </summary>
		public override void ForceExecute(ICommandUIState state) {
			UnsubscribeCommentControlEvents();
			SetSelection();
			CommentCommandForceExecute(state);
			CommandForceExecute(state);
			SubscribeCommentControlEvents();
		}
		/// <summary>
		/// Left empty, so no state refresh happens here; the state starts as the comment command's
		/// default.
		/// </summary>
		protected override void UpdateUIStateCore(ICommandUIState state) { }
		public override ICommandUIState CreateDefaultCommandUIState() {
			return CommentCommand.CreateDefaultCommandUIState();
		}
		/// <summary>
		/// Unlike ForceExecute, nothing runs when CanExecute is false, but the events are still
		/// subscribed again, because they were detached before the check.
		/// </summary>
		public override void Execute() {
			UnsubscribeCommentControlEvents();
			if (CanExecute()) {
				SetSelection();
				CommentCommandExecute();
				CommandExecute();
			}
			SubscribeCommentControlEvents();
		}
	}
	#endregion
	#region RichEditCommentInsertTextCommand
	public class RichEditCommentInsertTextCommand : RichEditCommentSharedCommand, IInsertTextCommand {
		public RichEditCommentInsertTextCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service) : base(commentControl, control, commandId, service) { }
		/// <summary>
		/// Setters write the comment command first, then the main one. Getters read the comment
		/// command only.
		/// </summary>
		public override CommandSourceType CommandSourceType {
			get { return ((IInsertTextCommand)CommentCommand).CommandSourceType; }
			set {
				((IInsertTextCommand)CommentCommand).CommandSourceType = value;
				((IInsertTextCommand)Command).CommandSourceType = value;
			}
		}
		/// <summary>
		/// Same pattern as CommandSourceType: setting the text once makes both commands insert the
		/// same string.
		/// </summary>
		public string Text {
			get { return ((IInsertTextCommand)CommentCommand).Text; }
			set {
				((IInsertTextCommand)CommentCommand).Text = value;
				((IInsertTextCommand)Command).Text = value;
			}
		}
	}
	#endregion
	#region RichEditCommentInsertSymbolCommand
	public class RichEditCommentInsertSymbolCommand : RichEditCommentSharedCommand, IInsertSymbolCommand {
		public RichEditCommentInsertSymbolCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service) : base(commentControl, control, commandId, service) { }
		/// <summary>
		/// Set on both commands so both runs use the same symbol; read from the comment command.
		/// </summary>
		public SymbolProperties SymbolInfo {
			get { return ((IInsertSymbolCommand)CommentCommand).SymbolInfo; }
			set {
				((IInsertSymbolCommand)CommentCommand).SymbolInfo = value;
				((IInsertSymbolCommand)Command).SymbolInfo = value;
			}
		}
	}
	#endregion
	#region RichEditCommentResizeInlinePictureCommand
	/// <summary>
	/// Bounds go only to the comment command, since the picture belongs to the comment document. The
	/// main document then takes the comment's content instead of replaying the resize.
	/// </summary>
	public class RichEditCommentResizeInlinePictureCommand : RichEditCommentSharedCommand, IResizeInlinePictureCommand {
		public RichEditCommentResizeInlinePictureCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service) : base(commentControl, control, commandId, service) { }
		public Rectangle ObjectActualBounds {
			get { return ((IResizeInlinePictureCommand)CommentCommand).ObjectActualBounds; }
			set { ((IResizeInlinePictureCommand)CommentCommand).ObjectActualBounds = value; }
		}
		public IRectangularObject RectangularObject {
			get { return ((IResizeInlinePictureCommand)CommentCommand).RectangularObject; }
			set { ((IResizeInlinePictureCommand)CommentCommand).RectangularObject = value; }
		}
		/// <summary>
		/// Replaces the main command's run. When there is no bookmark at the comment selection, or
		/// no comment is found for it, nothing is copied. Otherwise the comment's content is
		/// refilled from the comment document's main piece table.
		/// </summary>
		protected internal override void CommandExecute() {
			Bookmark bookmark = CommentControl.GetBookmarkFromSelection();
			if (bookmark == null)
				return;
			Comment comment = CommentControl.FindCommentFromSelection(bookmark);
			if (comment != null) {
				RichEditCommentCommandHelper helper = new RichEditCommentCommandHelper(CommentControl, MainControl);
				helper.CopyFromReviewingPaneCore(bookmark, comment, CommentDocumentModel.MainPieceTable);
			}
		}
	}
	#endregion
}
