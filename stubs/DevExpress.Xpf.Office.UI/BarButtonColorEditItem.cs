// Stand-in for the engine's colour bar item: only the members the library calls.
using DevExpress.Xpf.Bars;
namespace DevExpress.Xpf.Office.UI {
	public class BarButtonColorEditItem : BarItem {
	}
}
