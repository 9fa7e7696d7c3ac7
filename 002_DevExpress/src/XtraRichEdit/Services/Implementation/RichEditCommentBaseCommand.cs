/*
 * Runs one editor command against both the comment editing control and the main rich edit control
 * by holding two instances of the same command id, both fetched from the factory service's command
 * repository. Derived commands pick which instance runs through the Execute and ForceExecute
 * wrappers. They can mute the comment control's events around a step and copy table changes from
 * the comment document into the main one once its history has grown. The reported UI state is the
 * main command's state, narrowed by the comment command's state while the main document's active
 * piece table is a comment. A disabled variant always shows as visible, disabled and unchecked,
 * and does nothing when run.
 */
namespace DevExpress.XtraRichEdit.Services.Implementation {
	using DevExpress.Office.History;
	using DevExpress.Office.Import;
	using DevExpress.Office.Internal;
	using DevExpress.Office.Model;
	using DevExpress.Office.Services;
	using DevExpress.Office.Services.Implementation;
	using DevExpress.Services;
	using DevExpress.Utils;
	using DevExpress.Utils.Commands;
	using DevExpress.Xpf.RichEdit;
	using DevExpress.XtraRichEdit.API.Native;
	using DevExpress.XtraRichEdit.Commands;
	using DevExpress.XtraRichEdit.Commands.Internal;
	using DevExpress.XtraRichEdit.Internal;
	using DevExpress.XtraRichEdit.Localization;
	using DevExpress.XtraRichEdit.Model;
	using DevExpress.XtraRichEdit.Model.History;

	public abstract class RichEditCommentBaseCommand : RichEditCommand {
		RichEditCommand commentCommand;
		RichEditCommand command;
		InnerCommentControl commentControl;
		RichEditControl control;
		protected RichEditCommentBaseCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(control) {
			this.commentControl = commentControl;
			this.control = control;
			// Both instances are requested with the same commandId, so they differ only in the
			// control they are bound to: the first edits the comment control, the second the main
			// control.
			commentCommand = CreateCommandCore(commandId, commentControl, service);
			command = CreateCommandCore(commandId, control, service);
		}
		protected internal RichEditCommand CommentCommand { get { return commentCommand; } }
		protected internal RichEditCommand Command { get { return command; } }
		protected InnerCommentControl CommentControl { get { return commentControl; } }
		protected RichEditControl MainControl { get { return control; } }
		/// <summary>
		/// Read through ActiveView on every access, so it follows whichever document model the main
		/// control's view currently shows.
		/// </summary>
		protected DocumentModel MainDocumentModel { get { return MainControl.ActiveView.DocumentModel; } }
		protected DocumentModel CommentDocumentModel { get { return CommentControl.DocumentModel; } }
		/// <summary>
		/// The reported Id is taken from the main-control instance, which was requested with the
		/// same id as the comment instance.
		/// </summary>
		public override RichEditCommandId Id { get { return command.Id; } }
		RichEditCommand CreateCommandCore(RichEditCommandId commandId, IRichEditControl control, RichEditCommandFactoryService service) {
			return service.CommandRepository.GetCommand(commandId, control, () => null);
		}
		/// <summary>
		/// Detaches reviewing-pane events, then locks selection-changed events;
		/// SubscribeCommentControlEvents undoes these in the reverse order, and callers bracket a
		/// command run with this pair.
		/// </summary>
		protected internal virtual void UnsubscribeCommentControlEvents() {
			CommentControl.UnsubscribeShowReviewingPaneEvents();
			CommentControl.LockSelectionChangedEvent();
		}
		protected internal virtual void SubscribeCommentControlEvents() {
			CommentControl.UnlockSelectionChangedEvent();
			CommentControl.SubscribeShowReviewingPaneEvents();
		}
		protected internal virtual void CommandForceExecute(ICommandUIState state) {
			Command.ForceExecute(state);
		}
		protected internal virtual void CommentCommandForceExecute(ICommandUIState state) {
			CommentCommand.ForceExecute(state);
		}
		protected internal virtual void CommandExecute() {
			Command.Execute();
		}
		protected internal virtual void CommentCommandExecute() {
			CommentCommand.Execute();
		}
		protected internal virtual void SetSelectionInCommentControl() {
			// Each selection helper below builds a new RichEditCommentCommandHelper over the two
			// controls, so no helper state is kept between calls.
			RichEditCommentCommandHelper commentHelper = new RichEditCommentCommandHelper(CommentControl, MainControl);
			commentHelper.SetSelectionInCommentControl();
		}
		protected internal virtual void UpdateSelectionInCommentControl() {
			RichEditCommentCommandHelper commentHelper = new RichEditCommentCommandHelper(CommentControl, MainControl);
			commentHelper.UpdateSelectionInCommentControl();
		}
		protected internal virtual void SetSelection() {
			RichEditCommentCommandHelper commentHelper = new RichEditCommentCommandHelper(CommentControl, MainControl);
			commentHelper.SetSelection();
		}
		/// <summary>
		/// oldHistoryItemCount must be the comment history's item count taken before the command
		/// ran; table properties are copied only when the helper sees that the history changed
		/// since then.
		/// </summary>
		protected internal void CopyTablePropertiesFromCommentControl(int oldHistoryItemCount) {
			RichEditCommentCommandHelper commentHelper = new RichEditCommentCommandHelper(CommentControl, MainControl);
			if(commentHelper.HistoryIsChanged(oldHistoryItemCount))
				commentHelper.CopyTablePropertiesFromCommentControl();
		}
		/// <summary>
		/// Returns true only when the comment command cannot execute, after re-syncing the comment
		/// control's selection; returns false and leaves the selection alone otherwise.
		/// </summary>
		protected internal virtual bool SelectionInCommentControlIsUpdated() {
			if(!CommentCommand.CanExecute()) {
				UpdateSelectionInCommentControl();
				return true;
			}
			return false;
		}
		public override void UpdateUIState(ICommandUIState state) {
			Command.UpdateUIState(state);
			if(MainDocumentModel.ActivePieceTable.IsComment) {
				// A fresh default state is used so the comment command cannot overwrite the
				// caller's state; only its Enabled and Visible are then AND-ed in. For example,
				// main enabled plus comment disabled gives disabled.
				ICommandUIState visibleState = CommentCommand.CreateDefaultCommandUIState();
				CommentCommand.UpdateUIState(visibleState);
				state.Enabled &= visibleState.Enabled;
				state.Visible &= visibleState.Visible;
			}
		}
		/// <summary>
		/// True when the main history count differs from the comment history count. An open,
		/// non-empty comment transaction counts as one pending item: main 5 with comment 4 plus a
		/// transaction gives 4 + 1 = 5, so false; comment 4 with no transaction gives true.
		/// </summary>
		protected bool CanAddFakeHistoryItemInCommentControl() {
			int transactionHistoryItemCount = 0;
			if(CommentDocumentModel.History.TransactionLevel > 0 && CommentDocumentModel.History.Transaction != null && CommentDocumentModel.History.Transaction.Items.Count > 0) {
				transactionHistoryItemCount = 1;
			}
			return MainControl.InnerControl.DocumentModel.History.Count != CommentDocumentModel.History.Count + transactionHistoryItemCount;
		}
	}
	public class RichEditCommentDisableBaseCommand : RichEditCommentBaseCommand {
		public RichEditCommentDisableBaseCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
		public override XtraRichEditStringId DescriptionStringId { get { return Command.DescriptionStringId; } }
		public override XtraRichEditStringId MenuCaptionStringId { get { return Command.MenuCaptionStringId; } }
		public override string ImageName { get { return Command.ImageName; } }
		/// <summary>
		/// Left empty so that running this command changes nothing.
		/// </summary>
		public override void ForceExecute(ICommandUIState state) { }
		protected override void UpdateUIStateCore(ICommandUIState state) {
			state.Visible = true;
			state.Enabled = false;
			state.Checked = false;
		}
		/// <summary>
		/// Calls UpdateUIStateCore directly instead of the base logic, so neither wrapped command
		/// is consulted.
		/// </summary>
		public override void UpdateUIState(ICommandUIState state) {
			UpdateUIStateCore(state);
		}
	}
}
