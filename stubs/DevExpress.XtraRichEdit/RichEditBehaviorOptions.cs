// Stand-in for the engine's behavior options.
namespace DevExpress.XtraRichEdit {
	public class RichEditBehaviorOptions {
		public DocumentCapability ShowPopupMenu { get; set; }
		public DocumentCapability Drag { get; set; }
		public DocumentCapability Drop { get; set; }
	}
}
