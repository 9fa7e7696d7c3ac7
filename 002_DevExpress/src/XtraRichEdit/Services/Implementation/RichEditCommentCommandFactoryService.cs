/*
 * Chooses which command object the comment control runs for a given command id. A static table
 * maps a handful of ids to comment-specific command types. CreateCommand asks this instance's
 * repository for those ids, passing the comment control, main control, id and fallback service.
 * Every other id goes to the base factory. CreateSharedCommand always returns a new
 * RichEditCommentSharedCommand built from the same four inputs.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit.Services.Implementation {
    #region RichEditCommentCommandFactoryService
    public class RichEditCommentCommandFactoryService : RichEditCommentCommandFactoryServiceBase {
        /// <summary>
        /// Created once in the constructor and used for every table-mapped id this factory instance
        /// creates.
        /// </summary>
        RichEditWithCommentCommandRepository commentCommandRepository;
        /// <summary>
        /// Built once when the type is initialized and shared by all instances; because
        /// Dictionary.Add throws on a repeated key, listing an id twice would make that
        /// initialization fail.
        /// </summary>
        static Dictionary<RichEditCommandId, Type> richEditCommentCommandTable = CreateRichEditCommentCommandTable();
        static Dictionary<RichEditCommandId, Type> CreateRichEditCommentCommandTable() {
            Dictionary<RichEditCommandId, Type> result = new Dictionary<RichEditCommandId, Type>();
            result.Add(RichEditCommandId.InsertText, typeof(RichEditCommentInsertTextCommand));
            // Insert and overtype share one command type; the id passed on to the repository is
            // what tells them apart.
            result.Add(RichEditCommandId.OvertypeText, typeof(RichEditCommentInsertTextCommand));
            result.Add(RichEditCommandId.InsertSymbol, typeof(RichEditCommentInsertSymbolCommand));
            // Four form ids map to one type, so that type must handle each of them through the
            // command id it receives.
            result.Add(RichEditCommandId.ShowTablePropertiesForm, typeof(RichEditCommentShowTablePropertiesFormCommandBase));
            result.Add(RichEditCommandId.ShowTablePropertiesFormMenuItem, typeof(RichEditCommentShowTablePropertiesFormCommandBase));
            result.Add(RichEditCommandId.ShowTableOptionsForm, typeof(RichEditCommentShowTablePropertiesFormCommandBase));
            result.Add(RichEditCommandId.ShowBorderShadingForm, typeof(RichEditCommentShowTablePropertiesFormCommandBase));
            result.Add(RichEditCommandId.ResizeInlinePicture, typeof(RichEditCommentResizeInlinePictureCommand));
            // The three drag ids share one command type.
            result.Add(RichEditCommandId.DragCopyContent, typeof(RichEditCommentDisableBaseCommand));
            result.Add(RichEditCommandId.DragMoveContent, typeof(RichEditCommentDisableBaseCommand));
            result.Add(RichEditCommandId.DragCopyExternalContent, typeof(RichEditCommentDisableBaseCommand));
            result.Add(RichEditCommandId.CreateBookmarkForInternalInfrastructure, typeof(RichEditCommentCreateBookmarkCommand));
            result.Add(RichEditCommandId.BackSpaceKey, typeof(RichEditCommentBackSpaceKeyCommand));
            return result;
        }
        public RichEditCommentCommandFactoryService(InnerCommentControl commentControl, RichEditControl control, RichEditCommandFactoryService service)
            : base(commentControl, control, service) {
            commentCommandRepository = new RichEditWithCommentCommandRepository();
        }
        public override RichEditCommand CreateCommand(RichEditCommandId commandId) {
            Type commandType;
            // Only ids present in the table reach the repository; the delegate looks up the
            // constructor for the mapped type and is handed over uncalled.
            if (richEditCommentCommandTable.TryGetValue(commandId, out commandType)) {
                   return commentCommandRepository.GetCommand(CommentControl, MainControl, commandId, Service, () => GetConstructorInfo(commandType));
            }
            // Any id missing from the table, for example Undo, is created by the base factory.
            return base.CreateCommand(commandId);
        }
        public override RichEditCommand CreateSharedCommand(RichEditCommandId commandId) {
            return new RichEditCommentSharedCommand(CommentControl, MainControl, commandId, Service);
        }
    }
    #endregion
}
