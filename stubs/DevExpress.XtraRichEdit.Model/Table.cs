// Stand-in for the engine's table.
namespace DevExpress.XtraRichEdit.Model {
	public class Table {
	}
}
