// Stand-in for the engine's horizontal ruler options.
namespace DevExpress.XtraRichEdit {
	public class HorizontalRulerOptions {
		public RichEditRulerVisibility Visibility { get; set; }
	}
}
