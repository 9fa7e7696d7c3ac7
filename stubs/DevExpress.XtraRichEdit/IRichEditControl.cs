// Stand-in for the engine's view of an editor control: only the members the library calls.
using DevExpress.XtraRichEdit.Internal;

namespace DevExpress.XtraRichEdit {
	public interface IRichEditControl {
		InnerRichEditDocumentServer InnerControl { get; }
	}
}
