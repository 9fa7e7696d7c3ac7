// Stand-in for the engine's style base.
namespace DevExpress.XtraRichEdit.Model {
	public class StyleFormattingBase {
		public string StyleId { get; set; }
		public string StyleName { get; set; }
		public string GetLocalizedCaption(DocumentModel documentModel) {
			return StyleName;
		}
	}
}
