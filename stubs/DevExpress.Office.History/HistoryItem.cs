// Stand-in for the engine's history item: only the members the library overrides.
namespace DevExpress.Office.History {
	public abstract class HistoryItem {
		protected virtual void UndoCore() {
		}
		protected virtual void RedoCore() {
		}
	}
}
