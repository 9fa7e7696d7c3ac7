// Stand-in for the engine's split cells form parameters: a type only.
namespace DevExpress.XtraRichEdit.Commands {
	public class SplitTableCellsParameters {
	}
}
