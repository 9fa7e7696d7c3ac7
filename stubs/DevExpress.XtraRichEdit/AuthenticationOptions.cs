// Stand-in for the engine's authentication options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class AuthenticationOptions : RichEditNotificationOptions {
		public string EMail { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public string Group { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public string Password { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public string UserName { get { return GetValue(string.Empty); } set { SetValue(value); } }
	}
}
