// Stand-in for the split button bar item that picks a colour.
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Office.UI {
	public class BarSplitButtonColorEditItem : BarItem {
	}
}
