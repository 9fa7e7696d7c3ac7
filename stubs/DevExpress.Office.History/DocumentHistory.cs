// Stand-in for the engine's undo history: a list of items, with only the members the library calls.
using System.Collections.Generic;

namespace DevExpress.Office.History {
	public class DocumentHistory {
		readonly List<HistoryItem> items = new List<HistoryItem>();
		public List<HistoryItem> Items { get { return items; } }
		public int Count { get { return items.Count; } }
		public int TransactionLevel { get { return 0; } }
		public CompositeHistoryItem Transaction { get { return null; } }
		public void Add(HistoryItem item) {
			items.Add(item);
		}
	}
}
