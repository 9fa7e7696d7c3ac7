// Stand-in for a toolbar: its item links and where it docks.
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace DevExpress.Xpf.Bars {
	[ContentProperty("ItemLinks")]
	public class Bar {
		readonly Collection<BarItemLink> itemLinks = new Collection<BarItemLink>();
		public Collection<BarItemLink> ItemLinks { get { return itemLinks; } }
		public BarDockInfo DockInfo { get; set; }
	}
}
