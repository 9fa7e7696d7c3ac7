// Stand-in for the library's own WPF layout options (src/Xpf/RichEdit/DXRichEditLayoutOptions.cs, not yet in the build): drop it when that file joins.
using System.Windows;

namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditLayoutOptions : DependencyObject {
		readonly DXRichEditDraftViewLayoutOptions draftViewOptions = new DXRichEditDraftViewLayoutOptions();
		readonly DXRichEditSimpleViewLayoutOptions simpleViewOptions = new DXRichEditSimpleViewLayoutOptions();
		public DXRichEditDraftViewLayoutOptions DraftViewOptions { get { return draftViewOptions; } }
		public DXRichEditSimpleViewLayoutOptions SimpleViewOptions { get { return simpleViewOptions; } }
	}
}
