// Stand-in for the engine's insert/delete cells form callback.
namespace DevExpress.XtraRichEdit.Commands {
	public delegate void ShowInsertDeleteTableCellsFormCallback(TableCellsParameters parameters, object callbackData);
}
