// Stand-in for the engine's spell checker options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class SpellCheckerOptions : RichEditNotificationOptions {
		public bool AutoDetectDocumentCulture { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool ClearErrorsAfterLimitExceeded { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool IgnoreNoProof { get { return GetValue<bool>(); } set { SetValue(value); } }
		public int LowerErrorLimit { get { return GetValue<int>(); } set { SetValue(value); } }
		public int UpperErrorLimit { get { return GetValue<int>(); } set { SetValue(value); } }
	}
}
