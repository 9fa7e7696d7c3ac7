// Stand-in for the engine's auto-correct options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class AutoCorrectOptions : RichEditNotificationOptions {
		public bool CorrectTwoInitialCapitals { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool DetectUrls { get { return GetValue(true); } set { SetValue(value); } }
		public bool ReplaceTextAsYouType { get { return GetValue(true); } set { SetValue(value); } }
		public bool UseSpellCheckerSuggestions { get { return GetValue<bool>(); } set { SetValue(value); } }
	}
}
