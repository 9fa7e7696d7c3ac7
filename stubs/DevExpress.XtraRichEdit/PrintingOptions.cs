// Stand-in for the engine's printing options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class PrintingOptions : RichEditNotificationOptions {
		public bool EnableCommentBackgroundOnPrint { get { return GetValue(true); } set { SetValue(value); } }
		public bool EnableCommentFillOnPrint { get { return GetValue(true); } set { SetValue(value); } }
		public bool EnablePageBackgroundOnPrint { get { return GetValue<bool>(); } set { SetValue(value); } }
		public PrintPreviewFormKind PrintPreviewFormKind { get { return GetValue(PrintPreviewFormKind.Ribbon); } set { SetValue(value); } }
		public bool UpdateDocVariablesBeforePrint { get { return GetValue(true); } set { SetValue(value); } }
	}
}
