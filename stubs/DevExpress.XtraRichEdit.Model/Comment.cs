// Stand-in for the engine's comment.
namespace DevExpress.XtraRichEdit.Model {
	public class Comment {
	}
}
