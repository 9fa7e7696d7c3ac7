// Stand-in for the engine's document search options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class DocumentSearchOptions : RichEditNotificationOptions {
		public int RegExResultMaxGuaranteedLength { get { return GetValue(128); } set { SetValue(value); } }
	}
}
