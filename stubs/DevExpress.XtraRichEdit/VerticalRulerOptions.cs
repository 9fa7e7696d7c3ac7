// Stand-in for the engine's vertical ruler options.
namespace DevExpress.XtraRichEdit {
	public class VerticalRulerOptions {
		public RichEditRulerVisibility Visibility { get; set; }
	}
}
