// Stand-in for the engine's layout options: a child options object per view, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class RichEditLayoutOptions : RichEditNotificationOptions {
		public DraftViewLayoutOptions DraftView { get; } = new DraftViewLayoutOptions();
		public PrintLayoutViewLayoutOptions PrintLayoutView { get; } = new PrintLayoutViewLayoutOptions();
		public SimpleViewLayoutOptions SimpleView { get; } = new SimpleViewLayoutOptions();
	}
}
