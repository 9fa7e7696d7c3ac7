// Stand-in for the engine's document save options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class DocumentSaveOptions : RichEditNotificationOptions {
		public string CurrentFileName { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public DocumentFormat CurrentFormat { get { return GetValue<DocumentFormat>(); } set { SetValue(value); } }
		public string DefaultFileName { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public DocumentFormat DefaultFormat { get { return GetValue(DocumentFormat.Rtf); } set { SetValue(value); } }
	}
}
