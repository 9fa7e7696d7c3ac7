// Stand-in for the bar's drop-down menu item: holds links to other items.
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace DevExpress.Xpf.Bars {
	[ContentProperty("ItemLinks")]
	public class BarSubItem : BarItem {
		readonly Collection<BarItemLink> itemLinks = new Collection<BarItemLink>();
		public Collection<BarItemLink> ItemLinks { get { return itemLinks; } }
	}
}
