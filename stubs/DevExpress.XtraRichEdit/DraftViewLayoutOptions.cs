// Stand-in for the engine's layout options of one view: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class DraftViewLayoutOptions : RichEditNotificationOptions {
		public bool AllowTablesToExtendIntoMargins { get { return GetValue(true); } set { SetValue(value); } }
		public bool MatchHorizontalTableIndentsToTextEdge { get { return GetValue<bool>(); } set { SetValue(value); } }
	}
}
