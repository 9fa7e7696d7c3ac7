// Stand-in for the bar's check button: only the members the library calls.
namespace DevExpress.Xpf.Bars {
	public class BarCheckItem : BarItem {
		public bool? IsChecked { get; set; }
	}
}
