// Stand-in for the engine's insert/delete cells form parameters: a type only.
namespace DevExpress.XtraRichEdit.Commands {
	public class TableCellsParameters {
	}
}
