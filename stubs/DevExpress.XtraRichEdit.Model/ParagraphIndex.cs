// Stand-in for the engine's paragraph index.
namespace DevExpress.XtraRichEdit.Model {
	public struct ParagraphIndex {
	}
}
