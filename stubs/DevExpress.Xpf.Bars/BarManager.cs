// Stand-in for the bar manager: holds its items and bars and decorates one child.
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars {
	public class BarManager : Decorator {
		readonly Collection<BarItem> items = new Collection<BarItem>();
		readonly Collection<Bar> bars = new Collection<Bar>();
		public Collection<BarItem> Items { get { return items; } }
		public Collection<Bar> Bars { get { return bars; } }
	}
}
