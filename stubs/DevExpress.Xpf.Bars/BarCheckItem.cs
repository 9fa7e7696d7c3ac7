// Stand-in for the bar's check button.
namespace DevExpress.Xpf.Bars {
	public class BarCheckItem : BarItem {
	}
}
