// Stand-in for the base of bar items.
using System.Windows;

namespace DevExpress.Xpf.Bars {
	public class BarItem : FrameworkContentElement {
	}
}
