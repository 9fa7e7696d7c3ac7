// Stand-in for the engine's history transaction: only the members the library reads.
using System.Collections.Generic;

namespace DevExpress.Office.History {
	public class CompositeHistoryItem : HistoryItem {
		readonly List<HistoryItem> items = new List<HistoryItem>();
		public List<HistoryItem> Items { get { return items; } }
	}
}
