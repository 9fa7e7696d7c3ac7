// Stand-in for the engine's string identifiers: only those the library asks for.
namespace DevExpress.XtraRichEdit.Localization {
	public enum XtraRichEditStringId {
		Msg_DeleteStyleConfirm,
		CommentToolTipDocumentSelection,
		ToolTipFollowHyperlink,
		ControlKeyName,
		AltKeyName,
		ShiftKeyName,
		Forms_NumberingListFormSimpleControlNone
	}
}
