/*
 * Picks and builds commands that must act on both the main editor and its comment control, and
 * defines the wrapper commands that carry out that pairing. The factory first checks a static
 * id-to-type table and gets mapped commands from its repository. Unmapped ids go straight to the
 * wrapped service when the main document's active piece table is not a comment, and to the base
 * factory otherwise. The shared command runs the main command first. When the caret is in a
 * comment, it then repeats the command in the comment control and syncs selection; otherwise it
 * may add a history item there. Comment-control events are detached around the run, and the
 * subclasses pass property values to one or both inner commands.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Commands;
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Forms;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Localization;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Model.History;
using DevExpress.XtraRichEdit.Utils;

namespace DevExpress.XtraRichEdit.Services.Implementation {
    #region RichEditWithCommentsCommandFactoryService
    public class RichEditWithCommentsCommandFactoryService : RichEditCommentCommandFactoryServiceBase {
        /// <summary>
        /// Per-instance repository that supplies the command for every id found in the table.
        /// </summary>
        RichEditWithCommentCommandRepository commandRepository;
        static Dictionary<RichEditCommandId, Type> richEditWithCommentsCommandTable = CreateRichEditWithCommentsCommandTable();
        /// <summary>
        /// Internal, so other code in the assembly can build the same mapping. Several ids share a
        /// base type, for example the six Toggle row and column ids, and the command id passed in
        /// tells them apart. Add throws on a duplicate key.
        /// </summary>
        internal static Dictionary<RichEditCommandId, Type> CreateRichEditWithCommentsCommandTable() {
            Dictionary<RichEditCommandId, Type> result = new Dictionary<RichEditCommandId, Type>();
            result.Add(RichEditCommandId.InsertText, typeof(RichEditWithCommentsInsertTextCommand));
            result.Add(RichEditCommandId.OvertypeText, typeof(RichEditWithCommentsInsertTextCommand));
            result.Add(RichEditCommandId.InsertSymbol, typeof(RichEditWithCommentsInsertSymbolCommand));
            result.Add(RichEditCommandId.Undo, typeof(RichEditWithCommentsUndoRedoCommandBase));
            result.Add(RichEditCommandId.Redo, typeof(RichEditWithCommentsUndoRedoCommandBase));
            result.Add(RichEditCommandId.ImeUndo, typeof(RichEditWithCommentsUndoRedoCommandBase));
            result.Add(RichEditCommandId.ResizeInlinePicture, typeof(RichEditWithCommentsResizeInlinePictureCommand));
            result.Add(RichEditCommandId.PasteSelection, typeof(RichEditWithCommentsPasteSelectionCommand));
            result.Add(RichEditCommandId.ProtectDocument, typeof(RichEditWithCommentsProtectUnprotectDocumentCommandBase));
            result.Add(RichEditCommandId.UnprotectDocument, typeof(RichEditWithCommentsProtectUnprotectDocumentCommandBase));
            result.Add(RichEditCommandId.ToggleFirstRow, typeof(RichEditWithCommentsToggleRowColumnCommandBase));
            result.Add(RichEditCommandId.ToggleLastRow, typeof(RichEditWithCommentsToggleRowColumnCommandBase));
            result.Add(RichEditCommandId.ToggleBandedRows, typeof(RichEditWithCommentsToggleRowColumnCommandBase));
            result.Add(RichEditCommandId.ToggleFirstColumn, typeof(RichEditWithCommentsToggleRowColumnCommandBase));
            result.Add(RichEditCommandId.ToggleLastColumn, typeof(RichEditWithCommentsToggleRowColumnCommandBase));
            result.Add(RichEditCommandId.ToggleBandedColumns, typeof(RichEditWithCommentsToggleRowColumnCommandBase));
            result.Add(RichEditCommandId.ChangeTableCellsBorderColor, typeof(RichEditWithCommentsChangeTableCellsBorderAndShadingCommandBase));
            result.Add(RichEditCommandId.ChangeTableCellsBorderLineStyle, typeof(RichEditWithCommentsChangeTableCellsBorderAndShadingCommandBase));
            result.Add(RichEditCommandId.ChangeTableCellsBorderLineWeight, typeof(RichEditWithCommentsChangeTableCellsBorderAndShadingCommandBase));
            result.Add(RichEditCommandId.ChangeTableCellsShading, typeof(RichEditWithCommentsChangeTableCellsBorderAndShadingCommandBase));
            result.Add(RichEditCommandId.ChangeTableStyle, typeof(RichEditWithCommentsChangeTableStyleCommand));
            result.Add(RichEditCommandId.InsertTable, typeof(RichEditWithCommentsInsertTableCommand));
            result.Add(RichEditCommandId.InsertPicture, typeof(RichEditWithCommentsInsertPictureCommand));
            // EnterKey uses the plain shared wrapper with no extra properties.
            result.Add(RichEditCommandId.EnterKey, typeof(RichEditWithCommentsSharedCommand));
            result.Add(RichEditCommandId.NextPage, typeof(RichEditWithCommentsSomeKeyboardCommandBase));
            result.Add(RichEditCommandId.PreviousPage, typeof(RichEditWithCommentsSomeKeyboardCommandBase));
            result.Add(RichEditCommandId.CopySelection, typeof(RichEditWithCommentsSomeKeyboardCommandBase));
            result.Add(RichEditCommandId.DragCopyContent, typeof(RichEditWithCommentsDragCopyContentCommandBase));
            result.Add(RichEditCommandId.DragMoveContent, typeof(RichEditWithCommentsDragCopyContentCommandBase));
            result.Add(RichEditCommandId.DragCopyExternalContent, typeof(RichEditWithCommentsDragCopyExternalContentCommand));
            result.Add(RichEditCommandId.CreateBookmarkForInternalInfrastructure, typeof(RichEditWithCommentsCreateBookmarkCommand));
            result.Add(RichEditCommandId.NewTableStyle, typeof(RichEditWithCommentsTableStyleGalleryCommandBase));
            result.Add(RichEditCommandId.ModifyTableStyle, typeof(RichEditWithCommentsTableStyleGalleryCommandBase));
            result.Add(RichEditCommandId.DeleteTableStyle, typeof(RichEditWithCommentsTableStyleGalleryCommandBase));
            return result;
        }
        public RichEditWithCommentsCommandFactoryService(InnerCommentControl commentControl, RichEditControl control, RichEditCommandFactoryService service)
            : base(commentControl, control, service) {
            commandRepository = new RichEditWithCommentCommandRepository();
        }
        public override RichEditCommand CreateCommand(RichEditCommandId commandId) {
            Type commandType;
            // The table is checked first, so a mapped id is wrapped even when the caret is in the
            // main document body.
            if (richEditWithCommentsCommandTable.TryGetValue(commandId, out commandType)) {
                   return commandRepository.GetCommand(CommentControl, MainControl, commandId, Service, () => GetConstructorInfo(commandType));
            }
            // Outside a comment, an unmapped id such as Bold is created directly by the main
            // service, with no comment pairing.
            if (!MainControl.DocumentModel.ActivePieceTable.IsComment)
                return Service.CreateCommand(commandId);
            // Only an unmapped id while the active piece table is a comment reaches the base
            // factory.
            return base.CreateCommand(commandId);
        }
        public override RichEditCommand CreateSharedCommand(RichEditCommandId commandId) {
            return new RichEditWithCommentsSharedCommand(CommentControl, MainControl, commandId, Service);
        }
    }
    #endregion
    #region RichEditWithCommentsSharedCommand
    /// <summary>
    /// Wraps a main command (Command) and a comment-control counterpart (CommentCommand) that share
    /// one id. Captions, description, image and default UI state are all read from the main
    /// command.
    /// </summary>
    public class RichEditWithCommentsSharedCommand : RichEditCommentBaseCommand {
        public RichEditWithCommentsSharedCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service) : base(commentControl, control, commandId, service) { }
        public override XtraRichEditStringId DescriptionStringId { get { return Command.DescriptionStringId; } }
        public override XtraRichEditStringId MenuCaptionStringId { get { return Command.MenuCaptionStringId; } }
        public override string ImageName { get { return Command.ImageName; } }
        /// <summary>
        /// Skips CanExecute, unlike Execute; the order is otherwise the same.
        /// </summary>
        public override void ForceExecute(ICommandUIState state) {
            // Comment-control handlers are detached before either command runs and reattached only
            // at the end, so they do not react to the changes made in between.
            UnsubscribeCommentControlEvents();
            CommandForceExecute(state);
            if (MainDocumentModel.ActivePieceTable.IsComment) {
                // The check is taken before the comment command runs, so a command that has
                // already moved the comment selection is not synced a second time.
                bool isSelectionAlreadyUpdated = SelectionInCommentControlIsUpdated();
                CommentCommandForceExecute(state);
                if (!isSelectionAlreadyUpdated)
                    UpdateSelectionInCommentControl();
            }
            else if (CanAddFakeHistoryItemInCommentControl()) {
                InnerCommentControl.AddFakeHistoryItemInCommentControl(CommentDocumentModel, ((InnerRichEditDocumentServer)MainControl.InnerControl).DocumentModel);
            }
            SubscribeCommentControlEvents();
        }
        /// <summary>
        /// Left empty, so this wrapper never changes a UI state itself.
        /// </summary>
        protected override void UpdateUIStateCore(ICommandUIState state) { }
        public override ICommandUIState CreateDefaultCommandUIState() {
            return Command.CreateDefaultCommandUIState();
        }
        protected RichEditCommand CreateCommandCore(RichEditCommandId commandId, IRichEditControl control, RichEditCommandFactoryService service) {
            // The delegate handed to the repository returns null rather than a constructor.
            return service.CommandRepository.GetCommand(commandId, control, () => null);
        }
        public override void Execute() {
            UnsubscribeCommentControlEvents();
            // When CanExecute is false neither command runs, but the events are still detached and
            // reattached.
            if (CanExecute()) {
                CommandExecute();
                if (MainDocumentModel.ActivePieceTable.IsComment) {
                    bool isSelectionAlreadyUpdated = SelectionInCommentControlIsUpdated();
                    CommentCommandExecute();
                    if (!isSelectionAlreadyUpdated)
                        UpdateSelectionInCommentControl();
                }
                else if (CanAddFakeHistoryItemInCommentControl()) {
                    InnerCommentControl.AddFakeHistoryItemInCommentControl(CommentDocumentModel, ((InnerRichEditDocumentServer)MainControl.InnerControl).DocumentModel);
                }
            }
            SubscribeCommentControlEvents();
        }
        /// <summary>
        /// Builds a position in the comment document's active piece table. Update is called after
        /// LogPosition is set so the position's other fields are recomputed from the new log
        /// position.
        /// </summary>
        protected virtual DocumentModelPosition CalculateCommentCommandPosition(DocumentModelPosition position) {
            DocumentModelPosition result = new DocumentModelPosition(CommentDocumentModel.ActivePieceTable);
            result.LogPosition = CalculateCommentCommandLogPosition(position.LogPosition);
            result.Update();
            return result;
    }
        /// <summary>
        /// Maps an offset inside the commented text to an offset in the comment document. For
        /// example, offset 5 in a comment that starts at 120 in the comment document gives 125.
        /// </summary>
        DocumentLogPosition CalculateCommentCommandLogPosition(DocumentLogPosition logPosition) {
            CommentCaretPosition commentCaretPosition = ((RichEditControl)Control).ActiveView.CaretPosition as CommentCaretPosition;
            if (commentCaretPosition != null) {
                Comment comment = Control.InnerControl.GetCommentViewInfoFromCaretPosition(commentCaretPosition).Comment;
                ReviewingPaneCommentCreator creator = new ReviewingPaneCommentCreator(CommentControl.IdProvider, CommentDocumentModel, CommentControl.Controller);
                // The distance from Zero turns the log position into a plain integer offset.
                int commentOffset = logPosition - DocumentLogPosition.Zero;
                // Passes false to the creator and adds the offset to the comment's start log
                // position.
                return creator.CalculateStartLogPositionCore(comment, false) + commentOffset;
            }
            // When the caret is not a CommentCaretPosition there is no comment to map into, so the
            // start of the document is returned.
            return DocumentLogPosition.Zero;
        }
    }
    #endregion
    /// <summary>
    /// History entry whose UndoCore and RedoCore are empty, so undoing or redoing it leaves the
    /// piece table unchanged.
    /// </summary>
    public class FakeHistoryItem : RichEditHistoryItem {
        public FakeHistoryItem(PieceTable pieceTable) : base(pieceTable) { }
        protected override void UndoCore() { }
        protected override void RedoCore() { }
    }
    #region RichEditWithCommentsInsertTextCommand
    public class RichEditWithCommentsInsertTextCommand : RichEditWithCommentsSharedCommand, IInsertTextCommand {
        public RichEditWithCommentsInsertTextCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service) : base(commentControl, control, commandId, service) { }
        /// <summary>
        /// Getters read only the main command. Setters write the comment command first and then the
        /// main command, so both insert the same text from the same source.
        /// </summary>
        public override CommandSourceType CommandSourceType { 
            get {
                return ((IInsertTextCommand)Command).CommandSourceType;
            }
            set {
                ((IInsertTextCommand)CommentCommand).CommandSourceType = value;
                ((IInsertTextCommand)Command).CommandSourceType = value;
            }
        }
        public string Text {
            get {
                return ((IInsertTextCommand)Command).Text;
            }
            set {
                ((IInsertTextCommand)CommentCommand).Text = value;
                ((IInsertTextCommand)Command).Text = value;
            }
        }
    }
    #endregion
    #region RichEditWithCommentsInsertSymbolCommand
    public class RichEditWithCommentsInsertSymbolCommand : RichEditWithCommentsSharedCommand, IInsertSymbolCommand {
        public RichEditWithCommentsInsertSymbolCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service) : base(commentControl, control, commandId, service) { }
        /// <summary>
        /// Same pattern as the text wrapper: both inner commands receive the symbol, and reads come
        /// from the main command.
        /// </summary>
        public SymbolProperties SymbolInfo {
            get {
                return ((IInsertSymbolCommand)Command).SymbolInfo;
            }
            set {
                ((IInsertSymbolCommand)CommentCommand).SymbolInfo = value;
                ((IInsertSymbolCommand)Command).SymbolInfo = value;
            }
        }
    }
    #endregion
    #region RichEditWithCommentsPasteSelectionCommand
    public class RichEditWithCommentsPasteSelectionCommand : RichEditWithCommentsSharedCommand, IPasteSelectionCommand {
        public RichEditWithCommentsPasteSelectionCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service) 
            : base(commentControl, control, commandId, service) { }
        /// <summary>
        /// Both inner commands receive the paste format before either one runs.
        /// </summary>
        public DocumentFormat Format {
            get {
                return ((IPasteSelectionCommand)Command).Format;
            }
            set {
                ((IPasteSelectionCommand)CommentCommand).Format = value;
                ((IPasteSelectionCommand)Command).Format = value;
            }
        }
    }
    #endregion
    #region RichEditWithCommentsUndoRedoCommandBase
    /// <summary>
    /// Reverses the shared order: the comment command runs before the main one. There is no
    /// selection sync and no history entry.
    /// </summary>
    public class RichEditWithCommentsUndoRedoCommandBase : RichEditWithCommentsSharedCommand {
        public RichEditWithCommentsUndoRedoCommandBase(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service) 
            : base(commentControl, control, commandId, service) { }
        /// <summary>
        /// Runs both commands regardless of where the caret is, since there is no IsComment check
        /// here.
        /// </summary>
        public override void Execute() {
            UnsubscribeCommentControlEvents();
            if (CanExecute()) {
                CommentCommandExecute();
                CommandExecute();
            }
            SubscribeCommentControlEvents();
        }
        public override void ForceExecute(ICommandUIState state) {
            UnsubscribeCommentControlEvents();
            CommentCommandForceExecute(state);
            CommandForceExecute(state);
            SubscribeCommentControlEvents();
        }
    }
    #endregion
    #region RichEditWithCommentsResizeInlinePictureCommand
    /// <summary>
    /// Bounds and object are set only on the main command. The comment side is not resized
    /// directly.
    /// </summary>
    public class RichEditWithCommentsResizeInlinePictureCommand : RichEditWithCommentsSharedCommand, IResizeInlinePictureCommand {
        public RichEditWithCommentsResizeInlinePictureCommand(InnerCommentControl commentControl, RichEditControl control, RichEditCommandId commandId, RichEditCommandFactoryService service) 
            : base(commentControl, control, commandId, service) { }
        public Rectangle ObjectActualBounds { 
            get { return ((IResizeInlinePictureCommand)Command).ObjectActualBounds; }
            set { ((IResizeInlinePictureCommand)Command).ObjectActualBounds = value; }
        }
        public IRectangularObject RectangularObject { 
            get { return ((IResizeInlinePictureCommand)Command).RectangularObject; }
            set { ((IResizeInlinePictureCommand)Command).RectangularObject = value; }
        }
        /// <summary>
        /// Instead of replaying the resize, the comment control regenerates its comments from the
        /// main document, passing true.
        /// </summary>
        protected internal override void CommentCommandExecute() {
            CommentControl.GenerateMainDocumentComments(true);
        }
    }
    #endregion
}
