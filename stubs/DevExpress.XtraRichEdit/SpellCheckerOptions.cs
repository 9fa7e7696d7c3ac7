// Stand-in for the engine's spell checker options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class SpellCheckerOptions : RichEditNotificationOptions {
		public bool AutoDetectDocumentCulture { get { return GetValue(true); } set { SetValue(value); } }
		public bool ClearErrorsAfterLimitExceeded { get { return GetValue(true); } set { SetValue(value); } }
		public bool IgnoreNoProof { get { return GetValue<bool>(); } set { SetValue(value); } }
		public int LowerErrorLimit { get { return GetValue(1000); } set { SetValue(value); } }
		public int UpperErrorLimit { get { return GetValue(2000); } set { SetValue(value); } }
	}
}
