// Stand-in for the engine's localizer: gives the identifier's name.
namespace DevExpress.XtraRichEdit.Localization {
	public static class XtraRichEditLocalizer {
		public static string GetString(XtraRichEditStringId id) {
			return id.ToString();
		}
	}
}
