// Stand-in for the engine's split cells form callback.
namespace DevExpress.XtraRichEdit.Commands {
	public delegate void ShowSplitTableCellsFormCallback(SplitTableCellsParameters parameters, object callbackData);
}
