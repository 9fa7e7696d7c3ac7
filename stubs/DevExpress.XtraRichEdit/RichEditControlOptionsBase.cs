// Stand-in for the engine's option set of an editor: only the groups the library reads.
namespace DevExpress.XtraRichEdit {
	public class RichEditControlOptionsBase {
		readonly RichEditBehaviorOptions behavior = new RichEditBehaviorOptions();
		readonly HorizontalRulerOptions horizontalRuler = new HorizontalRulerOptions();
		readonly VerticalRulerOptions verticalRuler = new VerticalRulerOptions();
		readonly HyperlinkOptions hyperlinks = new HyperlinkOptions();
		readonly DocumentCapabilitiesOptions documentCapabilities = new DocumentCapabilitiesOptions();
		readonly PrintingOptions printing = new PrintingOptions();
		public RichEditBehaviorOptions Behavior { get { return behavior; } }
		public HorizontalRulerOptions HorizontalRuler { get { return horizontalRuler; } }
		public VerticalRulerOptions VerticalRuler { get { return verticalRuler; } }
		public HyperlinkOptions Hyperlinks { get { return hyperlinks; } }
		public DocumentCapabilitiesOptions DocumentCapabilities { get { return documentCapabilities; } }
		public PrintingOptions Printing { get { return printing; } }
	}
}
