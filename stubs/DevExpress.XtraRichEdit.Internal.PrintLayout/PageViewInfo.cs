// Stand-in for the engine's view info of a page.
namespace DevExpress.XtraRichEdit.Internal.PrintLayout {
	public class PageViewInfo {
	}
}
