/*
 * Adapts standard editor commands so that they work from the comment control and keep the comment
 * document and the main document in step. Form-based table-cell commands subclass the stock
 * command on the comment control. They keep a second copy bound to the comment control and a third
 * bound to the linked main RichEditControl, show their form through the comment control, and apply
 * the form's result to both copies. Commands built on the shared base types take a command id and
 * factory service. Several take a snapshot of the comment history count, run the command, and copy
 * table or floating-object properties to the main control only if the history grew. Others forward
 * a setting such as a position, data object or bookmark name to both wrapped commands. The
 * spell-check command listens for word corrections only while it runs and copies each corrected
 * comment back through the helper.
 */
using System.Windows;
using DevExpress.Xpf.RichEdit;
using DevExpress.Xpf.Ribbon;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraRichEdit.Services.Implementation;
using DevExpress.Utils.Commands;

namespace DevExpress.XtraRichEdit.Services.Implementation {
	#region RichEditCommentShowFloatingObjectLayoutOptionsFormCommand
	public class RichEditCommentShowFloatingObjectLayoutOptionsFormCommand : ShowFloatingObjectLayoutOptionsFormCommand {
		public RichEditCommentShowFloatingObjectLayoutOptionsFormCommand(InnerCommentControl commentControl)
			: base(commentControl) {
			this.commentControl = commentControl;
			// A separate inner command on the same comment control handles both UI state and
			// execution, so the base class's own execution path is not used.
			this.commentCommand = CreateCommandCore(commentControl);
		}
		InnerCommentControl commentControl;
		ShowFloatingObjectLayoutOptionsFormCommand commentCommand;
		protected RichEditControl RichEditControl { get { return commentControl.RichEditControl; } }
		private DocumentModel CommentDocumentModel { get { return commentControl.DocumentModel; } }
		private ShowFloatingObjectLayoutOptionsFormCommand CreateCommandCore(RichEditControl control) {
			return new ShowFloatingObjectLayoutOptionsFormCommand(control);
		}
		public override void UpdateUIState(ICommandUIState state) {
			commentCommand.UpdateUIState(state);
		}
		public override void ForceExecute(ICommandUIState state) {
			// Only floating pictures or text boxes are handled; for any other object type
			// ForceExecute does nothing.
			if (commentCommand.ObjectType == Commands.ObjectType.FloatingPictureOrTextBox) {
				// The comment history count is recorded before the form runs so that
				// HistoryIsChanged can tell whether the form committed a change.
				int historySize = CommentDocumentModel.History.Items.Count;
				// The inner command is told not to convert the object to a floating object before
				// it executes.
				commentCommand.AllowConvertToFloatingObject = false;
				commentCommand.ForceExecute(state);
				RichEditCommentCommandHelper helper = new RichEditCommentCommandHelper(commentControl, commentControl.RichEditControl);
				// Layout options are copied to the main control only when the comment history
				// grew, so a cancelled form copies nothing.
				if (helper.HistoryIsChanged(historySize))
					helper.CopyFloatingObjectLayoutOptionsFromCommentControl(commentCommand.ObjectType);
			}
		}
		/// <summary>
		/// Overridden as empty, so the base class shows no form on this path.
		/// </summary>
		protected override void ShowFloatingInlineObjectLayoutOptionsFormForFloatingObjectAnchorRun() { }
	}
	#endregion
	#region RichEditCommentShowTablePropertiesFormCommandBase
	public class RichEditCommentShowTablePropertiesFormCommandBase : RichEditCommentSharedCommand {
		public RichEditCommentShowTablePropertiesFormCommandBase(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
		/// <summary>
		/// Only the comment-control command executes here; the main document receives the change
		/// solely through the table-property copy that follows.
		/// </summary>
		public override void Execute() {
			int historySize = CommentDocumentModel.History.Items.Count;
			CommentCommandExecute();
			CopyTablePropertiesFromCommentControl(historySize);
		}		
	}
	#endregion
	#region RichEditCommentShowDeleteTableCellsFormCommand
	public class RichEditCommentShowDeleteTableCellsFormCommand : ShowDeleteTableCellsFormCommand {
		public RichEditCommentShowDeleteTableCellsFormCommand(InnerCommentControl commentControl)
			: base(commentControl) {
			this.commentControl = commentControl;
			commentCommand = CreateCommandCore(commentControl);
			// The third instance is bound to the main control that the comment control is linked
			// to, so the form's result can be applied there as well.
			command = CreateCommandCore(commentControl.RichEditControl);
		}
		InnerCommentControl commentControl;
		ShowDeleteTableCellsFormCommand commentCommand;
		ShowDeleteTableCellsFormCommand command;
		private ShowDeleteTableCellsFormCommand CreateCommandCore(RichEditControl control) {
			return new ShowDeleteTableCellsFormCommand(control);
		}
		public override void UpdateUIState(ICommandUIState state) {
			commentCommand.UpdateUIState(state);
		}
		/// <summary>
		/// The form is shown through the comment control, and its result comes back through
		/// ShowInsertDeleteTableCellsFormCallback.
		/// </summary>
		protected internal override void ShowInsertDeleteTableCellsForm(TableCellsParameters parameters, ShowInsertDeleteTableCellsFormCallback callback, object callbackData) {
			commentControl.ShowDeleteTableCellsForm(parameters, callback, callbackData);
		}
		/// <summary>
		/// The same parameters and callbackData are applied first to the comment document and then
		/// to the main document.
		/// </summary>
		protected internal override void ShowInsertDeleteTableCellsFormCallback(TableCellsParameters parameters, object callbackData) {
			commentCommand.ShowInsertDeleteTableCellsFormCallback(parameters, callbackData);
			command.ShowInsertDeleteTableCellsFormCallback(parameters, callbackData);
		}
	}
	#endregion
	#region RichEditCommentCheckSpellingCommand
	public class RichEditCommentCheckSpellingCommand : CheckSpellingCommand {
		public RichEditCommentCheckSpellingCommand(IRichEditControl control)
			: base(control) {
		}
		/// <summary>
		/// The control given to the constructor is cast on each access, so anything other than an
		/// InnerCommentControl raises InvalidCastException here.
		/// </summary>
		InnerCommentControl CommentControl { get { return (InnerCommentControl)Control; } }
		RichEditControl RichEditControl { get { return CommentControl.RichEditControl; } }
		/// <summary>
		/// The spell checker comes from the main control's document server, so the handler below is
		/// attached to that checker.
		/// </summary>
		protected override DevExpress.XtraSpellChecker.ISpellChecker SpellChecker {
			get { return RichEditControl.InnerDocumentServer.SpellChecker; }
		}
		void SpellChecker_AfterCheckWord(object sender, DevExpress.XtraSpellChecker.AfterCheckWordEventArgs e) {
			// Only operations that alter text or the dictionary go on; any other operation returns
			// without copying anything.
			if (e.Operation != DevExpress.XtraSpellChecker.SpellCheckOperation.Change &&
				e.Operation != DevExpress.XtraSpellChecker.SpellCheckOperation.SilentChange &&
				e.Operation != DevExpress.XtraSpellChecker.SpellCheckOperation.AddToDictionary &&
				e.Operation != DevExpress.XtraSpellChecker.SpellCheckOperation.Delete &&
				e.Operation != DevExpress.XtraSpellChecker.SpellCheckOperation.ChangeAll)
				return;
			// A copy needs both a bookmark at the selection and a comment found from it; a null at
			// either step skips the copy.
			Bookmark bookmark = CommentControl.GetBookmarkFromSelection();
			if (bookmark != null) {
				Comment comment = CommentControl.FindCommentFromSelection(bookmark);
				if (comment != null) {
					// The comment control's main piece table is the source, so its corrected text
					// is copied back through the helper.
					PieceTable sourcePieceTable = CommentControl.DocumentModel.MainPieceTable;
					RichEditCommentCommandHelper helper = new RichEditCommentCommandHelper(CommentControl, RichEditControl);
					helper.CopyFromReviewingPaneCore(bookmark, comment, sourcePieceTable);
				}
			}
		}
		void SubscribeToAfterCheckWord() {
			if (SpellChecker != null)
				SpellChecker.AfterCheckWord += SpellChecker_AfterCheckWord;
		}
		void UnsubscribeFromAfterCheckWord() {
			if (SpellChecker != null)
				SpellChecker.AfterCheckWord -= SpellChecker_AfterCheckWord;
		}
		/// <summary>
		/// The handler is attached only for the duration of the base spell check, so corrections
		/// made at other times are not copied.
		/// </summary>
		public override void ForceExecute(ICommandUIState state) {
			SubscribeToAfterCheckWord();
			base.ForceExecute(state);
			UnsubscribeFromAfterCheckWord();
		}
	}
	#endregion
	#region RichEditCommentShowDeleteTableCellsFormMenuCommand
	public class RichEditCommentShowDeleteTableCellsFormMenuCommand : ShowDeleteTableCellsFormMenuCommand {
		public RichEditCommentShowDeleteTableCellsFormMenuCommand(InnerCommentControl commentControl)
			: base(commentControl) {
			this.commentControl = commentControl;
			commentCommand = CreateCommandCore(commentControl);
			command = CreateCommandCore(commentControl.RichEditControl);
		}
		InnerCommentControl commentControl;
		ShowDeleteTableCellsFormMenuCommand commentCommand;
		ShowDeleteTableCellsFormMenuCommand command;
		private ShowDeleteTableCellsFormMenuCommand CreateCommandCore(RichEditControl control) {
			return new ShowDeleteTableCellsFormMenuCommand(control);
		}
		public override void UpdateUIState(ICommandUIState state) {
			commentCommand.UpdateUIState(state);
		}
		/// <summary>
		/// As in the non-menu variant, the form is shown by the comment control and its result is
		/// applied to both documents.
		/// </summary>
		protected internal override void ShowInsertDeleteTableCellsForm(TableCellsParameters parameters, ShowInsertDeleteTableCellsFormCallback callback, object callbackData) {
			commentControl.ShowDeleteTableCellsForm(parameters, callback, callbackData);
		}
		/// <summary>
		/// The parameters go to the comment-bound instance first and then to the main-bound one.
		/// </summary>
		protected internal override void ShowInsertDeleteTableCellsFormCallback(TableCellsParameters parameters, object callbackData) {
			commentCommand.ShowInsertDeleteTableCellsFormCallback(parameters, callbackData);
			command.ShowInsertDeleteTableCellsFormCallback(parameters, callbackData);
		}
	}
	#endregion
	#region RichEditCommentShowSplitTableCellsFormCommand
	public class RichEditCommentShowSplitTableCellsFormCommand : ShowSplitTableCellsFormCommand {
		public RichEditCommentShowSplitTableCellsFormCommand(InnerCommentControl commentControl)
			: base(commentControl) {
			this.commentControl = commentControl;
			commentCommand = CreateCommandCore(commentControl);
			command = CreateCommandCore(commentControl.RichEditControl);
		}
		InnerCommentControl commentControl;
		ShowSplitTableCellsFormCommand commentCommand;
		ShowSplitTableCellsFormCommand command;
		private ShowSplitTableCellsFormCommand CreateCommandCore(RichEditControl control) {
			return new ShowSplitTableCellsFormCommand(control);
		}
		public override void UpdateUIState(ICommandUIState state) {
			commentCommand.UpdateUIState(state);
		}
		/// <summary>
		/// The split form is shown through the comment control; its result returns through
		/// ShowSplitTableCellsFormCallback.
		/// </summary>
		protected internal override void ShowSplitTableCellsForm(SplitTableCellsParameters parameters, ShowSplitTableCellsFormCallback callback, object callbackData) {
			commentControl.ShowSplitTableCellsForm(parameters, callback, callbackData);
		}
		/// <summary>
		/// One set of split parameters is applied to the comment document and then to the main
		/// document.
		/// </summary>
		protected internal override void ShowSplitTableCellsFormCallback(SplitTableCellsParameters parameters, object callbackData) {
			commentCommand.ShowSplitTableCellsFormCallback(parameters, callbackData);
			command.ShowSplitTableCellsFormCallback(parameters, callbackData);
		}
	}
	#endregion
	#region RichEditCommentShowSplitTableCellsFormMenuCommand
	public class RichEditCommentShowSplitTableCellsFormMenuCommand : ShowSplitTableCellsFormMenuCommand {
		public RichEditCommentShowSplitTableCellsFormMenuCommand(InnerCommentControl commentControl)
			: base(commentControl) {
			this.commentControl = commentControl;
			commentCommand = CreateCommandCore(commentControl);
			command = CreateCommandCore(commentControl.RichEditControl);
		}
		InnerCommentControl commentControl;
		ShowSplitTableCellsFormMenuCommand commentCommand;
		ShowSplitTableCellsFormMenuCommand command;
		private ShowSplitTableCellsFormMenuCommand CreateCommandCore(RichEditControl control) {
			return new ShowSplitTableCellsFormMenuCommand(control);
		}
		public override void UpdateUIState(ICommandUIState state) {
			commentCommand.UpdateUIState(state);
		}
		protected internal override void ShowSplitTableCellsForm(SplitTableCellsParameters parameters, ShowSplitTableCellsFormCallback callback, object callbackData) {
			commentControl.ShowSplitTableCellsForm(parameters, callback, callbackData);
		}
		/// <summary>
		/// Same two-step application as the non-menu split command: comment instance first, main
		/// instance second.
		/// </summary>
		protected internal override void ShowSplitTableCellsFormCallback(SplitTableCellsParameters parameters, object callbackData) {
			commentCommand.ShowSplitTableCellsFormCallback(parameters, callbackData);
			command.ShowSplitTableCellsFormCallback(parameters, callbackData);
		}
	}
	#endregion
	#region RichEditWithCommentsChangeTableCellsBorderAndShadingCommandBase
	/// <summary>
	/// Adds no members; all of its behaviour comes from the shared base for the given command id.
	/// </summary>
	public class RichEditWithCommentsChangeTableCellsBorderAndShadingCommandBase : RichEditWithCommentsSharedCommand {
		public RichEditWithCommentsChangeTableCellsBorderAndShadingCommandBase(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
	}
	#endregion
	#region RichEditWithCommentsChangeTableStyleCommand
	public class RichEditWithCommentsChangeTableStyleCommand : RichEditWithCommentsSharedCommand {
		public RichEditWithCommentsChangeTableStyleCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
		protected internal override void CommentCommandForceExecute(ICommandUIState state) {
			// The history count is recorded before the style copy and the command run, so that
			// copied styles also count as a change.
			int historySize = CommentDocumentModel.History.Items.Count;
			// BeginUpdate and EndUpdate bracket the style copy and the command run as one batch,
			// and EndUpdate runs even if either step throws.
			CommentDocumentModel.BeginUpdate();
			try {
				// CopyStylesCore receives the table styles of both models before the comment
				// command runs, so the style being applied is found in the comment document.
				DocumentModelCopyCommand.CopyStylesCore(CommentDocumentModel.TableStyles, MainDocumentModel.TableStyles, true);
				base.CommentCommandForceExecute(state);
			}
			finally {
				CommentDocumentModel.EndUpdate();
			}
			// Runs after EndUpdate, so the comment document has finished updating before its table
			// properties are copied.
			CopyTablePropertiesFromCommentControl(historySize);
		}
	}
	#endregion
	#region RichEditCommentShowLanguageFormCommand
	public class RichEditCommentShowLanguageFormCommand : ShowLanguageFormCommand {
		public RichEditCommentShowLanguageFormCommand(InnerCommentControl commentControl)
			: base(commentControl) {
			this.commentControl = commentControl;
			commentCommand = CreateCommandCore(commentControl);
		}
		InnerCommentControl commentControl;
		ShowLanguageFormCommand commentCommand;
		private ShowLanguageFormCommand CreateCommandCore(RichEditControl control) {
			return new ShowLanguageFormCommand(control);
		}
		public override void UpdateUIState(ICommandUIState state) {
			commentCommand.UpdateUIState(state);
		}
		/// <summary>
		/// Execution is handed to the inner comment command instead of the base implementation.
		/// </summary>
		protected internal override void ExecuteCore() {
			commentCommand.Execute();
		}
		/// <summary>
		/// Position mapping is forwarded to the inner command, so the base class's own mapping is
		/// not used.
		/// </summary>
		protected internal override DocumentLogPosition ChangePosition(DocumentModelPosition pos) {
			return commentCommand.ChangePosition(pos);
		}
	}
	#endregion
	#region RichEditWithCommentsToggleRowColumnCommandBase
	public class RichEditWithCommentsToggleRowColumnCommandBase : RichEditWithCommentsSharedCommand {
		public RichEditWithCommentsToggleRowColumnCommandBase(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
	}
	#endregion
	#region RichEditWithCommentsProtectUnprotectDocumentCommandBase
	public class RichEditWithCommentsProtectUnprotectDocumentCommandBase : RichEditWithCommentsSharedCommand {
		public RichEditWithCommentsProtectUnprotectDocumentCommandBase(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
		/// <summary>
		/// Comment-control events are muted for the whole step; the read-only history item goes in
		/// before the main command runs, and events come back only afterwards.
		/// </summary>
		public override void Execute() {
			UnsubscribeCommentControlEvents();
			AddReadOnlyPropertyChangedHistoryItem();
			CommandExecute();
			SubscribeCommentControlEvents();
		}
		private void AddReadOnlyPropertyChangedHistoryItem() {
			// The item is added only when the main document's active piece table is a comment; it
			// goes into the comment document's history.
			if (MainDocumentModel.ActivePieceTable.IsComment) {
				PieceTable commentPieceTable = CommentDocumentModel.ActivePieceTable;
				Model.History.ReadOnlyPropertyChangedHistoryItem item = new DevExpress.XtraRichEdit.Model.History.ReadOnlyPropertyChangedHistoryItem(commentPieceTable);
				CommentDocumentModel.History.Add(item);
			}
		}
	}
	#endregion
	#region RichEditWithCommentsSomeKeyboardCommandBase
	public class RichEditWithCommentsSomeKeyboardCommandBase : RichEditWithCommentsSharedCommand {
		public RichEditWithCommentsSomeKeyboardCommandBase(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
		public override void Execute() {
			UnsubscribeCommentControlEvents();
			// Only the main-control instance runs, and comment-control events are muted while it
			// does.
			Command.Execute();
			SubscribeCommentControlEvents();
		}
	}
	#endregion
	#region RichEditWithCommentsDragCopyContentCommandBase
	public class RichEditWithCommentsDragCopyContentCommandBase : RichEditWithCommentsSharedCommand, IDragMoveContentCommand {
		public RichEditWithCommentsDragCopyContentCommandBase(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
		public DocumentModelPosition Position {
			get { return ((IDragMoveContentCommand)Command).Position; }
			// The main command gets the position as given, and the comment command gets the
			// position returned by CalculateCommentCommandPosition for that value.
			set {
				((IDragMoveContentCommand)Command).Position = value;
				((IDragMoveContentCommand)CommentCommand).Position = CalculateCommentCommandPosition(value);
			}
		}
	}
	#endregion
	#region RichEditWithCommentsDragCopyExternalContentCommand
	public class RichEditWithCommentsDragCopyExternalContentCommand : RichEditWithCommentsSharedCommand, IDragCopyExternalContentCommand {
		public RichEditWithCommentsDragCopyExternalContentCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
		/// <summary>
		/// The getter reads from the main command; the setter hands the same data object to both
		/// wrapped commands.
		/// </summary>
		public System.Windows.Forms.IDataObject DataObject {
			get { return ((IDragCopyExternalContentCommand)Command).DataObject; }
			set {
				((IDragCopyExternalContentCommand)Command).DataObject = value;
				((IDragCopyExternalContentCommand)CommentCommand).DataObject = value;
			}
		}
		/// <summary>
		/// Same split as the drag-copy base: the raw position goes to the main command and the
		/// converted one to the comment command.
		/// </summary>
		public DocumentModelPosition Position {
			get { return ((IDragMoveContentCommand)Command).Position; }
			set {
				((IDragMoveContentCommand)Command).Position = value;
				((IDragMoveContentCommand)CommentCommand).Position = CalculateCommentCommandPosition(value);
			}
		}
	}
	#endregion
	#region RichEditWithCommentsCreateBookmarkCommand
	public class RichEditWithCommentsCreateBookmarkCommand : RichEditWithCommentsSharedCommand, ICreateBookmarkCommand {
		public RichEditWithCommentsCreateBookmarkCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
		public string BookmarkName {
			get { return ((ICreateBookmarkCommand)Command).BookmarkName; }
			// The same bookmark name is given to both wrapped commands, so the bookmark is created
			// under one name in both documents.
			set {
				((ICreateBookmarkCommand)Command).BookmarkName = value;
				((ICreateBookmarkCommand)CommentCommand).BookmarkName = value;
			}
		}
	}
	#endregion
	#region RichEditCommentCreateBookmarkCommand
	public class RichEditCommentCreateBookmarkCommand : RichEditCommentSharedCommand, ICreateBookmarkCommand {
		public RichEditCommentCreateBookmarkCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
		public string BookmarkName {
			get { return ((ICreateBookmarkCommand)Command).BookmarkName; }
			// The name is set on both wrapped commands, and the getter reports the main command's
			// value.
			set {
				((ICreateBookmarkCommand)Command).BookmarkName = value;
				((ICreateBookmarkCommand)CommentCommand).BookmarkName = value;
			}
		}
	}
	#endregion
	#region RichEditCommentBackSpaceKeyCommand
	public class RichEditCommentBackSpaceKeyCommand : RichEditCommentSharedCommand {
		public RichEditCommentBackSpaceKeyCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service)
			: base(commentControl, control, commandId, service) {
		}
		public override void UpdateUIState(ICommandUIState state) {
			// With an empty comment selection the normal state logic runs; with any selection, for
			// example of length 3, only Enabled is set to false and the other state fields are
			// left unchanged.
			if (CommentDocumentModel.Selection.Length == 0)
				base.UpdateUIState(state);
			else
				state.Enabled = false;
		}
	}
	#endregion
	#region RichEditCommentToolsTableCommandGroup
	public class RichEditCommentToolsTableCommandGroup : ToolsTableCommandGroup {
		public RichEditCommentToolsTableCommandGroup(InnerCommentControl commentControl)
			: base(commentControl) {
			this.commentControl = commentControl;
			commentCommand = CreateCommandCore(commentControl);
		}
		InnerCommentControl commentControl;
		ToolsTableCommandGroup commentCommand;
		private ToolsTableCommandGroup CreateCommandCore(RichEditControl control) {
			return new ToolsTableCommandGroup(control);
		}
		/// <summary>
		/// Table tools are active only while the comment control's whole selection lies inside one
		/// table.
		/// </summary>
		protected override bool IsToolsActive() {
			return commentControl.DocumentModel.Selection.IsWholeSelectionInOneTable();
		}
		/// <summary>
		/// Exposes the protected IsToolsActive check to callers within the assembly.
		/// </summary>
		protected internal bool IsActive() {
			return IsToolsActive();
		}
	}
	#endregion
}
