// Stand-in for the engine's list level.
namespace DevExpress.XtraRichEdit.Model {
	public class ListLevel {
	}
}
