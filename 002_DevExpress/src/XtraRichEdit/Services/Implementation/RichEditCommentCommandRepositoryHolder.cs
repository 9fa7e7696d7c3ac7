/*
 * Builds the command repository for the comment editing control, where each command id is tied to
 * a delegate that creates a command for a given owner. Most ids get a comment-specific command
 * class, and a few reuse general command classes. A separate reflection helper finds a constructor
 * on a command type by trying four parameter lists in a fixed order.
 */
using System;
using System.Reflection;
using DevExpress.Utils.Commands;
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.Xpf.RichEdit.Commands;
namespace DevExpress.XtraRichEdit.Services.Implementation {
	#region RichEditCommentCommandRepositoryHolder
	class RichEditCommentCommandRepositoryHolder : CommandRepositoryHolderBase<RichEditCommentCommandRepositoryHolder, InnerCommentControl> {
		/// <summary>
		/// Parameter lists passed to GetConstructor, one per constructor shape a command type may
		/// declare; these four arrays are the only shapes GetConstructorInfo searches for.
		/// </summary>
		static readonly Type[] constructorParametersInterface = new Type[] { typeof(IRichEditControl) };
		static readonly Type[] mainConstructorParametersInterface = new Type[] { typeof(RichEditControl) };
		static readonly Type[] commentConstructorParametersInterface = new Type[] { typeof(InnerCommentControl) };
		/// <summary>
		/// Four-parameter shape: comment control, main control, command id and factory service, in
		/// that order; a constructor with the same types in another order is not matched.
		/// </summary>
		static readonly Type[] sharedConstructorParametersInterface = new Type[] { typeof(InnerCommentControl), typeof(RichEditControl), typeof(RichEditCommandId), typeof(RichEditCommandFactoryService) };
		/// <summary>
		/// Returns the first constructor found, trying the IRichEditControl, RichEditControl,
		/// InnerCommentControl and four-parameter lists in turn; for example, a type declaring both
		/// an InnerCommentControl constructor and the four-parameter one yields the
		/// InnerCommentControl constructor. Returns null when no list matches, so callers must
		/// check for null.
		/// </summary>
		internal ConstructorInfo GetConstructorInfo(Type commandType) {
			ConstructorInfo result = commandType.GetConstructor(constructorParametersInterface);
			if (result == null)
				result = commandType.GetConstructor(mainConstructorParametersInterface);
			if (result == null)
				result = commandType.GetConstructor(commentConstructorParametersInterface);
			if (result == null)
				result = commandType.GetConstructor(sharedConstructorParametersInterface);
			return result;
		}
		/// <summary>
		/// Returns a new, empty repository; registrations are added separately by
		/// PopulateCommandRepository.
		/// </summary>
		protected override IRichEditCommandRepository<InnerCommentControl> CreateCommandRepositoryCore() {
			return new RichEditCommandRepository<InnerCommentControl>();
		}
		/// <summary>
		/// Each AddCommand stores a factory lambda rather than a command instance, so a command
		/// object is built only when the lambda is called with an owner.
		/// </summary>
		protected internal override void PopulateCommandRepository(IRichEditCommandRepository<InnerCommentControl> repository) {
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowPasteSpecialForm, owner => new RichEditCommentShowPasteSpecialFormCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowFontForm, owner => new RichEditCommentShowFontFormCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowParagraphForm, owner => new RichEditCommentShowParagraphFormCommand(owner));
			// ShowLineSpacingForm has no dedicated class and reuses the paragraph form command, so
			// both ids open the same form.
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowLineSpacingForm, owner => new RichEditCommentShowParagraphFormCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowNumberingListForm, owner => new RichEditCommentShowNumberingListFormCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowHyperlinkForm, owner => new RichEditCommentShowHyperlinkFormCommand(owner));
			// CreateHyperlink maps to the context menu item variant of the hyperlink command, not
			// to a plain create command.
			repository.AddCommand<RichEditCommand>(RichEditCommandId.CreateHyperlink, owner => new RichEditCommentCreateHyperlinkContextMenuItemCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.EditHyperlink, owner => new RichEditCommentEditHyperlinkCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowEditStyleForm, owner => new RichEditCommentShowEditStyleFormCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.Find, owner => new RichEditCommentFindCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.Replace, owner => new RichEditCommentReplaceCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.InnerReplace, owner => new RichEditCommentReplaceInnerCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.InsertPictureInner, owner => new RichEditCommentInsertPictureInnerCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.InsertTableInner, owner => new RichEditCommentInsertTableInnerCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowSymbolForm, owner => new RichEditCommentShowSymbolFormCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowFloatingObjectLayoutOptionsForm, owner => new RichEditCommentShowFloatingObjectLayoutOptionsFormCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowDeleteTableCellsForm, owner => new RichEditCommentShowDeleteTableCellsFormCommand(owner));
			// Menu-item ids are registered separately from the matching form ids and get their own
			// menu command classes.
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowDeleteTableCellsFormMenuItem, owner => new RichEditCommentShowDeleteTableCellsFormMenuCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowSplitTableCellsForm, owner => new RichEditCommentShowSplitTableCellsFormCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowSplitTableCellsFormMenuItem, owner => new RichEditCommentShowSplitTableCellsFormMenuCommand(owner));
			// The four table selection ids use general selection command classes built directly
			// from the owner, not comment-specific ones.
			repository.AddCommand<RichEditCommand>(RichEditCommandId.SelectTableColumns, owner => new SelectTableColumnsCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.SelectTableCell, owner => new SelectTableCellCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.SelectTableRow, owner => new SelectTableRowCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.SelectTable, owner => new SelectTableCommand(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ShowLanguageForm, owner => new RichEditCommentShowLanguageFormCommand(owner));
			// ToolsTableCommandGroup is registered through the same RichEditCommand factory as the
			// single commands.
			repository.AddCommand<RichEditCommand>(RichEditCommandId.ToolsTableCommandGroup, owner => new RichEditCommentToolsTableCommandGroup(owner));
			repository.AddCommand<RichEditCommand>(RichEditCommandId.CheckSpelling, owner => new RichEditCommentCheckSpellingCommand(owner));
		}
	}
	#endregion
}
