/*
 * Pairs a rendered view page with its layout Page, plus an update flag and a page count that
 * callers set.
 */
using DevExpress.Xpf.RichEdit.Controls.Internal;
using DevExpress.XtraRichEdit.Layout;
namespace DevExpress.Xpf.RichEdit.Views {
	public class CacheElement {
		public CacheElement(RichEditViewPage agPage, Page page) {
			this.AgPage = agPage;
			this.Page = page;
		}
		public RichEditViewPage AgPage { get; set; }
		public Page Page { get; set; }
		public bool DoUpdate { get; set; } 
		public int NumPages { get; set; }
	}
}
