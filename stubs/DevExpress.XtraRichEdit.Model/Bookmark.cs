// Stand-in for the engine's bookmark: a type only.
namespace DevExpress.XtraRichEdit.Model {
	public class Bookmark {
	}
}
