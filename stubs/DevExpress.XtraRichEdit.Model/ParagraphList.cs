// Stand-in for the engine's list of paragraphs.
namespace DevExpress.XtraRichEdit.Model {
	public class ParagraphList {
	}
}
