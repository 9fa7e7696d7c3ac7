// Stand-in for the base of bar items: only the members the library calls.
using System.Windows;

namespace DevExpress.Xpf.Bars {
	public class BarItem : FrameworkContentElement {
		public bool IsVisible { get; set; }
	}
}
