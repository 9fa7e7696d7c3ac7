// Stand-in for the bar's button.
namespace DevExpress.Xpf.Bars {
	public class BarButtonItem : BarItem {
	}
}
