// Stand-in for a link that shows a bar item, named by BarItemName, in a bar or menu.
using System.Windows;

namespace DevExpress.Xpf.Bars {
	public class BarItemLink : FrameworkContentElement {
		public string BarItemName { get; set; }
	}
}
