// Stand-in for the engine's comment: a type only.
namespace DevExpress.XtraRichEdit.Model {
	public class Comment {
	}
}
