// Stand-in for the engine's copy and paste options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class CopyPasteOptions : RichEditNotificationOptions {
		public InsertOptions InsertOptions { get { return GetValue<InsertOptions>(); } set { SetValue(value); } }
		public bool MaintainDocumentSectionSettings { get { return GetValue<bool>(); } set { SetValue(value); } }
		public PasteMode PasteUnstyledRtfMode { get { return GetValue<PasteMode>(); } set { SetValue(value); } }
		public InsertOptions TabInsertOptions { get { return GetValue(InsertOptions.MatchDestinationFormatting); } set { SetValue(value); } }
	}
}
