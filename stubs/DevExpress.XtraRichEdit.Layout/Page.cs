// Stand-in for the engine's layout page.
namespace DevExpress.XtraRichEdit.Layout {
	public class Page {
	}
}
